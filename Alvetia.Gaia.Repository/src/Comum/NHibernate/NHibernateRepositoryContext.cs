/*
 * Opens an NHibernate session scope on construction, with the default single-session setting and
 * automatic flush mode, and exposes it as IRepositoryContext. Flush pushes pending changes of the
 * scope's bound session without creating a new one, and Close ends the scope.
 */
using NHibernate;
using Spring.Data.NHibernate;
using Spring.Data.NHibernate.Support;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class NHibernateRepositoryContext : SessionScope, IRepositoryContext
    {
        public NHibernateRepositoryContext(ISessionFactory sessionFactory)
            : base(new SessionScopeSettings(sessionFactory, null, SessionScopeSettings.SINGLESESSION_DEFAULT, FlushMode.Auto), true)
        { }

        public void Flush()
        {
            ISession session = SessionFactoryUtils.DoGetSession(this.SessionFactory, false);
            session.Flush();
        }

        void IRepositoryContext.Close()
        {
            base.Close();
        }
    }
}
