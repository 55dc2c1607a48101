/*
 * Declares data access for UsuarioIntegracao records keyed by int.
 */
using Zentedor.Implantacao.Domain.Acesso;
using Alvetia.Gaia.Domain.Repository;

namespace Zentedor.Implantacao.Domain.Repository
{
    public interface IUsuarioIntegracaoRepository : IAbstractRepository<UsuarioIntegracao, int>
    {
        /// <summary>
        /// Takes no arguments and returns a single record.
        /// </summary>
        UsuarioIntegracao Find();
    }
}
