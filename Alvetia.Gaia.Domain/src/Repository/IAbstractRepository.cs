/*
 * Declares the repository contracts. IAbstractRepository<TEntity, TKey> covers one entity type:
 * single and bulk lookups, LINQ queries, ordered and paged lists, session control, and writes. The
 * empty or nearly empty interfaces below specialise it per entity. IDefaultReadableRepository
 * offers the same reads as generic methods over any entity with an int Id. Services reach these
 * through AbstractService, which passes the arguments on unchanged and adds transactions to the
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Utils.Comum;
using PagedList;

namespace Alvetia.Gaia.Domain.Repository
{
    /// <summary>
    /// Repository of one entity type: lookups, queries and the unit-of-work operations.
    /// </summary>
    public interface IAbstractRepository<TEntity, TKey> where TEntity : class
    {
        /// <summary>
        /// Evict, Refresh, IsAttached, ClearCache, ForceFlush and InitializeProxy work on the
        /// persistence session rather than on query results. AbstractService.FlushAndClear calls
        /// ForceFlush and then ClearCache, in that order.
        /// </summary>
        void Evict(TEntity entity);
        TEntity FindById(TKey key);
        /// <summary>
        /// Find gives a single entity. The overload with a bool adds a flag for caching the query.
        /// Every where parameter takes any number of predicate expressions.
        /// </summary>
        TEntity Find(params Expression<Func<TEntity, bool>>[] where);
        TEntity Find(bool cachable, params Expression<Func<TEntity, bool>>[] where);
        IQueryable<TEntity> FindAll(params Expression<Func<TEntity, bool>>[] where);
        /// <summary>
        /// The generic FindAll&lt;T&gt; overloads query a type T other than TEntity through the
        /// same repository, with no constraint on T.
        /// </summary>
        IQueryable<T> FindAll<T>(params Expression<Func<T, bool>>[] where);
        IQueryable<T> FindAll<T>(bool cacheable, params Expression<Func<T, bool>>[] where);
        IQueryable<TEntity> FindAll(bool cachable, params Expression<Func<TEntity, bool>>[] where);
        IList<TEntity> FindAllByIds(IList<TKey> keys);
        void Refresh(TEntity entity);
        bool IsAttached(TEntity entity);
        void ClearCache();
        /// <summary>
        /// The example-object overloads take an object as the filter and return a paged list. The
        /// shorter one takes no order, page size or page number.
        /// </summary>
        IPagedList<TEntity> FindAll(object example);
        IPagedList<TEntity> FindAll(object example, Order<TEntity> order, int max, int page);
        IList<TEntity> FindAll(Order<TEntity> order);
        IList<TEntity> FindAll(Order<TEntity> order, params Expression<Func<TEntity, bool>>[] where);
        /// <summary>
        /// max and page choose which slice of the ordered, filtered result the IPagedList holds.
        /// </summary>
        IPagedList<TEntity> FindAll(Order<TEntity> order, int max, int page, params Expression<Func<TEntity, bool>>[] where);
        /// <summary>
        /// The parameter is typed object, so any lazy proxy can be passed.
        /// AbstractService.InitializeProxies calls this once for each argument.
        /// </summary>
        void InitializeProxy(object proxy);
        void ForceFlush();
        void Insert(TEntity entity);
        void Insert<T>(T entity) where T : class;
        void Persist(TEntity entity);
        void Persist<T>(T entity) where T : class;
        void Update(TEntity entity);
        void Update<T>(T entity) where T : class;
        void Delete(TEntity entity);
        /// <summary>
        /// Deletes by key, without the caller loading the entity first.
        /// </summary>
        void Delete(TKey key);
        void Delete<T>(T entity) where T : class;
        void SaveOrUpdate(TEntity entity);
        /// <summary>
        /// Unlike the other generic writes, SaveOrUpdate&lt;T&gt; puts no class constraint on T.
        /// </summary>
        void SaveOrUpdate<T>(T entity);
        /// <summary>
        /// Merge is the only write that returns a value: a TEntity, or a T for the generic
        /// overload.
        /// </summary>
        TEntity Merge(TEntity entity);
        T Merge<T>(T entity) where T : class;
    }

    /// <summary>
    /// Declared in this namespace, unlike the other entity repositories here, which sit under
    /// Alvetia.Gaia.Repository namespaces.
    /// </summary>
    public interface IParametroRepository : IAbstractRepository<Parametro, int>
    {
    }

    /// <summary>
    /// Read access to any entity with an int Id.
    /// </summary>
    public interface IDefaultReadableRepository
    {
        /// <summary>
        /// Each method is generic over the entity and constrained to EntityWithTypedId&lt;int&gt;,
        /// so one implementation can serve every such type. It mirrors the read and session members
        /// of IAbstractRepository and has no insert, update or delete.
        /// </summary>
        TEntity FindById<TEntity>(int key) where TEntity : EntityWithTypedId<int>;
        IList<TEntity> FindAllByIds<TEntity>(IList<int> keys) where TEntity : EntityWithTypedId<int>;
        TEntity Find<TEntity>(params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        TEntity Find<TEntity>(bool cachable, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        void Evict<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>;
        void Refresh<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>;
        IQueryable<TEntity> FindAll<TEntity>(params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        IQueryable<TEntity> FindAll<TEntity>(bool cacheable, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        IList<TEntity> FindAll<TEntity>(Order<TEntity> order) where TEntity : EntityWithTypedId<int>;
        IList<TEntity> FindAll<TEntity>(Order<TEntity> order, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        IPagedList<TEntity> FindAll<TEntity>(Order<TEntity> order, int max, int page, params Expression<Func<TEntity, bool>>[] where) where TEntity : EntityWithTypedId<int>;
        IPagedList<TEntity> FindAll<TEntity>(object example) where TEntity : EntityWithTypedId<int>;
        IPagedList<TEntity> FindAll<TEntity>(object example, Order<TEntity> order, int max, int page) where TEntity : EntityWithTypedId<int>;
        bool IsAttached<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<int>;
        void ForceFlush();
        void ClearCache();
    }
}

namespace Alvetia.Gaia.Repository.Acesso
{
    using Alvetia.Gaia.Domain.Acesso;
    using Alvetia.Gaia.Domain.Repository;
    using Alvetia.Gaia.Domain.ViewModel.Acesso;

    public interface IUsuarioRepository : IAbstractRepository<Usuario, int>
    {
        /// <summary>
        /// Users of one profile, given by its id, as an ordered page.
        /// </summary>
        IPagedList<Usuario> FindAllUsuariosByPerfil(int idPerfil, Order<Usuario> order, int max, int page);
        /// <summary>
        /// Takes any number of permission names in a single call.
        /// </summary>
        IList<Usuario> FindAllUsuariosByPermissao(params string[] permissao);
    }

    public interface IPerfilRepository : IAbstractRepository<Perfil, int>
    {
        /// <summary>
        /// Returns untyped objects and takes an explicit limit on the result size ahead of the
        /// permission names.
        /// </summary>
        IList<object> FindAllPerfilAnonimoByPermissao(int maximoResultadoConsulta, params string[] permissoes);
    }

    public interface IPermissaoRepository : IAbstractRepository<Permissao, int>
    {
        /// <summary>
        /// These lookups go both ways between logins and permission names, as string arrays.
        /// IsUsuarioInPermissao gives a yes-or-no answer for one login against several permissions.
        /// </summary>
        string[] FindAllLoginsByPermissao(string permissao, string login);
        string[] FindAllPermissoesByLogin(string login);
        string[] FindAllLoginByPermissao(string permissao);
        bool IsUsuarioInPermissao(string login, params string[] permissoes);
        /// <summary>
        /// Returns view models with their Permissao lists rather than entities, selected by
        /// permission type names.
        /// </summary>
        IList<CategoriaPermissaoViewModel> FindAllCategoriaPermissaoByTipoPermissao(params string[] nomesTipo);
    }

    public interface IControleDispositivoRepository : IAbstractRepository<ControleDispositivo, int>
    {
    }
}

namespace Alvetia.Gaia.Repository.Comum
{
    using Alvetia.Gaia.Domain.Comum;
    using Alvetia.Gaia.Domain.Repository;

    /// <summary>
    /// These add nothing to IAbstractRepository. Each gives the base class of one entity a
    /// repository type to name.
    /// </summary>
    public interface IArquivoRepository : IAbstractRepository<Arquivo, int> { }

    public interface IClienteRepository : IAbstractRepository<Cliente, int> { }

    public interface IFiltroRepository : IAbstractRepository<Filtro, int> { }

    public interface IModuloSistemaRepository : IAbstractRepository<ModuloSistema, int> { }

    public interface ITagRepository : IAbstractRepository<Tag, int> { }
}

namespace Alvetia.Gaia.Repository.Comum.Atividade
{
    using Alvetia.Gaia.Domain.Comum.Atividade;
    using Alvetia.Gaia.Domain.Repository;

    public interface IAtividadeRepository : IAbstractRepository<AtividadeBase, int> { }
}
