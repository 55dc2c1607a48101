/*
 * Implements ISessionFactory as a thin wrapper. The constructor only stores a Lazy that will call
 * config.BuildSessionFactory, and every member forwards to the factory that Lazy produces. The
 * real factory is built on the first call to any member, not when the wrapper is created, so
 * configuration errors surface at that call. Every later call goes to that same instance. Lazy's
 * default mode is thread-safe, so concurrent first calls build the factory once. Changes made to
 * config after construction but before first use are included in the build.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using global::NHibernate;
using global::NHibernate.Cfg;
using global::NHibernate.Engine;
using global::NHibernate.Metadata;
using global::NHibernate.Stat;

namespace Alvetia.Gaia.Repository.NHibernate
{
    /// <summary>
    /// Session factory used in multi-tenant mode: every call is handed to the factory built from the
    /// configuration on first use.
    /// </summary>
    public class SimpleDelegatingSessionFactory : ISessionFactory
    {
        /// <summary>
        /// A Lazy built with a delegate uses ExecutionAndPublication mode. If BuildSessionFactory
        /// throws, the same exception is thrown again on every later access, and no rebuild is
        /// tried.
        /// </summary>
        private readonly Lazy<ISessionFactory> target;

        public SimpleDelegatingSessionFactory(Configuration config)
        {
            // The method group is bound to this config instance now, but BuildSessionFactory runs
            // later, inside the first read of target.Value.
            target = new Lazy<ISessionFactory>(config.BuildSessionFactory);
        }

        /// <summary>
        /// Every member goes through this property. Even IsClosed, Close and Dispose therefore
        /// build the factory when it does not exist yet.
        /// </summary>
        private ISessionFactory Target { get { return target.Value; } }

        public ICollection<string> DefinedFilterNames => Target.DefinedFilterNames;
        public bool IsClosed => Target.IsClosed;
        public IStatistics Statistics => Target.Statistics;
        /// <summary>
        /// Dispose and Close act on the inner factory, which is the only resource the wrapper
        /// holds.
        /// </summary>
        public void Dispose() => Target.Dispose();
        public void Close() => Target.Close();
        /// <summary>
        /// The async members pass the cancellation token through unchanged and return the inner
        /// factory's task.
        /// </summary>
        public Task CloseAsync(CancellationToken cancellationToken = default) => Target.CloseAsync(cancellationToken);
        public void Evict(Type persistentClass) => Target.Evict(persistentClass);
        public void Evict(Type persistentClass, object id) => Target.Evict(persistentClass, id);
        public Task EvictAsync(Type persistentClass, CancellationToken cancellationToken = default) => Target.EvictAsync(persistentClass, cancellationToken);
        public Task EvictAsync(Type persistentClass, object id, CancellationToken cancellationToken = default) => Target.EvictAsync(persistentClass, id, cancellationToken);
        public void EvictCollection(string roleName) => Target.EvictCollection(roleName);
        public void EvictCollection(string roleName, object id) => Target.EvictCollection(roleName, id);
        public Task EvictCollectionAsync(string roleName, CancellationToken cancellationToken = default) => Target.EvictCollectionAsync(roleName, cancellationToken);
        public Task EvictCollectionAsync(string roleName, object id, CancellationToken cancellationToken = default) => Target.EvictCollectionAsync(roleName, id, cancellationToken);
        public void EvictEntity(string entityName) => Target.EvictEntity(entityName);
        public void EvictEntity(string entityName, object id) => Target.EvictEntity(entityName, id);
        public Task EvictEntityAsync(string entityName, CancellationToken cancellationToken = default) => Target.EvictEntityAsync(entityName, cancellationToken);
        public Task EvictEntityAsync(string entityName, object id, CancellationToken cancellationToken = default) => Target.EvictEntityAsync(entityName, id, cancellationToken);
        public void EvictQueries() => Target.EvictQueries();
        public void EvictQueries(string cacheRegion) => Target.EvictQueries(cacheRegion);
        public Task EvictQueriesAsync(CancellationToken cancellationToken = default) => Target.EvictQueriesAsync(cancellationToken);
        public Task EvictQueriesAsync(string cacheRegion, CancellationToken cancellationToken = default) => Target.EvictQueriesAsync(cacheRegion, cancellationToken);
        public IDictionary<string, IClassMetadata> GetAllClassMetadata() => Target.GetAllClassMetadata();
        public IDictionary<string, ICollectionMetadata> GetAllCollectionMetadata() => Target.GetAllCollectionMetadata();
        public IClassMetadata GetClassMetadata(Type persistentClass) => Target.GetClassMetadata(persistentClass);
        public IClassMetadata GetClassMetadata(string entityName) => Target.GetClassMetadata(entityName);
        public ICollectionMetadata GetCollectionMetadata(string roleName) => Target.GetCollectionMetadata(roleName);
        public ISession GetCurrentSession() => Target.GetCurrentSession();
        public FilterDefinition GetFilterDefinition(string filterName) => Target.GetFilterDefinition(filterName);
        /// <summary>
        /// Sessions are opened by the inner factory, so it is the factory they belong to, not this
        /// wrapper.
        /// </summary>
        public ISession OpenSession() => Target.OpenSession();
        public ISession OpenSession(DbConnection connection) => Target.OpenSession(connection);
        public ISession OpenSession(DbConnection conn, IInterceptor sessionLocalInterceptor) => Target.OpenSession(conn, sessionLocalInterceptor);
        public ISession OpenSession(IInterceptor sessionLocalInterceptor) => Target.OpenSession(sessionLocalInterceptor);
        public IStatelessSession OpenStatelessSession() => Target.OpenStatelessSession();
        public IStatelessSession OpenStatelessSession(DbConnection connection) => Target.OpenStatelessSession(connection);
        public ISessionBuilder WithOptions() => Target.WithOptions();
        public IStatelessSessionBuilder WithStatelessOptions() => Target.WithStatelessOptions();
    }
}
