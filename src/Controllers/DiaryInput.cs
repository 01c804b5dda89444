/*
 * Serves a GET endpoint that gathers diary-input reference data for a unit: it expands the unit ID
 * into a list of unit IDs, reads the book languages, book types and age ranges configured for any
 * of them, and returns all three in one LibraryInputInfo.
 */
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;

using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Models.AppDbContext;

namespace Service.Controllers
{
    [Permission(Role.DairyInputVisit, Role.DairyInputBookware, Role.UnitID)]
    public class DiaryInput : ApiController
    {
        public DiaryInput(UserService s) : base(s)
        {
        }

        [HttpGet]
        public LibraryInputInfo InfoGet(int unitID)
        {
            // This ID list scopes all three queries below, so entries configured on any listed
            // unit are returned.
            List<int> units = HelperUtils.GetUnitWithParents(unitID, AppDbContext);
            // Include loads the language entity so that Name can still be read after AsEnumerable
            // moves the projection into memory.
            List<WebDiaryInputInfoBookLangGet_Result> l = AppDbContext.UnitConfigBookLanguages
                .Where(x => units.Contains(x.UnitId)).Distinct()
                .Include(x => x.CodeNavigation)
                .AsEnumerable()
                .Select(x => new WebDiaryInputInfoBookLangGet_Result
            {
                Code = x.Code,
                IsDefault = x.IsDefault,
                Name = x.CodeNavigation.Name
            }).ToList();

            // Book types are matched on LocationId rather than UnitId.
            List<WebDiaryInputInfoBookTypesGet_Result> bt =  AppDbContext.UnitConfigBookTypes
                .Where(x => units.Contains(x.LocationId)).Distinct()
                .AsEnumerable()
                .Select(x => new WebDiaryInputInfoBookTypesGet_Result
                {
                    Code = x.Code,
                    IsFavorite = x.IsFavorite,
                    Name = x.Name
                }).ToList();

            List<WebDiaryInputInfoAgesGet_Result> ages = AppDbContext.UnitConfigAgeRanges
                .Where(x => units.Contains(x.UnitId)).Distinct()
                .AsEnumerable()
                .Select(x => new WebDiaryInputInfoAgesGet_Result
                {
                    AgeMax = x.AgeMax,
                    AgeMin = x.AgeMin,
                    RangeName = x.RangeName,
                    RangeNameSummary = x.RangeNameSummary
                }).ToList();

            // A list that matches no configuration comes back empty, not null.
            return new LibraryInputInfo()
            {
                Langs = l,
                Books = bt,
                Ages = ages
            };
        }

    }
}
