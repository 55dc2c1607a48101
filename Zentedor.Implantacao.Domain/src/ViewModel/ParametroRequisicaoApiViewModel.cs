/*
 * API request carrying a single parameter name.
 */
using Alvetia.Gaia.Domain.ViewModel.Comum;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ParametroRequisicaoApiViewModel: ApiRequisicaoBaseViewModel
    {
        public string Nome { get; set; }
    }
}
