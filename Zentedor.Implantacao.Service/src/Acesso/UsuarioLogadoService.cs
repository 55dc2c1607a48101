using Alvetia.Gaia.Service.Acesso;
using Zentedor.Implantacao.Domain.Acesso;

namespace Zentedor.Implantacao.Service.Acesso
{
    /// <summary>
    /// The logged-in user of this desktop program is the stored integration user.
    /// </summary>
    [Spring.Stereotype.Service]
    public class UsuarioLogadoService : IUsuarioLogadoService
    {
        /// <summary>
        /// Read from the database on every access, so it follows log-ins and log-offs.
        /// </summary>
        public UsuarioLogado UsuarioLogado
        {
            get { return RefreshUsuarioLogado(); }
        }

        public UsuarioLogado RefreshUsuarioLogado()
        {
            return new UsuarioLogado(UsuarioIntegracao.Repository.Find());
        }
    }
}
