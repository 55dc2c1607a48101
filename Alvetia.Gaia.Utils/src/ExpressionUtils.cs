using System;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Utils
{
    public static class ExpressionUtils
    {
        /// <summary>
        /// The value of the property the expression points to, read from the entity.
        /// </summary>
        public static object GetFieldValue<TEntity>(TEntity entity, Expression<Func<TEntity, object>> property)
        {
            return property.Compile()(entity);
        }
    }
}
