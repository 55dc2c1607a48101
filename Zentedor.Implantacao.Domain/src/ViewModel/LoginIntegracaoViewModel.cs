/*
 * Login form that adds a required address to the base login fields, reusing the resource message
 * of the connection address.
 */
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Zentedor.Implantacao.Resources;
using System.ComponentModel.DataAnnotations;


namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class LoginIntegracaoViewModel : LoginViewModel
    {
        [Required(ErrorMessageResourceName = "sincronizacao_erro_endereco_required", ErrorMessageResourceType = typeof(ImplantacaoResources))]
        public string Endereco { get; set; }
    }
}
