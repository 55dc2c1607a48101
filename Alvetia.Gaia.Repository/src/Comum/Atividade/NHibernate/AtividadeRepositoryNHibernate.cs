/*
 * Repository for AtividadeBase entities keyed by int. All persistence comes from the generic
 * NHibernate base, which uses the session factory Spring autowires into the constructor.
 */
using Alvetia.Gaia.Domain.Comum.Atividade;
using Spring.Stereotype;

namespace Alvetia.Gaia.Repository.Comum.Atividade.NHibernate
{
    [Spring.Stereotype.Repository]
    public class AtividadeRepositoryNHibernate
        : Alvetia.Gaia.Repository.Comum.NHibernate.AbstractRepositoryNHibernate<AtividadeBase, int>, IAtividadeRepository
    {
        [Spring.Objects.Factory.Attributes.Autowired]
        public AtividadeRepositoryNHibernate(global::NHibernate.ISessionFactory sf) : base(sf) { }
    }
}
