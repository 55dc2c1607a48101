/*
 * Synchronization request carrying an integration id and a list of untyped data items, which
 * starts empty.
 */
using System.Collections.Generic;
using Alvetia.Gaia.Domain.ViewModel.Comum;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class SincronizacaoRequisicaoApiViewModel : ApiRequisicaoBaseViewModel
    {
        public SincronizacaoRequisicaoApiViewModel()
        {
            Dados = new List<object>();
        }

        public string IdIntegracao { get; set; }

        public IList<object> Dados { get; set; }
    }

}
