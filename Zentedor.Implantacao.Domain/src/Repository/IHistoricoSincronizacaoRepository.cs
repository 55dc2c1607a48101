/*
 * Declares data access for HistoricoSincronizacao entities keyed by int.
 */
using System.Collections.Generic;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain.Repository;


namespace Zentedor.Implantacao.Domain.Repository
{
    public interface IHistoricoSincronizacaoRepository : IAbstractRepository<HistoricoSincronizacao, int>
    {
        /// <summary>
        /// Both queries take the same HistoricoSincronizacaoViewModel as input, but FindAllErros
        /// returns ErroSincronizacaoViewModel items instead of history rows.
        /// </summary>
        IList<HistoricoSincronizacaoViewModel> FindAll(HistoricoSincronizacaoViewModel viewModel);
        IList<ErroSincronizacaoViewModel> FindAllErros(HistoricoSincronizacaoViewModel viewModel);
    }
}
