/*
 * Administers units in the hierarchy: it creates a child under unitID, marks a unit deleted while
 * reattaching its children to its parent, and reads or overwrites a unit's fields, address and
 * parent. Each action calls SaveChanges once, so all of an action's edits are saved together.
 * Access is gated at class level by the Permission attribute with Role.AdminLibraryEdit and
 * Role.UnitID, and some actions repeat that attribute.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;
using Service.Models.AppDbContext;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Security.Claims;

namespace Service.Controllers
{
    [Permission(Role.AdminLibraryEdit, Role.UnitID)]
    public class AdminUnit : ApiController
    {
        UserService UserService;
        public AdminUnit(UserService s) : base(s)
        {
            UserService = s;
        }

        [HttpPut]
        public HierarchyUnit Create(int unitID, bool isDeleted)
        {
            // unitID here is the parent of the new unit. The unit's other fields keep their entity
            // defaults until Change fills them.
            var unit = new Unit() { IsDeleted = isDeleted, ParentId = unitID };
            AppDbContext.Units.Add(unit);
            AppDbContext.SaveChanges();
            // The result is built from the saved entity, so ID holds the new key. Subs is empty
            // because the unit has no children yet.
            return new HierarchyUnit()
            {
                ID = unit.Id,
                Name = unit.Name,
                NameFull = unit.NameFull,
                PositionName = unit.PositionName,
                IsRecordUnit = unit.IsRecordUnit,
                Subs = new List<HierarchyUnit>(),
                TypeID = unit.TypeId,
                AddressPrimary = unit.Address
            };
        }

        [HttpDelete]
        [Permission(Role.AdminLibraryEdit, Role.UnitID)]
        public int Remove(int unitID)
        {
            // This is a soft delete: the Units row stays with IsDeleted set, HeadLoginId is
            // cleared, and HeadSupplyLoginId is set to -1.
            var unit = AppDbContext.Units.FirstOrDefault(x => x.Id == unitID);
            unit.HeadLoginId = null;
            unit.HeadSupplyLoginId = -1;
            unit.IsDeleted = true;
            // Children move up to the removed unit's parent so they stay in the tree. Removing B
            // from A > B > C makes C a child of A.
            var children = AppDbContext.Units.Where(x => x.ParentId == unitID).ToList();
            foreach (var child in children)
            {
                child.ParentId = unit.ParentId;
            }
            // The unit's event trend, kind and celebration config rows, and its location-scoped
            // login roles, are hard-deleted in the same SaveChanges as the edits above.
            AppDbContext.UnitConfigDirEventTrends.RemoveRange(AppDbContext.UnitConfigDirEventTrends.Where(x => x.UnitId == unitID));
            AppDbContext.UnitConfigDirEventKinds.RemoveRange(AppDbContext.UnitConfigDirEventKinds.Where(x => x.UnitId == unitID));
            AppDbContext.UnitConfigDirEventCelebrations.RemoveRange(AppDbContext.UnitConfigDirEventCelebrations.Where(x => x.UnitId == unitID));
            AppDbContext.AuthLoginRoles.RemoveRange(AppDbContext.AuthLoginRoles.Where(x=> x.RoleTypeId == (int)RoleType.Location && x.RoleSubId == unitID));
            AppDbContext.SaveChanges();
            return 1;
        }

        [HttpPut]
        [Route("Address")]
        public int AddressSet(int unitID, string address)
        {
            var unit = AppDbContext.Units.FirstOrDefault(x => x.Id == unitID);
            unit.Address = address;
            AppDbContext.SaveChanges();
            return 1;
        }

        [HttpGet]
        [Route("InfoGet")]
        [Permission(Role.AdminLibraryEdit, Role.UnitID)]
        public UnitAutoDTO InfoGet(int unitID)
        {
            // Returns the matching Unit through a conversion to UnitAutoDTO.
            return AppDbContext.Units.Where(x => x.Id == unitID).FirstOrDefault();
        }

        [HttpPost]
        [Permission(Role.AdminLibraryEdit, Role.UnitID)]
        public int Change(int unitID, [FromBody] UnitAutoDTO unit)
        {
            // The body's Id must equal unitID; otherwise the call returns -10 and changes nothing.
            if (unitID != unit.Id)
            {
                return -10;
            }
            // IsDeleted is forced to false, so saving a unit through Change also restores a
            // removed one.
            unit.IsDeleted = false;
            var item = (Unit)unit;
            var storedUnit = AppDbContext.Units.FirstOrDefault(x => x.Id == unit.Id);
            // SetValues copies every matching property onto the tracked entity, so values left
            // empty in the body overwrite the stored ones.
            AppDbContext.Entry(storedUnit).CurrentValues.SetValues(item);
            AppDbContext.SaveChanges();
            return 1;
        }

        [HttpPost]
        [Route("ChangeMasterId")]
        [Permission(Role.AdminLibraryEdit, Role.UnitID)]
        public int ChangeUnitMasterID(int unitID, int unitMasterID)
        {
            var unit = AppDbContext.Units.FirstOrDefault(x => x.Id == unitID);
            // Sets ParentId directly; unitMasterID is not looked up first.
            unit.ParentId = unitMasterID;
            AppDbContext.SaveChanges();
            return 1;
        }
    }
}
