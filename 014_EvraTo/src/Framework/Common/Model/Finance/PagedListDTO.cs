using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One page of items with its paging state, fixed when constructed.
    /// </summary>
    public class PagedListDTO<T>
    {
        public int TotalItemCount { get; set; }
        /// <summary>
        /// Private setters, so only the constructor sets these values.
        /// </summary>
        public int PageSize { get; private set; }
        public int PageCount { get; private set; }
        public int PageNumber { get; private set; }
        /// <summary>
        /// HasPreviousPage and HasNextPage are computed on each read; e.g. page 2 of 3 has both.
        /// </summary>
        public bool HasPreviousPage => PageNumber > 1;
        public bool HasNextPage => PageNumber < PageCount;
        public bool IsFirstPage { get; private set; }
        public bool IsLastPage { get; private set; }
        public List<T> Items { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PagedListDTO{T}" /> class.
        /// </summary>
        /// <param name="items">The items to put in the list.</param>
        /// <param name="totalItemCount">The total number of records in the datasource.</param>
        /// <param name="pageCount">The number of pages after paging is applied.</param>
        /// <param name="pageNumber">The current page number.</param>
        /// <param name="pageSize">The current page size.</param>
        public PagedListDTO(
            IEnumerable<T> items,
            int totalItemCount,
            int pageCount,
            int pageNumber, int pageSize)
        {
            TotalItemCount = totalItemCount;
            PageSize = pageSize;
            PageCount = pageCount;
            PageNumber = pageNumber;
            // IsFirstPage only for page 1; IsLastPage also for pages past the count, e.g. 4 of 3.
            IsFirstPage = PageNumber == 1;
            // With no pages, page 1 is both first and last and HasNextPage is false.
            IsLastPage = PageNumber >= PageCount;
            // A new list, so later changes to the caller's sequence don't affect Items; null items
            // throws.
            Items = new List<T>(items);
        }
    }
}
