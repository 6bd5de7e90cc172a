/*
 * A list holding one page of items, plus navigation flags worked out from a zero-based page index,
 * the page size and the total item count.
 */
using System.Collections.Generic;

namespace myFinance.Utils
{
    public class PagedList<T> : List<T>
    {
        public PagedList(IEnumerable<T> items, int pageIndex, int pageSize, int totalCount)
            : base(items)
        {
            PageIndex = pageIndex;
            HasPreviousPage = pageIndex > 0;
            // For page 2, size 10 and a total of 30, the check is 30 < 30, which is false, so this
            // is the last page.
            HasNextPage = (pageIndex + 1) * pageSize < totalCount;
        }

        public int PageIndex { get; private set; }
        public bool HasPreviousPage { get; private set; }
        public bool HasNextPage { get; private set; }
    }
}
