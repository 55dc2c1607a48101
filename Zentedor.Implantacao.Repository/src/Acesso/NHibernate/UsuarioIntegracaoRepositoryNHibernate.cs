/*
 * Spring-registered repository for integration users, built on the injected NHibernate session
 * factory. Find runs its query through HibernateTemplate.Execute and returns the single user that
 * has a token.
 */
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Repository;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using NHibernate;
using Spring.Data.NHibernate.Generic;
using Spring.Objects.Factory.Attributes;
using Spring.Stereotype;

namespace Zentedor.Implantacao.Repository.Acesso.NHibernate
{
    [Repository]
    public class UsuarioIntegracaoRepositoryNHibernate : AbstractRepositoryNHibernate<UsuarioIntegracao, int>, IUsuarioIntegracaoRepository
    {
        [Autowired]
        public UsuarioIntegracaoRepositoryNHibernate(ISessionFactory sf)
            : base(sf)
        {

        }

        public UsuarioIntegracao Find()
        {
            // SingleOrDefault returns null when no user has a token and throws when more than one
            // does, so callers may hold at most one tokened user.
            return HibernateTemplate.Execute(new HibernateDelegate<UsuarioIntegracao>(h =>
                Session.QueryOver<UsuarioIntegracao>()
                    .Where(u => u.Token != null)
                    .SingleOrDefault()));
        }
    }
}
