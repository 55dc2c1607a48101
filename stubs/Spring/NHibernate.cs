// Stand-in for Spring.NET's NHibernate support: a session bound to the thread for a transaction or a
// session scope, HibernateTemplate/HibernateDaoSupport over it, the session factory builder and the
// transaction manager.
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using Spring.Data.NHibernate.Generic;
using Spring.Objects.Factory;
using Spring.Transaction;

namespace Spring.Data.NHibernate
{
    internal class SessionHolder
    {
        public SessionHolder(ISession session) { Session = session; }

        public ISession Session { get; }

        public ITransaction Transaction { get; set; }

        public bool RollbackOnly { get; set; }
    }

    public static class SessionFactoryUtils
    {
        [ThreadStatic] private static Dictionary<ISessionFactory, SessionHolder> holders;

        internal static SessionHolder GetHolder(ISessionFactory sessionFactory)
        {
            SessionHolder holder = null;
            if (holders != null)
                holders.TryGetValue(sessionFactory, out holder);
            return holder;
        }

        internal static void Bind(ISessionFactory sessionFactory, SessionHolder holder)
        {
            if (holders == null)
                holders = new Dictionary<ISessionFactory, SessionHolder>();
            holders[sessionFactory] = holder;
        }

        internal static void Unbind(ISessionFactory sessionFactory)
        {
            holders.Remove(sessionFactory);
        }

        /// <summary>The session bound to this thread; without one, a new session when allowCreate is set.</summary>
        public static ISession DoGetSession(ISessionFactory sessionFactory, bool allowCreate)
        {
            var holder = GetHolder(sessionFactory);
            if (holder != null)
                return holder.Session;
            if (!allowCreate)
                throw new InvalidOperationException("No NHibernate session is bound to this thread.");
            return sessionFactory.OpenSession();
        }
    }

    /// <summary>Builds the session factory from HibernateProperties; subclasses add mappings.</summary>
    public class LocalSessionFactoryObject : IFactoryObject
    {
        private ISessionFactory sessionFactory;

        /// <summary>
        /// This stub reads only HibernateProperties, and mappings must be added by a subclass
        /// through PostProcessConfiguration. Spring.NET's LocalSessionFactoryObject also takes
        /// mapping assemblies and configuration files as properties.
        /// </summary>
        public IDictionary<string, string> HibernateProperties { get; set; }

        public Type ObjectType { get { return typeof(ISessionFactory); } }

        public object GetObject()
        {
            lock (this)
            {
                if (sessionFactory == null)
                {
                    var config = new Configuration();
                    if (HibernateProperties != null)
                        config.AddProperties(HibernateProperties);
                    PostProcessConfiguration(config);
                    sessionFactory = NewSessionFactory(config);
                }
                return sessionFactory;
            }
        }

        protected virtual void PostProcessConfiguration(Configuration config) { }

        protected virtual ISessionFactory NewSessionFactory(Configuration config)
        {
            return config.BuildSessionFactory();
        }
    }

    public class HibernateTransactionManager : IPlatformTransactionManager
    {
        public ISessionFactory SessionFactory { get; set; }

        public ITransactionStatus GetTransaction(TransactionPropagation propagation)
        {
            var holder = SessionFactoryUtils.GetHolder(SessionFactory);
            if (holder != null && holder.Transaction != null)
                return new Status(holder, false, false);
            // Supports is the only propagation treated apart; every other value joins the bound
            // transaction or starts one. So RequiresNew does not suspend an outer transaction as
            // it does in Spring.NET, and Never and Mandatory are not checked.
            if (propagation == TransactionPropagation.Supports)
                return new Status(null, false, false);
            var newSession = holder == null;
            if (newSession)
            {
                holder = new SessionHolder(SessionFactory.OpenSession());
                SessionFactoryUtils.Bind(SessionFactory, holder);
            }
            holder.Transaction = holder.Session.BeginTransaction();
            return new Status(holder, true, newSession);
        }

        public void Commit(ITransactionStatus status)
        {
            var s = (Status)status;
            if (!s.IsNewTransaction)
                return;
            // A rollback mark set by a joined participant makes this commit roll back without an
            // error. In that case Spring.NET rolls back and then throws
            // UnexpectedRollbackException.
            if (s.RollbackOnly)
            {
                Rollback(status);
                return;
            }
            try
            {
                s.Holder.Transaction.Commit();
            }
            finally
            {
                Cleanup(s);
            }
        }

        public void Rollback(ITransactionStatus status)
        {
            var s = (Status)status;
            if (!s.IsNewTransaction)
            {
                s.SetRollbackOnly();
                return;
            }
            try
            {
                s.Holder.Transaction.Rollback();
            }
            finally
            {
                Cleanup(s);
            }
        }

        private void Cleanup(Status status)
        {
            status.Holder.Transaction = null;
            status.Holder.RollbackOnly = false;
            if (status.NewSession)
            {
                SessionFactoryUtils.Unbind(SessionFactory);
                status.Holder.Session.Dispose();
            }
            else
            {
                // The session belongs to an open session scope: drop what the rolled back work left in it.
                status.Holder.Session.Clear();
            }
        }

