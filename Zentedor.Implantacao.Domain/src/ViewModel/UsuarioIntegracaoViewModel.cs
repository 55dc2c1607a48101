/*
 * Integration user's login, password, token and address, held as plain strings with no validation
 * attributes on these properties.
 */
using Alvetia.Gaia.Domain.ViewModel.Comum;
using System.ComponentModel.DataAnnotations;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class UsuarioIntegracaoViewModel : EntidadeViewModel
    {
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Token { get; set; }
        public string Endereco { get; set; }
    }
}
