/*
 * Generic NHibernate repository base for entities with a typed key, running each operation through
 * the HibernateTemplate that HibernateDaoSupport provides. Lookups build LINQ queries by chaining
 * every given predicate as a Where through the shared helpers AplicarCriterios and GetQuery,
 * optionally marking the query cacheable. Ordered and paged reads sort by Id when no order is
 * given. Write methods forward the TEntity overloads to generic versions, so any mapped class can
 * be saved, updated, deleted, persisted or merged through the same template and session.
 */
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Utils.Comum;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using PagedList;
using Spring.Data.NHibernate.Generic.Support;
using System.Linq;
using System.Collections.Generic;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    /// <summary>
    /// TEntity is constrained to EntityWithTypedId so that queries here can refer to e.Id.
    /// </summary>
    public abstract class AbstractRepositoryNHibernate<TEntity, TKey> : HibernateDaoSupport, IAbstractRepository<TEntity, TKey>
        where TEntity : EntityWithTypedId<TKey>
    {
        private Common.Logging.ILog log;

        protected AbstractRepositoryNHibernate() : this(null)
        {
        }

        /// <summary>
        /// Assigning SessionFactory on HibernateDaoSupport is what gives HibernateTemplate its
        /// factory; the parameterless constructor passes null. The logger is named after the
        /// concrete subclass, not after this base class.
        /// </summary>
        protected AbstractRepositoryNHibernate(ISessionFactory sessionFactory)
        {
            this.SessionFactory = sessionFactory;
            this.Log = Common.Logging.LogManager.GetLogger(this.GetType());
        }

        protected Common.Logging.ILog Log
        {
            get
            {
                return this.log;
            }
            set
            {
                this.log = value;
            }
        }

        #region CRUD

        /// <summary>
        /// Detaches the entity from the session so later changes to it are no longer tracked or
        /// flushed; the delegate returns null only because Execute needs a result.
        /// </summary>
        public virtual void Evict(TEntity entity)
        {
            this.HibernateTemplate.Execute<TEntity>(delegate(ISession session)
            {
                session.Evict(entity);
                return null;
            });
        }

        #endregion

        #region Métodos de Busca

        public virtual TEntity FindById(TKey key)
        {
            return this.HibernateTemplate.Get<TEntity>(key);
        }

        public TEntity Find(params Expression<System.Func<TEntity, bool>>[] where)
        {
            return this.Find(false, where);
        }

        public TEntity Find(bool cachable, params Expression<System.Func<TEntity, bool>>[] where)
        {
            // Returns the first match, or null when none matches; with no predicates this is
            // simply the first row, in no set order.
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                return this.GetQuery(cachable, session, where).FirstOrDefault();
            });
        }

        #endregion

        #region Métodos de Busca Paginada

        public System.Linq.IQueryable<TEntity> FindAll(params Expression<System.Func<TEntity, bool>>[] where)
        {
            return this.FindAll(false, where);
        }

        public System.Linq.IQueryable<T> FindAll<T>(params Expression<System.Func<T, bool>>[] where)
        {
            return this.FindAll<T>(false, where);
        }

        public System.Linq.IQueryable<T> FindAll<T>(bool cacheable, params Expression<System.Func<T, bool>>[] where)
        {
            // Works for any mapped type T, not only TEntity; the query is composed inside the
            // callback but returned unexecuted, so it runs when the caller enumerates it.
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                IQueryable<T> _query = this.AplicarCriterios<T>(session.Query<T>(), where);

                if (cacheable)
                {
                    _query = _query.Cacheable();
                }

                return _query;
            });
        }

        public System.Linq.IQueryable<TEntity> FindAll(bool cachable, params Expression<System.Func<TEntity, bool>>[] where)
        {
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                return this.GetQuery(cachable, session, where);
            });
        }

        public virtual System.Collections.Generic.IList<TEntity> FindAllByIds(System.Collections.Generic.IList<TKey> keys)
        {
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                // Matches all keys in one IN clause; DistinctRootEntity keeps each root entity
                // once in the returned list.
                return session.QueryOver<TEntity>().WhereRestrictionOn(e => e.Id).IsIn(keys.ToArray()).TransformUsing(Transformers.DistinctRootEntity).List();
            });
        }

        #endregion

        #region Métodos de Refresh do Nhibernate

        public void Refresh(TEntity entity)
        {
            this.HibernateTemplate.Refresh(entity);
        }

        #endregion

        #region Métodos Auxiliares de Operação com Sessão

        public virtual bool IsAttached(TEntity entity)
        {
            return this.HibernateTemplate.Contains(entity);
        }

        public virtual void ClearCache()
        {
            // Clears the session, dropping every tracked entity together with any changes that
            // have not been flushed.
            this.HibernateTemplate.Clear();
        }

       #endregion
       
        #region Métodos CRUD

        public virtual IPagedList<TEntity> FindAll(object example)
        {
            return null;
        }

        public virtual IPagedList<TEntity> FindAll(object example, Order<TEntity> order, int max, int page)
        {
            return null;
        }

        public IList<TEntity> FindAll(Order<TEntity> order)
        {
            return this.FindAll(order, null);
        }

        public IList<TEntity> FindAll(Order<TEntity> order, params Expression<System.Func<TEntity, bool>>[] where)
        {
            // Without an order, results are sorted by the Id property.
            Order<TEntity> ord = order ?? new Order<TEntity>("Id");

            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                IQueryable<TEntity> _query;

                // FindAll(order) passes null as the params array, so a predicate true for every
                // persisted row stands in, which keeps AplicarCriterios from iterating over null.
                if (where == null)
                {
                    where = new Expression<System.Func<TEntity, bool>>[] { (e => e.Id != null) };
                }

                _query = this.AplicarCriterios(session.Query<TEntity>(), where);
                return ord.ApplyOrdering(_query).ToList();
            });
        }

        public IPagedList<TEntity> FindAll(Order<TEntity> order, int max, int page, params Expression<System.Func<TEntity, bool>>[] where)
        {
            Order<TEntity> ord = order ?? new Order<TEntity>("Id");

            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                IQueryable<TEntity> _query = this.AplicarCriterios(session.Query<TEntity>(), where);
                // ToPagedList takes the page number before the page size, so max is the page size;
                // page 2 with max 20 covers rows 21 to 40 in the chosen order.
                return ord.ApplyOrdering(_query).ToPagedList(page, max);
            });
        }

        public void InitializeProxy(object proxy)
        {
            // Forces a lazy proxy or collection to load its data now, instead of on first access.
            global::NHibernate.NHibernateUtil.Initialize(proxy);
        }

        public virtual void ForceFlush()
        {
            // Pushes pending session changes to the database immediately rather than waiting for
            // the next automatic flush.
            this.HibernateTemplate.Flush();
        }

        public virtual void Insert(TEntity entity)
        {
            this.Insert<TEntity>(entity);
        }

        public void Insert<T>(T entity)
            where T : class
        {
            this.HibernateTemplate.Save(entity);
        }

        public virtual void Persist(TEntity entity)
        {
            this.Persist<TEntity>(entity);
        }

        public void Persist<T>(T entity)
            where T : class
        {
            this.HibernateTemplate.Execute<T>(delegate(ISession session)
            {
                // Persist makes a transient instance persistent without returning an identifier;
                // the null return only satisfies Execute.
                session.Persist(entity);
                return null;
            });
        }

        public virtual void Update(TEntity entity)
        {
            this.Update<TEntity>(entity);
        }

        public void Update<T>(T entity)
            where T : class
        {
            this.HibernateTemplate.Update(entity);
        }

        public virtual void Delete(TEntity entity)
        {
            this.Delete<TEntity>(entity);
        }

        public virtual void Delete(TKey key)
        {
            // Loads the entity by key first, then deletes that loaded instance through the
            // template.
            this.Delete(this.FindById(key));
        }

        public void Delete<T>(T entity)
            where T : class
        {
            this.HibernateTemplate.Delete(entity);
        }

        public virtual void SaveOrUpdate(TEntity entity)
        {
            this.SaveOrUpdate<TEntity>(entity);
        }

        public virtual void SaveOrUpdate<T>(T entity)
        {
            // Unlike the other generic writers this method has no class constraint; NHibernate
            // inserts or updates depending on whether it sees the entity as transient.
            this.HibernateTemplate.SaveOrUpdate(entity);
        }

        public virtual TEntity Merge(TEntity entity)
        {
            return this.Merge<TEntity>(entity);
        }

        public T Merge<T>(T entity)
            where T : class
        {
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                // Merge copies the entity's state onto the session's persistent instance and
                // returns that instance, while the argument itself stays detached.
                return session.Merge(entity);
            });
        }

        #endregion

        #region Métodos auxiliares
        
        protected IQueryable<C> AplicarCriterios<C>(IQueryable<C> consulta, IEnumerable<Expression<System.Func<C, bool>>> criterios)
        {
            // Each predicate adds one more Where, so all criteria combine with AND; an empty
            // sequence leaves the query unfiltered.
            foreach (Expression<System.Func<C, bool>> e in criterios)
            {
                consulta = consulta.Where(e);
            }
            return consulta;
        }

        protected IQueryable<TEntity> GetQuery(bool cachable, ISession session, params Expression<System.Func<TEntity, bool>>[] where)
        {
            // A null predicate array is replaced by an empty one, so the query then covers every
            // row.
            if (where == null)
            {
                where = new Expression<System.Func<TEntity, bool>>[] { };
            }

            IQueryable<TEntity> _query = this.AplicarCriterios<TEntity>(session.Query<TEntity>(), where);

            if (cachable)
            {
                // Cacheable marks the query for the NHibernate query cache, so later identical
                // queries can be answered from the cache.
                _query = _query.Cacheable();
            }

            return _query;
        }

        #endregion
    }
}
