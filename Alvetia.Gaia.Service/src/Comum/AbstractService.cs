/*
 * Base class for entity services. It holds the injected repository and a logger named after the
 * concrete subclass, requires each subclass to supply Validar, and implements activation and
 * deactivation for entities that implement IEntidadeRastreavel. The class-level attribute lets
 * methods join an existing transaction and roll back on BaseException, while the Ativar and
 * Inativar overloads require one. Key-based overloads load the entity with FindById and end in the
 * entity-plus-expression form, which checks the current state, flips Ativo and calls Update.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Common.Logging;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Domain.Exceptions;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Utils;
using Alvetia.Gaia.Resources;
using System;
using Spring.Transaction;
using Spring.Transaction.Interceptor;

namespace Alvetia.Gaia.Service.Comum
{
    [TransactionAttribute(TransactionPropagation.Supports, RollbackFor = new[] { typeof(BaseException) })]
    public abstract partial class AbstractService<TEntity, TKey, TRepository> : IAbstractService<TEntity, TKey>
        where TEntity : EntityWithTypedId<TKey>
        where TRepository : IAbstractRepository<TEntity, TKey>
    {
        #region Propriedades
        // Created with the runtime type, so log entries carry the subclass name rather than
        // AbstractService.
        protected ILog Log { get; set; }

        public TRepository Repository { get; set; }
        #endregion

        #region Construtores
        // Leaves Repository unset, so it must be assigned through the property before use.
        protected AbstractService()
        {
            Log = LogManager.GetLogger(GetType());
        }

        protected AbstractService(TRepository repository)
        {
            Repository = repository;
            Log = LogManager.GetLogger(GetType());
        }
        #endregion

        #region Metodos Abstratos
        // Returns the error messages for an entity; callers such as PerfilService treat an empty
        // collection as valid.
        public abstract ICollection<String> Validar(TEntity entity);

        #endregion

        [Transaction(TransactionPropagation.Required)]
        public virtual void Ativar(TEntity entity)
        {
            Ativar(entity, null);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Ativar(TKey key)
        {
            Ativar(FindById(key), null);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Ativar(TKey key, Expression<Func<TEntity, object>> propertyNomeExibicao)
        {
            Ativar(FindById(key), propertyNomeExibicao);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Ativar(TEntity entity, Expression<Func<TEntity, object>> propertyNomeExibicao)
        {
            // Entities without IEntidadeRastreavel have no Ativo flag, so status changes on them
            // are rejected.
            var entidadeRastreavel = entity as IEntidadeRastreavel;
            if (entidadeRastreavel == null)
                throw new ComumException(ComumResources.comum_entidade_erro_alterar_status);

            // When an expression is given, its value on this entity labels the error message;
            // otherwise a fixed generic label is used.
            var id = propertyNomeExibicao != null ? ExpressionUtils.GetFieldValue(entity, propertyNomeExibicao) : "o registro";

            // Activating a record that is already active is an error, not a no-op.
            if (entidadeRastreavel.Ativo)
                throw new ComumException(string.Format(ComumResources.comum_erro_ativar, id));

            entidadeRastreavel.Ativo = true;
            Update(entidadeRastreavel);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Inativar(TEntity entity)
        {
            Inativar(entity, null);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Inativar(TKey key)
        {
            Inativar(FindById(key), null);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Inativar(TKey key, Expression<Func<TEntity, object>> propertyNomeExibicao)
        {
            Inativar(FindById(key), propertyNomeExibicao);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Inativar(TEntity entity, Expression<Func<TEntity, object>> propertyNomeExibicao)
        {
            var entidadeRastreavel = entity as IEntidadeRastreavel;
            if (entidadeRastreavel == null)
                throw new ComumException(ComumResources.comum_entidade_erro_alterar_status);

            var id = propertyNomeExibicao != null ? ExpressionUtils.GetFieldValue(entity, propertyNomeExibicao) : string.Empty;

            // Deactivating an inactive record throws, named by the expression's value when one is
            // given.
            if (!entidadeRastreavel.Ativo)
                throw new ComumException(string.Format(ComumResources.comum_erro_inativar, id));

            entidadeRastreavel.Ativo = false;
            Update(entidadeRastreavel);
        }
    }
}
