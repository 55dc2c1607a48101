using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Alvetia.Gaia.Domain.Comum.Model
{
    /// <summary>
    /// Marks a property that is part of the object's business key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DomainSignatureAttribute : Attribute
    {
    }

    /// <summary>
    /// Equality by the [DomainSignature] properties; an object without any is equal only to itself.
    /// </summary>
    [Serializable]
    public abstract class BaseObject
    {
        public override bool Equals(object obj)
        {
            var other = obj as BaseObject;
            if (ReferenceEquals(this, other))
                return true;
            return other != null && GetTypeUnproxied() == other.GetTypeUnproxied() && HasSameObjectSignatureAs(other);
        }

        public override int GetHashCode()
        {
            var properties = GetSignatureProperties().ToList();
            if (!properties.Any())
                return base.GetHashCode();
            return properties.Aggregate(GetTypeUnproxied().GetHashCode(), (hash, p) => hash * 31 ^ (p.GetValue(this, null) ?? 0).GetHashCode());
        }

        public virtual bool HasSameObjectSignatureAs(BaseObject compareTo)
        {
            var properties = GetSignatureProperties().ToList();
            return properties.Any() && properties.All(p => Equals(p.GetValue(this, null), p.GetValue(compareTo, null)));
        }

        protected virtual IEnumerable<PropertyInfo> GetSignatureProperties()
        {
            return GetTypeUnproxied().GetProperties().Where(p => p.IsDefined(typeof(DomainSignatureAttribute), true));
        }

        /// <summary>
        /// Called on a lazy-loading proxy, the call reaches the real object and gives the entity's own type.
        /// </summary>
        protected virtual Type GetTypeUnproxied()
        {
            return GetType();
        }
    }

    public interface IEntityWithTypedId<TId>
    {
        TId Id { get; }
    }

    public interface IHasAssignedId<TId>
    {
        void SetAssignedIdTo(TId assignedId);
    }

    /// <summary>
    /// An entity with an identity. Once persistent it equals the objects of its type with the same Id;
    /// while transient it compares by its domain signature. The hash code is fixed at its first use so
    /// that the entity stays findable in a set after it is saved.
    /// </summary>
    [Serializable]
    public abstract class EntityWithTypedId<TId> : ValidatableObject, IEntityWithTypedId<TId>
    {
        [NonSerialized]
        private int? cachedHashCode;

        public virtual TId Id { get; protected set; }

        public virtual bool IsTransient()
        {
            return Id == null || Id.Equals(default(TId));
        }

        public override bool Equals(object obj)
        {
            var other = obj as EntityWithTypedId<TId>;
            if (ReferenceEquals(this, other))
                return true;
            if (other == null || GetTypeUnproxied() != other.GetTypeUnproxied())
                return false;
            if (!IsTransient() && !other.IsTransient())
                return Id.Equals(other.Id);
            return HasSameObjectSignatureAs(other);
        }

        public override int GetHashCode()
        {
            if (!cachedHashCode.HasValue)
                cachedHashCode = IsTransient() ? base.GetHashCode() : GetTypeUnproxied().GetHashCode() * 31 ^ Id.GetHashCode();
            return cachedHashCode.Value;
        }
    }
}
