/*
 * Lets super-admin callers page through, rename and add book-language catalog rows in
 * AppDbContext.CatBookLanguages. The GET action hands off to a private helper that filters, counts
 * and pages the rows. The POST and PUT actions change or add a row and save at once, through the
 * context the base controller creates on first use.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Models;
using Service.Models.AppDbContext;
using System;
using System.Linq;

namespace Service.Controllers
{
    [Permission(Role.SuperAdmin)]
    public class AdminSuperBookLang : ApiController
    {
        public AdminSuperBookLang(UserService s) :base(s)
        {

        }

        [HttpGet]
        public PagePack<CatBookLanguageAutoDTO> Catalog_Get(int skip, int take, string search = "")
        {
            return Common_BookLanguagesCatalog_Get(AppDbContext, skip, take, search);
        }


        [HttpPost]
        public int Catalog_Change(string code, string name)
        {
            // Rows are matched by Code. An unknown code leaves the database untouched and returns
            // -1; a successful rename returns 1.
            var ent = AppDbContext.CatBookLanguages.FirstOrDefault(x => x.Code == code);
            if(ent==null)
            {
                return -1;
            }
            ent.Name = name;
            AppDbContext.SaveChanges();
            return 1;
        }

        [HttpPut]
        public int Catalog_Add(string code, string name)
        {
            AppDbContext.CatBookLanguages.Add(new CatBookLanguage() {Code=code, Name=name });
            AppDbContext.SaveChanges();
            return 1;
        }

        [NonAction]
        PagePack<CatBookLanguageAutoDTO> Common_BookLanguagesCatalog_Get(AppDbContext entity, int skip, int take, string search = "")
        {
            var q = entity.CatBookLanguages.AsQueryable();
            // An empty search skips filtering. Otherwise Code and Name are joined and matched
            // ignoring case, so "en" matches Code "en" or Name "French".
            if (search.Length > 0)
            {
                search = search.ToLower();
                q = q.Where(x => (x.Code + x.Name).ToLower().Contains(search));
            }
            // TotalRowCount counts the whole filtered set before paging, so skip=20, take=10 over
            // 25 matches returns 5 items with a total of 25. Ordering by Name, then Code, gives
            // Skip and Take a defined order.
            var res = new PagePack<CatBookLanguageAutoDTO>()
            {
                TotalRowCount = q.Count(),
                Items = q
                            .OrderBy(x => x.Name)
                            .ThenBy(x => x.Code)
                            .Skip(skip)
                            .Take(take)
                            .AsEnumerable()
                            .Select(x => (CatBookLanguageAutoDTO)x)
                            .ToList()
            };
            return res;
        }
    }
}
