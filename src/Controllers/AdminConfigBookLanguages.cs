/*
 * Serves a unit's book-language settings: Codes_Get lists the configured languages with their
 * catalog names, Codes_Add and Codes_Remove insert or delete the unit's link row for a code, and
 * SetDefault chooses the default among the unit's own rows. Each action uses AppDbContext and
 * saves at once, so the actions need no particular call order.
 */
using Microsoft.AspNetCore.Mvc;
using Service.Core.Permission;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Core.Storage;
using Service.Helpers;
using System.Linq;
using System.Collections.Generic;
using System;
using Service.Models.DTO;

namespace Service.Controllers
{
    [Permission(Role.OwnerConfig, Role.UnitID)]
    public class AdminConfigBookLanguages : ApiController
    {
        public AdminConfigBookLanguages(UserService s) : base(s)
        { }

        [HttpGet]
        public PagePack<AdminConfigBookLanguagesRow> Codes_Get(int unitID, int skip, int take, string search = "")
        {
            var context = AppDbContext;
            var found = HelperUtils.GetUnitWithParents(unitID, context);
            // This is an inner join, so only catalog languages with a config row for a unit in
            // found appear. A code configured on two of those units yields two rows.
            var query = context.CatBookLanguages.Join(context.UnitConfigBookLanguages.Where(y => found.Contains(y.UnitId)), x => x.Code, y => y.Code, (x, y) => new { x.Code, x.Name, y.IsDefault, y.UnitId });
            if (!string.IsNullOrEmpty(search))
            {
                search = search.ToLower();
                // Code and name are concatenated before matching. For code "en" and name
                // "English", the term "nen" matches "enenglish".
                query = query.Where(x => (x.Code + x.Name).ToLower().Contains(search));
            }
            // Paging runs in the query, and AsEnumerable moves the row shaping into memory.
            // IsChosen is always true because only joined rows exist, and IsInherit marks rows
            // whose UnitId is not unitID.
            var items = query.OrderBy(x => x.Code).Skip(skip).Take(take).AsEnumerable().Select(x => new AdminConfigBookLanguagesRow
            {
                Code = x.Code,
                Name = x.Name,
                IsChosen = true,
                IsDefault = x.IsDefault,
                IsInherit = x.UnitId != unitID
            }).ToList();
            // TotalRowCount is a second count over the filtered, unpaged query, so it can exceed
            // Items.Count.
            return new PagePack<AdminConfigBookLanguagesRow>
            {
                TotalRowCount = query.Count(),
                Items = items
            };
        }

        [HttpPut]
        public int Codes_Add(int unitID, string code)
        {
            var c = AppDbContext;
            c.UnitConfigBookLanguages.Add(new UnitConfigBookLanguage() { UnitId = unitID, Code = code });
            c.SaveChanges();
            return 1;
        }

        [HttpDelete]
        public int Codes_Remove(int unitID, string code)
        {
            var c = AppDbContext;
            var lang = c.UnitConfigBookLanguages.FirstOrDefault(x => x.UnitId == unitID && x.Code == code);
            // Returns 0 when the unit has no row for the code, and -1 after deleting it.
            if (lang == null)
                return 0;
            c.UnitConfigBookLanguages.Remove(lang);
            c.SaveChanges();
            return -1;
        }

        [HttpPost]
        [Route("Default")]
        public int SetDefault(int unitID, string code)
        {
            var c = AppDbContext;
            // Only rows owned by unitID change, and inherited rows keep their flag. If code
            // matches none of them, every row ends up not default.
            var codes = c.UnitConfigBookLanguages.Where(x => x.UnitId == unitID).ToList();
            foreach (var i in codes)
            {
                i.IsDefault = false;
                if (i.Code == code)
                {
                    i.IsDefault = true;
                }
            }
            c.SaveChanges();
            return 1;
        }
    }
}
