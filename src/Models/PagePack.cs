/*
 * Pairs an items list with a separate total row count.
 */
using System.Collections.Generic;

namespace Service.Models
{
    public class PagePack<T>
    {
        public int TotalRowCount { get; set; }
        public List<T> Items { get; set; }
    }
}
