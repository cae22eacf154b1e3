/*
 * One page of a list: the rows of that page, with the 1-based page number, the page size and the
 * count of all rows the query matched.
 */
using System.Collections.Generic;
using System.Linq;

namespace HMQ.Contract
{
    public class PagedList<T> : List<T>
    {
        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
        public int TotalCount { get; private set; }

        /// <summary>
        /// page is the 1-based page number, total the rows per page.
        /// </summary>
        public PagedList(IQueryable<T> source, int page, int total)
        {
            PageIndex = page;
            PageSize = total;
            TotalCount = source.Count();
            AddRange(source.Skip((page - 1) * total).Take(total));
        }
    }
}