        private class Status : ITransactionStatus
        {
            private bool rollbackOnly;

            public Status(SessionHolder holder, bool isNew, bool newSession)
            {
                Holder = holder;
                IsNewTransaction = isNew;
                NewSession = newSession;
            }

            public SessionHolder Holder { get; }

            public bool IsNewTransaction { get; }

            public bool NewSession { get; }

            public bool RollbackOnly { get { return rollbackOnly || (Holder != null && Holder.RollbackOnly); } }

            /// <summary>Inside a joined transaction this marks the whole transaction.</summary>
            public void SetRollbackOnly()
            {
                if (Holder != null && !IsNewTransaction)
                    Holder.RollbackOnly = true;
                rollbackOnly = true;
            }
        }
    }
}

namespace Spring.Data.NHibernate.Support
{
    public class SessionScopeSettings
    {
        public static readonly bool SINGLESESSION_DEFAULT = true;

        public SessionScopeSettings(ISessionFactory sessionFactory, IInterceptor entityInterceptor, bool singleSession, FlushMode defaultFlushMode)
        {
            SessionFactory = sessionFactory;
            EntityInterceptor = entityInterceptor;
            DefaultFlushMode = defaultFlushMode;
        }

        public ISessionFactory SessionFactory { get; }

        public IInterceptor EntityInterceptor { get; }

        public FlushMode DefaultFlushMode { get; }
    }

    /// <summary>Binds one session to the thread from Open until Close, unless one is bound already.</summary>
    public class SessionScope : IDisposable
    {
        private readonly SessionScopeSettings settings;
        private SessionHolder ownHolder;

        public SessionScope(SessionScopeSettings settings, bool open)
        {
            this.settings = settings;
            if (open)
                Open();
        }

        public ISessionFactory SessionFactory { get { return settings.SessionFactory; } }

        public void Open()
        {
            if (ownHolder != null || SessionFactoryUtils.GetHolder(SessionFactory) != null)
                return;
            var session = settings.EntityInterceptor == null
                ? SessionFactory.OpenSession()
                : SessionFactory.WithOptions().Interceptor(settings.EntityInterceptor).OpenSession();
            session.FlushMode = settings.DefaultFlushMode;
            ownHolder = new SessionHolder(session);
            SessionFactoryUtils.Bind(SessionFactory, ownHolder);
        }

        public void Close()
        {
            if (ownHolder == null)
                return;
            SessionFactoryUtils.Unbind(SessionFactory);
            ownHolder.Session.Dispose();
            ownHolder = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}

namespace Spring.Data.NHibernate.Generic
{
    public delegate T HibernateDelegate<T>(ISession session);

    /// <summary>
    /// Runs work in the session bound to the thread; without one, in a new session that is bound for the
    /// call, flushed and closed afterwards.
    /// </summary>
    public class HibernateTemplate
    {
        public HibernateTemplate(ISessionFactory sessionFactory)
        {
            SessionFactory = sessionFactory;
        }

        public ISessionFactory SessionFactory { get; }

        public T Execute<T>(HibernateDelegate<T> action)
        {
            var holder = SessionFactoryUtils.GetHolder(SessionFactory);
            if (holder != null)
                return action(holder.Session);
            using (var session = SessionFactory.OpenSession())
            {
                SessionFactoryUtils.Bind(SessionFactory, new SessionHolder(session));
                try
                {
                    var result = action(session);
                    session.Flush();
                    return result;
                }
                finally
                {
                    SessionFactoryUtils.Unbind(SessionFactory);
                }
            }
        }

        public T Get<T>(object id)
        {
            return Execute(s => s.Get<T>(id));
        }

        public void Refresh(object entity)
        {
            Execute<object>(s => { s.Refresh(entity); return null; });
        }

        public bool Contains(object entity)
        {
            return Execute(s => s.Contains(entity));
        }

        public void Clear()
        {
            Execute<object>(s => { s.Clear(); return null; });
        }

        public void Flush()
        {
            Execute<object>(s => { s.Flush(); return null; });
        }

        public object Save(object entity)
        {
            return Execute(s => s.Save(entity));
        }

        public void Update(object entity)
        {
            Execute<object>(s => { s.Update(entity); return null; });
        }

        public void Delete(object entity)
        {
            Execute<object>(s => { s.Delete(entity); return null; });
        }

        public void SaveOrUpdate(object entity)
        {
            Execute<object>(s => { s.SaveOrUpdate(entity); return null; });
        }
    }
}

namespace Spring.Data.NHibernate.Generic.Support
{
    public abstract class HibernateDaoSupport
    {
        private HibernateTemplate hibernateTemplate;

        /// <summary>Setting the factory creates the template over it.</summary>
        public ISessionFactory SessionFactory
        {
            get { return hibernateTemplate == null ? null : hibernateTemplate.SessionFactory; }
            set { hibernateTemplate = value == null ? null : new HibernateTemplate(value); }
        }

        public HibernateTemplate HibernateTemplate { get { return hibernateTemplate; } }

        /// <summary>The session bound to the thread (HibernateTemplate binds one for each call).</summary>
        protected ISession Session { get { return SessionFactoryUtils.DoGetSession(SessionFactory, false); } }
    }
}
