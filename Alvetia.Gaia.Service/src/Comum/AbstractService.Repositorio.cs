/*
 * Forwards AbstractService's data operations to its Repository. Reads are plain calls. Each write
 * carries Spring's [Transaction(Required)], so when called through Spring's transaction proxy it
 * joins the caller's transaction or starts one. Update<T> and the batch methods send entities of
 * the service's own type through the virtual Update or Insert, so a subclass's overrides still
 * apply to them. BatchInsert and BatchUpdate run in a single transaction and flush and clear the
 * session after every batchSize entities.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Utils.Comum;
using PagedList;
using Spring.Transaction;
using Spring.Transaction.Interceptor;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// The read and write operations, handed to the repository.
    /// </summary>
    public abstract partial class AbstractService<TEntity, TKey, TRepository>
    {
        public virtual TEntity FindById(TKey key)
        {
            return Repository.FindById(key);
        }

        public TEntity Find(bool cachable, params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.Find(cachable, where);
        }

        public TEntity Find(params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.Find(where);
        }

        public IList<TEntity> FindAllByIds(IList<TKey> keys)
        {
            return Repository.FindAllByIds(keys);
        }

        public void Evict(TEntity entity)
        {
            Repository.Evict(entity);
        }

        public void Refresh(TEntity entity)
        {
            Repository.Refresh(entity);
        }

        public IQueryable<TEntity> FindAll(bool cachable, params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.FindAll(cachable, where);
        }

        public IQueryable<T> FindAll<T>(bool cacheable, params Expression<System.Func<T, bool>>[] where)
        {
            return Repository.FindAll<T>(cacheable, where);
        }

        public IQueryable<T> FindAll<T>(params Expression<System.Func<T, bool>>[] where)
        {
            return Repository.FindAll<T>(where);
        }

        public IQueryable<TEntity> FindAll(params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.FindAll(where);
        }

        public IList<TEntity> FindAll(Order<TEntity> order)
        {
            return Repository.FindAll(order);
        }

        public IList<TEntity> FindAll(Order<TEntity> order, params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.FindAll(order, where);
        }

        public IPagedList<TEntity> FindAll(object example)
        {
            return Repository.FindAll(example);
        }

        public IPagedList<TEntity> FindAll(object example, Order<TEntity> order, int max, int page)
        {
            return Repository.FindAll(example, order, max, page);
        }

        public IPagedList<TEntity> FindAll(Order<TEntity> order, int max, int page, params Expression<System.Func<TEntity, bool>>[] where)
        {
            return Repository.FindAll(order, max, page, where);
        }

        public bool IsAttached(TEntity entity)
        {
            return Repository.IsAttached(entity);
        }

        /// <summary>
        /// Initializes the proxies one by one, in order. A call with no arguments does nothing, and
        /// passing a null array throws in the foreach.
        /// </summary>
        public void InitializeProxies(params object[] proxies)
        {
            foreach (var proxy in proxies)
                Repository.InitializeProxy(proxy);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Insert(TEntity entity)
        {
            Repository.Insert(entity);
        }

        /// <summary>
        /// Unlike Update&lt;T&gt;, this always calls the repository's generic Insert, so an
        /// override of Insert(TEntity) does not run for entities passed here.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void Insert<T>(T entity) where T : class
        {
            Repository.Insert(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Update(TEntity entity)
        {
            Repository.Update(entity);
        }

        /// <summary>
        /// An entity of this service's type goes through Update(TEntity), so a subclass's override applies.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void Update<T>(T entity) where T : class
        {
            // For example, a service over Usuario given a Usuario through Update<Usuario> goes on
            // to Update(Usuario); any other type goes straight to the repository.
            var own = entity as TEntity;
            if (own != null)
                Update(own);
            else
                Repository.Update(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public void Persist(TEntity entity)
        {
            Repository.Persist(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public void Persist<T>(T entity) where T : class
        {
            Repository.Persist(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public void SaveOrUpdate(TEntity entity)
        {
            Repository.SaveOrUpdate(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public void SaveOrUpdate<T>(T entity)
        {
            Repository.SaveOrUpdate(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Delete(TEntity entity)
        {
            Repository.Delete(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public void Delete<T>(T entity) where T : class
        {
            Repository.Delete(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Delete(TKey key)
        {
            Repository.Delete(key);
        }

        [Transaction(TransactionPropagation.Required)]
        public TEntity Merge(TEntity entity)
        {
            return Repository.Merge(entity);
        }

        [Transaction(TransactionPropagation.Required)]
        public T Merge<T>(T entity) where T : class
        {
            return Repository.Merge(entity);
        }

        /// <summary>
        /// Inserts through Insert(TEntity), flushing and clearing the session after each batchSize entities.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void BatchInsert(IList<TEntity> entities, int batchSize)
        {
            // The method group resolves to the non-generic Insert(TEntity), which is virtual, so a
            // subclass's Insert runs for each entity.
            Batch(entities, batchSize, Insert);
        }

        /// <summary>
        /// Updates through Update(TEntity), flushing and clearing the session after each batchSize entities.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void BatchUpdate(IList<TEntity> entities, int batchSize)
        {
            Batch(entities, batchSize, Update);
        }

        private void Batch(IList<TEntity> entities, int batchSize, System.Action<TEntity> action)
        {
            // With 5 entities and batchSize 2, the session is flushed and cleared after the 2nd
            // and 4th entities, and the 5th is left pending. An empty list does nothing. A
            // batchSize of 0 throws DivideByZeroException after the first entity has been handled.
            for (var i = 0; i < entities.Count; i++)
            {
                action(entities[i]);
                if ((i + 1) % batchSize == 0)
                    FlushAndClear();
            }
        }

        /// <summary>
        /// The flush comes before the clear, so pending changes are written before the session lets
        /// go of its entities.
        /// </summary>
        public void FlushAndClear()
        {
            Repository.ForceFlush();
            Repository.ClearCache();
        }
    }
}
