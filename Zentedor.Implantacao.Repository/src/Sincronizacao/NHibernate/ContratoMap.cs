/*
 * Defines the mappings for synchronization data. A Contrato owns many HistoricoSincronizacao
 * records, and each history owns many ErroSincronizacao entries. Both collections are inverse, so
 * the child's own reference writes the foreign key. All-delete-orphan cascades save and delete
 * children together with their parent and remove children dropped from the collection. Of these
 * mappings, only ContratoMap places its entities in the read-write cache region.
 */
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Repository.Comum.NHibernate;

namespace Zentedor.Implantacao.Repository.Sincronizacao.NHibernate
{
    public class ContratoMap : EntidadeMap<Contrato, IContratoRepository>
    {
        public ContratoMap()
            : base(string.Empty)
        {
            Cache.ReadWrite().Region("RegiaoCachePadrao");

            Map(x => x.Nome).Not.Nullable().Unique();
            Map(x => x.Url).Not.Nullable().Length(500);
            Map(x => x.Detalhes).Not.Nullable().Length(int.MaxValue);
            Map(x => x.PrimeiraSincronizacao).Nullable();
            Map(x => x.UltimaSincronizacao).Nullable();
            Map(x => x.IdIntegracao).Length(500).Nullable();

            HasMany(x => x.Historicos)
                .Inverse()
                .Cascade.AllDeleteOrphan()
                .KeyColumn("Contrato_id")
                .LazyLoad();
        }
    }

    public class HistoricoSincronizacaoMap : EntidadeMap<HistoricoSincronizacao, IHistoricoSincronizacaoRepository>
    {
        public HistoricoSincronizacaoMap()
            : base(string.Empty)
        {
            Map(x => x.InicioExecucao).Not.Nullable();
            Map(x => x.FimExecucao).Nullable();
            Map(x => x.Log).Nullable().Length(500);
            Map(x => x.VersaoAplicacao).Not.Nullable();
            Map(x => x.Resultado).Nullable();
            Map(x => x.Tentativas).Not.Nullable();

            HasMany(x => x.Erros)
                .Inverse()
                .Cascade.AllDeleteOrphan()
                .KeyColumn("Historico_id")
                .LazyLoad();

            // The reference is required, so a history cannot be saved without its contract.
            References(x => x.Contrato).Not.Nullable();
        }
    }

    public class ErroSincronizacaoMap : EntidadeDependentePadraoMap<ErroSincronizacao>
    {
        public ErroSincronizacaoMap()
            : base(string.Empty)
        {
            Map(x => x.Valor).Not.Nullable();

            // Fetch.Join loads the owning history in the same query as each error instead of
            // issuing a separate select.
            References(x => x.Historico)
                .Fetch.Join();
        }
    }
}
