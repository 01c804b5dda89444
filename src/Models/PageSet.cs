/*
 * Items list with TotalCount held as a public field rather than a property.
 */
using System.Collections.Generic;

namespace Service.Models
{
    public class PageSet<T>
    {
        public int TotalCount;
        public List<T> Items { get; set; }
    }
}
