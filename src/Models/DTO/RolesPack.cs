using Service.Core.Storage;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    /// <summary>
    /// Role set and, for each role, its sub-role set.
    /// </summary>
    public class RolesPack
    {
        /// <summary>
        /// набор ролей
        /// </summary>
        public HashSet<int> Roles { get; set; }
        /// <summary>
        /// Набор подролей к каждой роли
        /// </summary>
        public Dictionary<int, HashSet<int>> SubRoles { get; set; }
        /// <summary>
        /// Empty constructor for serializers. Both sets stay null until assigned.
        /// </summary>
        public RolesPack()
        {     
        }
        /// <summary>
        /// заполнение ролей и подролей
        /// </summary>
        /// <param name="ctx"></param>
        public RolesPack(UserContext ctx)
        {
            // Both sets are read under one lock on the context, so they match. They are stored as
            // returned, not copied, unlike in GentlePack.
            lock (ctx)
            {
                Roles = ctx.GetRoles();
                SubRoles = ctx.GetSubRoles();
            }
        }
    }
}
