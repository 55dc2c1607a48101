/*
 * API request that adds only an application name to the base request fields.
 */
using Alvetia.Gaia.Domain.ViewModel.Comum;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ContratoRequisicaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        public string Aplicacao { get; set; }   
    }
}
