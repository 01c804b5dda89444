/*
 * Walks the unit tree stored in AppDbContext.Units through ParentId, collecting ids either up
 * toward the root or down through every descendant. Each step makes its own database query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Service.Models.DTO;
using Service.Core;
using Service.Models.AppDbContext;

namespace Service.Helpers
{
    public class HelperUtils
    {
        public static List<int> GetUnitWithParents(int unitId, AppDbContext ctx)
        {            
            var ret = new List<int>() { unitId };

            // A missing unit or a null or zero ParentId ends the recursion. The result runs from
            // the unit itself to its parent, then the grandparent, and on upward.
            var parentId = ctx.Units.Where(p => p.Id == unitId).Select(x => x.ParentId).FirstOrDefault();

            if (parentId > 0)
                ret.AddRange(GetUnitWithParents(parentId.Value, ctx));

            return ret;
        }

        public static List<int> GetUnitWithChildren(int unitId, AppDbContext ctx)
        {
            var ret = new List<int>() { unitId };

            // Depth-first: each child is followed by its whole subtree before the next sibling.
            var children = ctx.Units.Where(p => p.ParentId == unitId).Select(x => x.Id).ToList();

            if (children.Count > 0)
            {
                foreach (var child in children)
                    ret.AddRange(GetUnitWithChildren(child, ctx));
            }

            return ret;
        }
    }
}
