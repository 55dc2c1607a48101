/*
 * API response listing classes; Turmas starts as an empty list, so it is not null unless
 * reassigned.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class TurmaImplantacaoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public TurmaImplantacaoRespostaApiViewModel()
        {
            Turmas = new List<TurmaImplantacaoViewModel>();
        }
        public IList<TurmaImplantacaoViewModel> Turmas { get; set; }
    }
}
