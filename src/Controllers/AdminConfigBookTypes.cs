/*
 * Manages a unit's book-type catalog in UnitConfigBookTypes, where each row is found by LocationId
 * and Code. Catalog_Get searches and pages the list, and the other actions add a row or change one
 * row's name, active flag or favorite flag. The modifying actions return -1 when no row matches
 * and 1 after saving, while Catalog_Add always returns 1.
 */
using Microsoft.AspNetCore.Mvc;
using Service.Core.Permission;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Core.Storage;
using System.Linq;

namespace Service.Controllers
{
    [Permission(Role.OwnerConfig, Role.UnitID)]
    public class AdminConfigBookTypes : ApiController
    {
        UserService UserService;
        public AdminConfigBookTypes(UserService s) : base(s)
        {
            UserService = s;
        }

        [HttpGet]
        public PagePack<UnitConfigBookTypeAutoDTO> Catalog_Get(int unitID, int skip, int take, string search = "")
        {
            var c = AppDbContext;
            var query = c.UnitConfigBookTypes.Where(x => x.LocationId == unitID);
            // The default empty search skips filtering; otherwise the lowered term is matched
            // against code plus name.
            if (search.Length > 0)
            {
                search = search.ToLower();
                query = query.Where(x => (x.Code + x.Name).ToLower().Contains(search));
            }
            // The count is taken before paging, so TotalRowCount covers all matches.
            var total = query.Count();
            var data = new PagePack<UnitConfigBookTypeAutoDTO>();
            data.TotalRowCount = total;
            // Because false sorts before true, negating the flags puts active rows first and
            // favorites first within each group. Name and then code break ties. The cast to
            // UnitConfigBookTypeAutoDTO runs in memory after AsEnumerable.
            data.Items = query.OrderBy(x => !x.IsActive).ThenBy(x => !x.IsFavorite).ThenBy(x => x.Name).ThenBy(x => x.Code).Skip(skip).Take(take).AsEnumerable()
                .Select(x => (UnitConfigBookTypeAutoDTO)x).ToList();
            return data;
        }

        [HttpPost]
        public int Catalog_Change(int unitID, string code, string name)
        {
            var c = AppDbContext;
            var item = c.UnitConfigBookTypes.FirstOrDefault(x => x.LocationId == unitID && x.Code == code);
            if (item== null)
            {
                return -1;
            }
            item.Name = name;
            c.SaveChanges();
            return 1;
        }

        [HttpPut]
        public int Catalog_Add(int unitID, string code, string name)
        {
            var c = AppDbContext;
            // Sets only location, code and name, so IsActive and IsFavorite keep whatever defaults
            // the entity gives them.
            c.UnitConfigBookTypes.Add(new UnitConfigBookType() { LocationId = unitID, Code = code, Name = name });
            c.SaveChanges();
            return 1;
        }

        [HttpPost]
        [Route("Active")]
        public int Catalog_SetActive(int unitID, string code, bool isActive)
        {
            var c = AppDbContext;
            var item = c.UnitConfigBookTypes.FirstOrDefault(x => x.LocationId == unitID && x.Code == code);
            if (item == null)
            {
                return -1;
            }
            item.IsActive = isActive;
            // Deactivating also clears favorite, so reactivating later leaves the row unfavorited.
            if (!isActive) item.IsFavorite = false;
            c.SaveChanges();
            return 1;
        }

        [HttpPost]
        [Route("Favorite")]
        public int Catalog_SetFavorite(int unitID, string code, bool isFavorite)
        {
            var c = AppDbContext;
            var item = c.UnitConfigBookTypes.FirstOrDefault(x => x.LocationId == unitID && x.Code == code);
            if (item == null)
            {
                return -1;
            }
            // Unlike Catalog_SetActive, this does not look at IsActive, so an inactive row can be
            // marked favorite.
            item.IsFavorite = isFavorite;
            c.SaveChanges();
            return 1;
        }
    }
}
