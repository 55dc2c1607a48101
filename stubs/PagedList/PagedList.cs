// Stand-in for the PagedList package: one page of a larger list, with the paging figures.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public interface IPagedList
    {
        int PageCount { get; }
        int TotalItemCount { get; }
        int PageNumber { get; }
        int PageSize { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
        bool IsFirstPage { get; }
        bool IsLastPage { get; }
        int FirstItemOnPage { get; }
        int LastItemOnPage { get; }
    }

    /// <summary>
    /// Unlike the PagedList package, this interface has no GetMetaData method.
    /// </summary>
    public interface IPagedList<out T> : IPagedList, IEnumerable<T>
    {
        T this[int index] { get; }
        int Count { get; }
    }

    /// <summary>Subclasses fill Subset with the page's items and set the figures.</summary>
    public abstract class BasePagedList<T> : IPagedList<T>
    {
        protected readonly List<T> Subset = new List<T>();

        protected BasePagedList() { }

        public int PageCount { get; protected set; }
        public int TotalItemCount { get; protected set; }
        public int PageNumber { get; protected set; }
        public int PageSize { get; protected set; }
        public bool HasPreviousPage { get; protected set; }
        public bool HasNextPage { get; protected set; }
        public bool IsFirstPage { get; protected set; }
        public bool IsLastPage { get; protected set; }
        public int FirstItemOnPage { get; protected set; }
        public int LastItemOnPage { get; protected set; }

        public T this[int index] { get { return Subset[index]; } }

        public int Count { get { return Subset.Count; } }

        public IEnumerator<T> GetEnumerator() { return Subset.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Page pageNumber (from 1) of size pageSize: the count is taken first, then Skip/Take.</summary>
    public class PagedList<T> : BasePagedList<T>
    {
        public PagedList(IQueryable<T> superset, int pageNumber, int pageSize)
        {
            if (pageNumber < 1)
                throw new ArgumentOutOfRangeException("pageNumber", pageNumber, "PageNumber cannot be below 1.");
            if (pageSize < 1)
                throw new ArgumentOutOfRangeException("pageSize", pageSize, "PageSize cannot be less than 1.");
            TotalItemCount = superset == null ? 0 : superset.Count();
            PageSize = pageSize;
            PageNumber = pageNumber;
            PageCount = TotalItemCount > 0 ? (int)Math.Ceiling(TotalItemCount / (double)pageSize) : 0;
            HasPreviousPage = pageNumber > 1;
            HasNextPage = pageNumber < PageCount;
            IsFirstPage = pageNumber == 1;
            IsLastPage = pageNumber >= PageCount;
            FirstItemOnPage = (pageNumber - 1) * pageSize + 1;
            LastItemOnPage = Math.Min(FirstItemOnPage + pageSize - 1, TotalItemCount);
            if (TotalItemCount > 0)
                Subset.AddRange(superset.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList());
        }
    }

    /// <summary>Items already cut to one page, with the figures of the page they came from.</summary>
    public class StaticPagedList<T> : BasePagedList<T>
    {
        public StaticPagedList(IEnumerable<T> subset, IPagedList metaData)
        {
            TotalItemCount = metaData.TotalItemCount;
            PageSize = metaData.PageSize;
            PageNumber = metaData.PageNumber;
            PageCount = metaData.PageCount;
            HasPreviousPage = metaData.HasPreviousPage;
            HasNextPage = metaData.HasNextPage;
            IsFirstPage = metaData.IsFirstPage;
            IsLastPage = metaData.IsLastPage;
            FirstItemOnPage = metaData.FirstItemOnPage;
            LastItemOnPage = metaData.LastItemOnPage;
            Subset.AddRange(subset);
        }
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IQueryable<T> superset, int pageNumber, int pageSize)
        {
            return new PagedList<T>(superset, pageNumber, pageSize);
        }
    }
}
