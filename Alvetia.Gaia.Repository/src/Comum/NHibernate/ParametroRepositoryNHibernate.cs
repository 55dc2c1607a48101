/*
 * Repository for Parametro entities with int ids, built on the NHibernate base repository and
 * adding nothing beyond its constructor.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using NHibernate;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class ParametroRepositoryNHibernate : AbstractRepositoryNHibernate<Parametro, int>, IParametroRepository
    {
        public ParametroRepositoryNHibernate(ISessionFactory sf) : base(sf) {}
    }
}
