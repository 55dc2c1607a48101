/*
 * Builds one page of an NHibernate QueryOver result as a PagedList. It first counts the matching
 * rows with a separate query, then derives the page metadata from that count, and finally fetches
 * only the requested page's rows.
 */
using System;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using PagedList;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    /// <summary>
    /// Utilizado para a estendão da classe do PagedList, usado para qualquer tipo de coleção (IEnumerable),
    /// dessa forma, ela será responsável por tratar os dados vindo do banco de dados (nhibernate) 
    /// </summary>
    public class PagedListNHibernate<T> : BasePagedList<T>
    {
        public PagedListNHibernate(IQueryOver<T> superset, int pageNumber, int pageSize) : this(superset, pageNumber, pageSize, null)
        { }

        public PagedListNHibernate(IQueryOver<T> superset, int pageNumber, int pageSize, Expression<Func<T, Object>> fieldToDistinct)
        {
            // Page number and size must be at least 1, so the offsets below stay non-negative.
            if (pageNumber < 1)
                throw new ArgumentOutOfRangeException
                    ("pageNumber", pageNumber, "PageNumber cannot be below 1.");
            if (pageSize < 1)
                throw new ArgumentOutOfRangeException
                    ("pageSize", pageSize, "PageSize cannot be less than 1.");


            TotalItemCount = 0;

            if (superset != null)
            {
                // When a field is given, the total counts its distinct values instead of rows.
                if (fieldToDistinct != null)
                {
                    TotalItemCount = superset.ToRowCountQuery()
                        .Select(Projections.CountDistinct(fieldToDistinct))
                        .SingleOrDefault<int>();
                }
                else
                {
                   TotalItemCount = superset.RowCount();
                }
            }

            // set properties
            PageSize = pageSize;
            PageNumber = pageNumber;
            // Rounds up: 45 items at 20 per page give 3 pages, and no items give 0 pages.
            PageCount =
                TotalItemCount > 0
                    ? (int) Math.Ceiling(TotalItemCount/(Double) PageSize)
                    : 0;

            HasPreviousPage = (PageNumber > 1);
            HasNextPage = (PageNumber < PageCount);
            IsFirstPage = (PageNumber == 1);
            // With zero pages, page 1 still counts as the last page because of the >= comparison.
            IsLastPage = (PageNumber >= PageCount);
            FirstItemOnPage = (PageNumber - 1)*PageSize + 1;
            var lastItemOnPage = FirstItemOnPage + PageSize - 1;
            // On page 3 of 45 items at 20 per page, the items run from 41 to 60, clamped to 45.
            LastItemOnPage = lastItemOnPage > TotalItemCount
                                 ? TotalItemCount
                                 : lastItemOnPage;

            // A null query or a zero count skips the row query and leaves the page empty.
            if (superset != null && TotalItemCount > 0)
            {
                Subset.AddRange(pageNumber == 1
                    ? superset.Skip(0).Take(pageSize).List()
                    : superset.Skip((pageNumber - 1)*pageSize).Take(pageSize).List());
            }
        }
    }
}
