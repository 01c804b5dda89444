/*
 * Lists and edits the age ranges configured for a unit. AgeRanges_Get returns ranges whose UnitId
 * is in the set from HelperUtils.GetUnitWithParents and flags those not owned by unitID as
 * inherited. AgeRange_Set and AgeRanges_Remove only match rows whose UnitId equals unitID, so an
 * inherited range is never changed or removed through them.
 */
using Microsoft.AspNetCore.Mvc;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models.AppDbContext;
using System.Collections.Generic;
using System.Linq;

namespace Service.Controllers
{
    [Permission(Role.OwnerConfig, Role.UnitID)]
    public class AdminConfigCommon : ApiController
    {
        UserService UserService;
        public AdminConfigCommon(UserService s) : base(s)
        {
            UserService = s;
        }

        [HttpGet]
        [Route("AgeRanges")]
        public List<WebAdminConfigAgeRangesGet_Result> AgeRanges_Get(int unitID)
        {
            var units = HelperUtils.GetUnitWithParents(unitID, AppDbContext);
            var ranges = AppDbContext.UnitConfigAgeRanges.Where(x => units.Contains(x.UnitId)).AsEnumerable().Select(x => new WebAdminConfigAgeRangesGet_Result()
            {
                ID = x.Id,
                AgeMax = x.AgeMax,
                AgeMin = x.AgeMin,
                IsInherit = x.UnitId != unitID,
                RangeName = x.RangeName,
                RangeNameSummary = x.RangeNameSummary,
                UnitID = x.UnitId
            }).ToList();
            return ranges;
        }

        [HttpPost]
        [Route("AgeRanges")]
        public int AgeRange_Set(int unitID, int ageRangeID, string name, string nameSum, int ageMin, int ageMax)
        {
            var c = AppDbContext;
            // The lookup needs both the ID and the owning unit. An ageRangeID of 0, or of an
            // inherited range, falls to the insert branch and creates a new range for unitID.
            var range = c.UnitConfigAgeRanges.FirstOrDefault(x => x.UnitId == unitID && x.Id == ageRangeID);
            if (range != null)
            {
                range.RangeName = name;
                range.RangeNameSummary = nameSum;
                range.AgeMin = ageMin;
                range.AgeMax = ageMax;
                c.SaveChanges();
            }
            else
            {
                range = new UnitConfigAgeRange()
                {
                    UnitId = unitID,
                    AgeMax = ageMax,
                    AgeMin = ageMin,
                    RangeName = name,
                    RangeNameSummary = nameSum
                };
                c.UnitConfigAgeRanges.Add(range);
                c.SaveChanges();
            }
            // After SaveChanges on insert, EF Core has filled in range.Id, so the caller receives
            // the new key; on update it is the existing ID.
            return range.Id;
        }

        [HttpDelete]
        [Route("AgeRanges")]
        public int AgeRanges_Remove(int unitID, int ageRangeID)
        {
            var c = AppDbContext;
            var range = c.UnitConfigAgeRanges.FirstOrDefault(x => x.Id == ageRangeID && x.UnitId == unitID);
            // Returns -1 when the range is missing or belongs to another unit, and 1 after
            // deleting it.
            if (range == null)
                return -1;
            c.UnitConfigAgeRanges.Remove(range);
            c.SaveChanges();
            return 1;
        }
    }
}
