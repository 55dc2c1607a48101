/*
 * API response after login, returning the user's login, address, token, name and e-mail.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class LoginRespostaViewModel: ApiRespostaBaseViewModel
    {
        public string Login { get; set; }
        public string Endereco { get; set; }
        public string Token { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
    }
}
