/*
 * Declares an access provider contract: authenticate a LoginViewModel, log off, get a Usuario by
 * login, recover a password, and receive a Usuario after authenticating.
 */
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Acesso;

namespace Alvetia.Gaia.Service.Acesso
{
    public interface IProvedorAcesso
    {
        bool Autenticar(LoginViewModel loginViewModel);

        /// <summary>
        /// Efetua o logoff no provedor externo.
        /// </summary>
        void EfetuarLogOff();

        Usuario UsuarioProvedorExterno(string login);

        void RecuperarSenha(string login);

        void UsuarioValidoAposAutenticar(Usuario usuario);
    }
}
