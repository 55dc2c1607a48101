using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using System.Collections.Generic;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Execute selects the entry point by its name and passes the parameters as name/value pairs
    /// typed as object. Both the names that are accepted and the types of the values are defined by
    /// the implementation.
    /// </summary>
    public interface IEntryPointService
    {
        /// <summary>
        /// Retorna as informações de acesso para um client-side aplication
        /// </summary>
        IList<EntryPoint> FindAllEntryPoints(params string[] entryPointsNames);

        /// <summary>
        /// Retorna informações sobre a aplicação.
        /// </summary>
        ApplicationViewModel ApplicationViewModel { get; }

        /// <summary>
        /// Executa um entryPoint a partir do nome do mesmo.
        /// </summary>
        /// <param name="name">Nome do entryPoint</param>
        /// <param name="parameters">Parametros do entryPoint</param>
        void Execute(string name, System.Collections.Generic.IDictionary<string, object> parameters);
    }
}
