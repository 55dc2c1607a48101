/*
 * Maps the Parametro entity through EntidadeMap, passing an empty string, and caches it read-write
 * in the shared region. Nome is unique and required, while the other columns may be empty.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Repository.Comum.NHibernate;

namespace Zentedor.Implantacao.Repository.Comum.NHibernate
{
    public class ParametroMap : EntidadeMap<Parametro, IParametroRepository>
    {
        /// <summary>
        /// Contrutor da classe.
        /// </summary>
        public ParametroMap()
            : base(string.Empty)
        {
            Cache.ReadWrite().Region("RegiaoCachePadrao");

            Map(x => x.Nome).Not.Nullable().Unique();
            Map(x => x.Descricao);
            // Giving Valor the largest possible length keeps long parameter values from being cut
            // by a column limit.
            Map(x => x.Valor).Length(int.MaxValue).Nullable();
            Map(x => x.Tipo);
        }
    }
}
