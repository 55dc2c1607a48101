/*
 * API response listing contracts; Contratos starts as an empty list, so entries can be added
 * without a null check.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ContratoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public ContratoRespostaApiViewModel()
        {
            Contratos = new List<ContratoViewModel>();
        }
        public IList<ContratoViewModel> Contratos { get; set; }
    }
}
