using System;
using NHibernate;
using PagedList;
using System.Linq.Expressions;
using Alvetia.Gaia.Utils.Comum;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    
    /// <summary>
    /// Paginações de listas, utilizando princípios de IEnumerable, mas adaptando para as funções do NHibernate
    /// </summary>
    public static class NHibernateExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IQueryOver<T> superset, int pageNumber, int pageSize)
        {
            // A null distinct field means the total counts rows, not distinct values.
            return superset.ToPagedList(pageNumber, pageSize, null);
        }

        /// <summary>
        /// When fieldToDistinct is given, the total counts the distinct values of that property
        /// instead of rows.
        /// </summary>
        public static IPagedList<T> ToPagedList<T>(this IQueryOver<T> superset, int pageNumber, int pageSize, Expression<Func<T, Object>> fieldToDistinct)
        {
            return new PagedListNHibernate<T>(superset, pageNumber, pageSize, fieldToDistinct);
        }

       /// <summary>
       /// Estende do queryover do nhibernate as configurações de controle de ordenação 
       /// </summary>
        public static IQueryOver<T, T> OrderBy<T>(this IQueryOver<T, T> query, Order<T> order) where T : class
        {
            // Asc false sorts descending. Each call appends a sort key after any keys added
            // earlier.
            return order.Asc ? query.OrderBy(order.Property).Asc : query.OrderBy(order.Property).Desc;
        }
    }
}
