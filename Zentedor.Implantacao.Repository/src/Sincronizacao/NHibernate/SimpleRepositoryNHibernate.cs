/*
 * Spring-registered generic repository that adds no members of its own. It exposes
 * DefaultRepositoryNHibernate over the injected session factory through ISimpleRepository.
 */
using Zentedor.Implantacao.Domain.Comum;
using Zentedor.Implantacao.Domain.Repository;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using NHibernate;
using Spring.Objects.Factory.Attributes;
using Spring.Stereotype;

namespace Zentedor.Implantacao.Repository.Sincronizacao.NHibernate
{
    [Repository]
    public class SimpleRepositoryNHibernate : DefaultRepositoryNHibernate, ISimpleRepository
    {
        [Autowired]
        public SimpleRepositoryNHibernate(ISessionFactory sf)
            : base(sf)
        {

        }
    }
}
