/*
 * Repository for Cliente entities keyed by int. The generic NHibernate base supplies every
 * operation through the given session factory.
 */
using Alvetia.Gaia.Domain.Comum;
using Spring.Stereotype;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class ClienteRepositoryNHibernate
        : AbstractRepositoryNHibernate<Cliente, int>, IClienteRepository
    {
        public ClienteRepositoryNHibernate(global::NHibernate.ISessionFactory sf) : base(sf) { }
    }
}
