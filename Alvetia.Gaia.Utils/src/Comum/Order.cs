using System;
using System.Linq;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Utils.Comum
{
    /// <summary>
    /// Ordering of a query by one property, ascending unless Asc is false.
    /// </summary>
    public class Order<T>
    {
        public Order(string propertyName)
        {
            var parameter = Expression.Parameter(typeof(T), "x");
            Property = Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(parameter, propertyName), typeof(object)), parameter);
            PropertyName = propertyName;
            Asc = true;
        }

        public Order(Expression<Func<T, object>> property, bool asc)
        {
            Property = property;
            Asc = asc;
        }

        public Expression<Func<T, object>> Property { get; private set; }

        public bool Asc { get; private set; }

        public string PropertyName { get; set; }

        /// <summary>
        /// Orders by the property itself (not its boxed value) so that the query provider can translate it.
        /// </summary>
        public IQueryable<T> ApplyOrdering(IQueryable<T> query)
        {
            var body = Property.Body is UnaryExpression && Property.Body.NodeType == ExpressionType.Convert ? ((UnaryExpression)Property.Body).Operand : Property.Body;
            var keySelector = Expression.Lambda(body, Property.Parameters);
            var call = Expression.Call(typeof(Queryable), Asc ? "OrderBy" : "OrderByDescending", new[] { typeof(T), body.Type }, query.Expression, Expression.Quote(keySelector));
            return query.Provider.CreateQuery<T>(call);
        }
    }
}
