/*
 * Generic read-side repository that runs each operation through Spring's HibernateTemplate, on the
 * session factory given at construction. Predicates arrive as params arrays of LINQ expressions,
 * and AplicarCriterios folds them into successive Where calls, so they combine with AND. GetQuery
 * adds optional caching on top. Listings order by Id when no Order is given, and the paged
 * variants pass the ordered query to PagedList. A few members expose session housekeeping: evict,
 * refresh, contains, flush and clear.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Alvetia.Gaia.Domain.Comum.Model;
using NHibernate.Transform;
using Spring.Data.NHibernate.Generic.Support;
using System;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Repository;
using Spring.Stereotype;
using Alvetia.Gaia.Domain.Comum;
using Spring.Data.NHibernate.Generic;
using PagedList;
using NHibernate;
using NHibernate.Linq;
using Alvetia.Gaia.Utils.Comum;
using NHibernate.Criterion.Lambda;
using NHibernate.Criterion;
using NHibernate.Dialect.Function;
using NHibernate.Type;
using NHibernate.Dialect;
using NHibernate.Linq.Functions;
using Common.Logging;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public class DefaultRepositoryNHibernate : HibernateDaoSupport, IDefaultReadableRepository
    {
        /// <summary>
        /// Passes a null factory, so the SessionFactory property must be set before any
        /// template-based method is called.
        /// </summary>
        protected DefaultRepositoryNHibernate() : this(null) { }

        protected DefaultRepositoryNHibernate(ISessionFactory sessionFactory)
        {
            this.SessionFactory = sessionFactory;
            // GetType() yields the runtime subclass, so log entries carry the concrete
            // repository's name rather than this base class.
            this.Log = LogManager.GetLogger(this.GetType());
        }

        private ILog _Log;
        protected ILog Log { get => _Log; set => _Log = value; }

        #region IDefaultReadableRepository Members

        public virtual TEntity FindById<TEntity>(int key) where TEntity : EntityWithTypedId<int>
        {
             // Looks the row up by primary key and yields null when no entity with that key
             // exists.
             return HibernateTemplate.Get<TEntity>(key);
        }

        public virtual IList<TEntity> FindAllByIds<TEntity>(IList<int> keys) where TEntity : EntityWithTypedId<int>
        {
            // Builds an Id IN (...) restriction, and DistinctRootEntity drops duplicate root rows
            // that joins can produce. keys must not be null, because ToArray is called on it.
            return HibernateTemplate.Execute(session => session.QueryOver<TEntity>()
                                                               .WhereRestrictionOn(e => e.Id)
                                                               .IsIn(keys.ToArray()).TransformUsing(Transformers.DistinctRootEntity)
                                                               .List());
        }

        public TEntity Find<TEntity>(params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            return Find<TEntity>(false, where);
        }

        public TEntity Find<TEntity>(bool cachable, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            // GetQuery combines the predicates with AND. FirstOrDefault runs the query inside the
            // template callback and yields null when nothing matches.
            return HibernateTemplate.Execute(session => GetQuery<TEntity>(cachable, session, where).FirstOrDefault());
        }

        public void Evict<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>
        {
            HibernateTemplate.Execute(session =>
            {
                session.Evict(entity);
                // Execute needs a delegate that returns a value, so a dummy default is returned
                // and ignored.
                return default(TEntity);
            });
        }

        public void Refresh<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>
        {
            HibernateTemplate.Refresh(entity);
        }

        public IQueryable<TEntity> FindAll<TEntity>(params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            return FindAll<TEntity>(false, where);
        }

        public IQueryable<TEntity> FindAll<TEntity>(bool cacheable, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            // The query is only built here, not run. It executes when the caller enumerates it,
            // after this callback has returned. where must not be null, because AplicarCriterios
            // enumerates it directly.
            return HibernateTemplate.Execute(session =>
            {
                IQueryable<TEntity> query = AplicarCriterios<TEntity>(session.Query<TEntity>(), where);
                if (cacheable)
                {
                    query = query.Cacheable();
                }
                return query;
            });
        }

        public IList<TEntity> FindAll<TEntity>(Order<TEntity> order) where TEntity : EntityWithTypedId<int>
        {
            // Passing null makes where null in the overload below, which swaps in an e.Id != null
            // predicate and so lists every entity.
            return FindAll<TEntity>(order, null);
        }

        public IList<TEntity> FindAll<TEntity>(Order<TEntity> order, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            Order<TEntity> ord = order ?? new Order<TEntity>("Id");
            return HibernateTemplate.Execute(session =>
            {
                if (where == null)
                    where = new Expression<Func<TEntity, bool>>[] { e => e.Id != null };

                IQueryable<TEntity> query = AplicarCriterios<TEntity>(session.Query<TEntity>(), where);
                return ord.ApplyOrdering(query).ToList();
            });
        }

        public IPagedList<TEntity> FindAll<TEntity>(Order<TEntity> order, int max, int page, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            Order<TEntity> ord = order ?? new Order<TEntity>("Id");
            return HibernateTemplate.Execute(session => {
                IQueryable<TEntity> query = AplicarCriterios<TEntity>(session.Query<TEntity>(), where);
                // ToPagedList takes a 1-based page index and a page size: page 2 with max 10
                // returns items 11 to 20 of the ordered query. where must not be null here.
                return ord.ApplyOrdering(query).ToPagedList(page, max);
            });
        }

        /// <summary>
        /// Every entity like the example (its non-null properties), as one page.
        /// </summary>
        public IPagedList<TEntity> FindAll<TEntity>(object example) where TEntity : EntityWithTypedId<int>
        {
            return FindAll<TEntity>(example, null, int.MaxValue, 1);
        }

        /// <summary>
        /// Query by example: the entities whose properties equal the example's non-null ones, ordered
        /// (by Id when no order is given) and paged.
        /// </summary>
        public IPagedList<TEntity> FindAll<TEntity>(object example, Order<TEntity> order, int max, int page) where TEntity : EntityWithTypedId<int>
        {
            Order<TEntity> ord = order ?? new Order<TEntity>("Id");
            // Example.Create matches the example's property values. This path uses QueryOver, so
            // the LINQ predicate helpers play no part.
            return HibernateTemplate.Execute(session => session.QueryOver<TEntity>().Where(Example.Create(example)).OrderBy(ord).ToPagedList(page, max));
        }

        public bool IsAttached<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>
        {
            // True only when this exact instance is associated with the current session, not
            // merely when a row with its Id exists.
            return HibernateTemplate.Contains(entity);
        }

        public void ForceFlush()
        {
            HibernateTemplate.Flush();
        }

        public void ClearCache()
        {
            // Detaches every entity from the session and discards changes not yet flushed, so call
            // ForceFlush first if they must be kept.
            HibernateTemplate.Clear();
        }

        #endregion

        #region Helpers para consulta

        /// <summary>
        /// Chains one Where per criterion in order, so the result is the AND of all of them. An
        /// empty sequence returns the query unfiltered, and a null one throws.
        /// </summary>
        protected IQueryable<C> AplicarCriterios<C>(IQueryable<C> consulta, IEnumerable<Expression<Func<C, bool>>> criterios)
        {
            foreach (var criterio in criterios)
            {
                consulta = consulta.Where(criterio);
            }
            return consulta;
        }

        protected IQueryable<TEntity> GetQuery<TEntity>(bool cachable, ISession session, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>
        {
            // Unlike the IQueryable FindAll, this method tolerates a null array and treats it as
            // no filter.
            if (where == null)
                where = new Expression<Func<TEntity, bool>>[] { };

            var query = AplicarCriterios(session.Query<TEntity>(), where);
            if (cachable)
            {
                query = query.Cacheable();
            }
            return query;
        }

        #endregion
    }
}
