/*
 * Spring-registered repository for synchronization histories, named
 * HistoricoSincronizacaoRepository. FindAll builds a QueryOver search from whichever filters the
 * view model carries and copies the matching histories into view models. FindAllErros lists the
 * errors of one history, ordered by Valor. Both methods run inside HibernateTemplate.Execute and
 * use the session passed to their callback.
 */
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using Alvetia.Gaia.Utils;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Spring.Data.NHibernate.Generic;
using Spring.Objects.Factory.Attributes;
using Spring.Stereotype;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Repository.Sincronizacao.NHibernate
{
    [Repository("HistoricoSincronizacaoRepository")]
    public class HistoricoSincronizacaoRepositoryNHibernate : AbstractRepositoryNHibernate<HistoricoSincronizacao, int>, IHistoricoSincronizacaoRepository
    {
        [Autowired]
        public HistoricoSincronizacaoRepositoryNHibernate(ISessionFactory sf)
            : base(sf)
        {

        }

        public IList<HistoricoSincronizacaoViewModel> FindAll(HistoricoSincronizacaoViewModel viewModel)
        {
            return HibernateTemplate.Execute(new HibernateDelegate<List<HistoricoSincronizacaoViewModel>>(session =>
            {
                // These null locals are only aliases that the QueryOver lambdas refer to; their
                // values are never read.
                HistoricoSincronizacao historico = null;
                Contrato contrato = null;

                var query = session.QueryOver<HistoricoSincronizacao>(() => historico);

                // The date filter applies only when both bounds are set, so a single bound adds no
                // filter. BETWEEN includes both ends.
                if (viewModel.InicioExecucao.HasValue && viewModel.FimExecucao.HasValue)
                {
                    query.Where(() => historico.InicioExecucao.IsBetween(viewModel.InicioExecucao).And(viewModel.FimExecucao));
                }

                if (viewModel.Resultado.HasValue)
                {
                    query.Where(() => historico.Resultado == viewModel.Resultado);
                }

                // A missing contract, or one with Id 0 or less, adds no contract filter. Otherwise
                // a left join on the contract alias keeps only that contract's histories.
                if (viewModel.Contrato != null && viewModel.Contrato.Id > 0)
                {
                    query.Left.JoinAlias(() => historico.Contrato, () => contrato)
                        .Where(() => contrato.Id == viewModel.Contrato.Id);
                }

                // The copy into view models happens in memory after List. Reading h.Contrato here
                // can load each contract that is not already in the session.
                return query.List().Select(h => new HistoricoSincronizacaoViewModel()
                {
                    Id = h.Id,
                    InicioExecucao = h.InicioExecucao,
                    FimExecucao = h.FimExecucao,
                    Resultado = h.Resultado,
                    Log = h.Log,
                    Tentativas = h.Tentativas,
                    Contrato = TransformHelper.Transform<ContratoViewModel>(h.Contrato)
                }).ToList();
            }));
        }

        public IList<ErroSincronizacaoViewModel> FindAllErros(HistoricoSincronizacaoViewModel viewModel)
        {
            return HibernateTemplate.Execute(new HibernateDelegate<IList<ErroSincronizacaoViewModel>>(
                session =>
                {
                    // Of the view model, only Id is used here; its other filter fields are
                    // ignored.
                    var query = from erros in session.Query<ErroSincronizacao>().OrderBy(c => c.Valor)
                                where erros.Historico.Id == viewModel.Id
                                select erros;

                    return TransformHelper.TransformList<ErroSincronizacaoViewModel>(query.ToList());
                }));
        }
    }
}
