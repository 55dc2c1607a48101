/*
 * Base for all entities. It carries a typed Id that SetAssignedIdTo can set, a serializable copy
 * of that Id, and a DelegateModel list that FindModel searches. Its persistence methods all
 * forward to the lazily resolved Repository, which is cached in a static field.
 */
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Comum.Model;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Utils;
using Alvetia.Gaia.Utils.Attributes;
using Newtonsoft.Json;

namespace Alvetia.Gaia.Domain.Comum
{
    [Serializable]
    public abstract class Entidade<TId, TEntity, R> : EntityWithTypedId<TId>, IHasAssignedId<TId>
        where TEntity : class
        where R : IAbstractRepository<TEntity, TId>
    {
        protected TId serializableId;

        [NonSerialized]
        private static R _repository;

     
        public virtual void SetAssignedIdTo(TId assignedId)
        {
            this.Id = assignedId;
        }

        public virtual TId SerializableId
        {
            // Id is copied into serializableId only while serializableId still holds default(TId).
            // With Id 0 the getter returns 0. Once Id becomes 42, the first read stores 42 and
            // returns it. If Id later changes to 50, the getter still returns 42, because the
            // stored value is no longer the default.
            get
            {
                if (Equals(serializableId, default(TId)) && !Equals(Id, serializableId))
                {
                    serializableId = Id;
                }

                return serializableId;
            }
            set { serializableId = value; }
        }

        private List<DelegateModel> _delegates;

        public virtual List<DelegateModel> Delegates
        {
            get { return _delegates; }
            set { _delegates = value; }
        }

        /// <summary>
        /// Delegates is not initialized here, so it is null unless assigned, and
        /// EntidadeUtils.FindModel receives it as it is.
        /// </summary>
        public virtual T FindModel<T>(string entryPoint, string modulo)
        {
            return EntidadeUtils.FindModel<T>(this.Delegates, entryPoint, modulo);
        }

        /// <summary>
        /// Unless one was assigned, resolves through ObjectFactory on the first read: by the name in
        /// DomainRepositoryAttribute when TEntity has one, otherwise by the type R. The static field
        /// is shared per closed generic type.
        /// </summary>
        public static R Repository
        {
            get
            {
                if (_repository != null)
                    return _repository;

                Type type = typeof(TEntity);
                DomainRepositoryAttribute att = AttributeHelper.GetAttribute<DomainRepositoryAttribute>(type);

                if (att != null)
                {
                    _repository = ObjectFactory.GetObject<R>(att.Name);
                }
                else
                {
                    _repository = ObjectFactory.GetObjectSingleType<R>();
                }
                return _repository;
            }

            set { _repository = value; }
        }

        /// <summary>
        /// Needs an exact runtime type match, so an instance of a subclass of type gives false.
        /// </summary>
        public virtual bool Is(Type type)
        {
            return GetType() == type;
        }

        public virtual object As(Type type)
        {
             // Convert.ChangeType returns this unchanged when type equals its runtime type. Any
             // other type needs IConvertible; otherwise InvalidCastException is thrown.
             return Convert.ChangeType(this, type);
        }

        /// <summary>
        /// Busca no repository uma instância específica
        /// </summary>
        public virtual TEntity FindById(TId id)
        {
            return Repository.FindById(id);
        }

        public virtual void SaveOrUpdate()
        {
            // `this as TEntity` gives null when the instance is not a TEntity, and that null is
            // what reaches the repository; Merge and Delete behave the same way.
            Repository.SaveOrUpdate(this as TEntity);
        }

        public virtual void Flush()
        {
            Repository.ForceFlush();
        }

        public virtual void Merge()
        {
            Repository.Merge(this as TEntity);
        }

        public virtual void Delete()
        {
            Repository.Delete(this as TEntity);
        }     
    }
}
