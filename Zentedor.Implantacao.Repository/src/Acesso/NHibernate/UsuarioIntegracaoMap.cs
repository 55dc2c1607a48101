/*
 * Declares the FluentNHibernate mapping for integration users: the key is generated by the
 * database identity, every mapped column is required, and both Login and Token must be unique.
 * Entities are cached read-write in a shared region.
 */
using Zentedor.Implantacao.Domain.Acesso;
using FluentNHibernate.Mapping;

namespace Zentedor.Implantacao.Repository.Acesso.NHibernate
{
    /// <summary>
    /// Mapeamento de <see cref="UsuarioIntegracao"/> para o repositório NHibernate.
    /// </summary>
    public class UsuarioIntegracaoMap : ClassMap<UsuarioIntegracao>
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public UsuarioIntegracaoMap()
            : base()
        {
            Cache.ReadWrite().Region("RegiaoCachePadrao");

            Id(x => x.Id).GeneratedBy.Identity();
            Map(x => x.Login).Not.Nullable().Unique();
            Map(x => x.NomeCompleto).Not.Nullable();
            Map(x => x.Endereco).Not.Nullable().Length(500);
            // Because Token is both unique and required, each row holds a distinct non-null token
            // of up to 500 characters.
            Map(x => x.Token).Not.Nullable().Unique().Length(500);
        }
    }
}
