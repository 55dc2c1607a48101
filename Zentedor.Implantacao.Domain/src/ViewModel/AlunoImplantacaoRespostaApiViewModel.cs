/*
 * API response carrying a list of students; the constructor creates an empty list so Alunos is not
 * null unless it is reassigned.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class AlunoImplantacaoRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public AlunoImplantacaoRespostaApiViewModel()
        {
            Alunos = new List<AlunoImplantacaoViewModel>();
        }
        public IList<AlunoImplantacaoViewModel> Alunos { get; set; }
    }
}
