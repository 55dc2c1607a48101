/*
 * Repository for ModuloSistema entities keyed by int. The generic NHibernate base supplies every
 * operation through the given session factory.
 */
using Alvetia.Gaia.Domain.Comum;
using Spring.Stereotype;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class ModuloSistemaRepositoryNHibernate
        : AbstractRepositoryNHibernate<ModuloSistema, int>, IModuloSistemaRepository
    {
        public ModuloSistemaRepositoryNHibernate(global::NHibernate.ISessionFactory sf) : base(sf) { }
    }
}
