using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// The tenant context can be changed either by a context string or by a Cliente. Context and
    /// FindClienteContextoAtual both report whichever was set last.
    /// </summary>
    public interface IMultiTenantService
    {
        IClienteService ClienteService { get; }

        void ChangeContext(string context);

        void ChangeContext(Cliente cliente);

        /// <summary>
        /// Indica o ambiente atual.
        /// </summary>
        string Context { get; }

        /// <summary>
        /// Busca o cliente do contexto atual.
        /// </summary>
        Cliente FindClienteContextoAtual();
    }
}
