/*
 * Serves currency, unit-hierarchy and user-card lookups, each read through a database context
 * taken from UserService at the start of the call. Only the currency list is kept between calls.
 * Unit queries flatten rows into HierarchyUnit objects ordered by TypeID then NameFull.
 * BuildUnitTree then hangs each unit under its parent by ParentId and sorts every level by Name.
 * User queries project login and extended-profile fields in SQL, then group identical rows in
 * memory so that each distinct row becomes one card, with a default photo filled in when none is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Service.Models;
using Service.Helpers;
using Service.Models.AppDbContext;

namespace Service.Core.Storage;

public class CacheMan
{
    private readonly UserService UserService;
    private readonly UserContext Ctx;

    private readonly object lockLocation = new();
    private readonly object lockBookLanguages = new();
    private readonly object lockBookTypes = new();
    private readonly object lockUnits = new();
    private readonly object lockUsers = new();
    private readonly object lockAddresses = new();

    #region "Currencies"

    private readonly object lockCurrency = new();

    /// <summary>
    /// Stays null until Currencies is first read or ReloadCurrencies runs, and is then replaced as
    /// a whole list rather than edited.
    /// </summary>
    private List<CatCurrency> _Currencies;

    public List<CatCurrency> Currencies
    {
        get
        {
            // The null check is made outside lockCurrency, so concurrent first reads can each run
            // ReloadCurrencies, and the last assignment is the one kept.
            if (_Currencies == null)
            {
                ReloadCurrencies();
            }

            return _Currencies;
        }
    }

    public void ReloadCurrencies()
    {
        var ctx = UserService.GetAppDbContext();
        // The query runs inside the lock, so overlapping reloads execute one after another; the
        // context is fetched before the lock is taken.
        lock (lockCurrency)
        {
            _Currencies = ctx.CatCurrencies.ToList();
        }
    }

    #endregion
    #region "Units"

    public List<HierarchyUnit> GetHierarchyBigUnits(int unitRootID)
    {
        var ctx = UserService.GetAppDbContext();

        // Only units whose TypeId is at least this value are kept.
        const int bigUnitType = 3;

        // This is called even when unitRootID is zero or negative, cases where the filter below
        // never reads its result.
        var units = HelperUtils.GetUnitWithChildren(unitRootID, ctx);

        // A negative unitRootID takes all units; a positive one restricts to the ids from
        // GetUnitWithChildren; zero matches nothing.
        var allUnits = ctx.Units.Where(x =>
            x.TypeId >= bigUnitType && !x.IsDeleted && (unitRootID < 0 || unitRootID > 0 && units.Contains(x.Id))).AsEnumerable()
            .Select(x => new HierarchyUnit
            {
                ID = x.Id,
                Name = x.Name,
                NameFull = x.NameFull,
                ParentId = x.ParentId,
                IsRecordUnit = x.IsRecordUnit,
                Subs = new List<HierarchyUnit>(),
                PositionName = x.PositionName,
                TypeID = x.TypeId,
                AddressPrimary = x.Address
            }).OrderBy(x => x.TypeID).ThenBy(x => x.NameFull).ToList();
        // When nothing matches, a one-element list holding a placeholder node with ID -1 is
        // returned instead of an empty list; the other GetHierarchyUnits overloads return an empty
        // list in that case.
        if (allUnits.Count == 0)
        {
            return new List<HierarchyUnit>
            {
                new()
                {
                    ID = -1,
                    ParentId = null,
                    Name = "no unit",
                    NameFull = "",
                    IsRecordUnit = false,
                    PositionName = "",
                    TypeID = 0,
                    AddressPrimary = "",
                    Subs = new List<HierarchyUnit>()
                }
            };
        }
        
        return BuildUnitTree(allUnits);
    }
    public List<HierarchyUnit> GetHierarchyUnits(int unitRootID)
    {
        var ctx = UserService.GetAppDbContext();

        var units = HelperUtils.GetUnitWithChildren(unitRootID, ctx);

        var allUnits = ctx.Units.Where(x => !x.IsDeleted && (unitRootID < 0 || unitRootID > 0 && units.Contains(x.Id))).AsEnumerable()
            .Select(x => new HierarchyUnit
            {
                ID = x.Id,
                Name = x.Name,
                NameFull = x.NameFull,
                PositionName = x.PositionName, 
                TypeID = x.TypeId,
                ParentId = x.ParentId,
                IsRecordUnit = x.IsRecordUnit,
                Subs = new List<HierarchyUnit>(),
                AddressPrimary = x.Address
            }).OrderBy(x => x.TypeID).ThenBy(x => x.NameFull).ToList();
        return BuildUnitTree(allUnits);
    }

    /// <summary>
    /// The caller's expression is applied after the deleted filter, and because it is an
    /// Expression, EF Core translates it into the same SQL query.
    /// </summary>
    public List<HierarchyUnit> GetHierarchyUnits(int unitID, Expression<Func<Unit, bool>> predicate)
    {
        var ctx = UserService.GetAppDbContext();

        var allUnits = ctx.Units.Where(x => !x.IsDeleted).Where(predicate).AsEnumerable()
            .Select(x => new HierarchyUnit
            {
                ID = x.Id,
                Name = x.Name,
                NameFull = x.NameFull,
                PositionName = x.PositionName, 
                TypeID = x.TypeId,
                ParentId = x.ParentId,
                IsRecordUnit = x.IsRecordUnit,
                Subs = new List<HierarchyUnit>(),
                AddressPrimary = x.Address
            }).OrderBy(x => x.TypeID).ThenBy(x => x.NameFull).ToList();

        return BuildUnitTree(allUnits);
    }

    /// <summary>
    /// Walks up a slash-delimited path until a key is found. For example, "/1/2/3/" is looked up
    /// first; if it is missing, LastIndexOf('/', 5) finds index 4, giving "/1/2/", and then "/1/".
    /// A path with fewer than three slashes, or shorter than three characters, that is not a key
    /// yields null.
    /// </summary>
    private static HierarchyUnit BuildingTreeGetParent(Dictionary<string, HierarchyUnit> dict, string parentHierarchy)
    {
        if (dict.ContainsKey(parentHierarchy))
        {
            return dict[parentHierarchy];
        }
        else
        {
            if (parentHierarchy.Length < 3 || parentHierarchy.Where(x => x == '/').Count() < 3)
                return null;
            parentHierarchy = parentHierarchy.Substring(0, parentHierarchy.LastIndexOf("/", parentHierarchy.Length - 2) + 1);
            return BuildingTreeGetParent(dict, parentHierarchy);
        }
    }

    /// <summary>
    /// Recurses into Subs and replaces each list with a copy sorted by Name. OrderBy is stable, so
    /// siblings with equal names keep the earlier TypeID/NameFull order.
    /// </summary>
    private static List<HierarchyUnit> GetSortedTree(List<HierarchyUnit> units)
    {
        return units.Select(x =>
        {
            x.Subs = GetSortedTree(x.Subs);
            return x;
        }).OrderBy(x => x.Name).ToList();
    }

    /// <summary>
    /// Returns null when no unit in the list has this ID, for instance when the parent was deleted
    /// or lies outside the loaded subtree.
    /// </summary>
    private static HierarchyUnit GetParentInTree(List<HierarchyUnit> units, int? parentId)
    {
        return units.FirstOrDefault(x => x.ID == parentId);
    }

    private static List<HierarchyUnit> BuildUnitTree(List<HierarchyUnit> units)
    {
        // ToDictionary throws ArgumentException if two units share an ID.
        var map = units.ToDictionary(x => x.ID, x => x);

        var tree = new List<HierarchyUnit>();
        // Each unit whose parent is in the list is added to that parent's Subs, and every other
        // unit becomes a root. For example, 1 (no parent), 2 (parent 1) and 5 (parent 9, not
        // loaded) give [1{2}, 5]. Because each parent search is linear, the loop is quadratic in
        // the unit count.
        foreach (var unit in units)
        {

            var parentInTree = GetParentInTree(units, unit.ParentId);
            if (parentInTree != null)
            {
                parentInTree.Subs.Add(unit);
            }
            else
            {
                tree.Add(unit);
            }
        }
        return GetSortedTree(tree);

    }

    #endregion
    #region "Users"

    /// <summary>
    /// The first projection runs in SQL, and the grouping after AsEnumerable runs in memory. Rows
    /// with equal values in every field collapse into one card, whose Positions list holds one
    /// placeholder entry (UnitID -1, empty names) per collapsed row.
    /// </summary>
    public List<UserCardMiniInfo> GetUserMiniFiltered(Expression<Func<AuthLogin, bool>> predicate)
    {
        var ctx = UserService.GetAppDbContext();
        var users = ctx.AuthLogins.Where(predicate).Select(x => new
        {
            x.Id,
            x.AuthLoginExtend.Name,
            x.AuthLoginExtend.Lastname,
            x.AuthLoginExtend.MiddleName,
            x.AuthLoginExtend.UnitRootId,
            x.AuthLoginExtend.PhotoUrl,
            x.AuthLoginExtend.Email,
            x.AuthLoginExtend.Phone
        })
        .AsEnumerable()
        .Select(x => new
        {
            x.Id,
            x.Name,
            x.Lastname,
            x.MiddleName,
            x.UnitRootId,
            x.PhotoUrl,
            x.Email,
            x.Phone
        })
        .GroupBy(x =>
            new
            {
                x.Id,
                x.Name,
                x.Lastname,
                x.MiddleName,
                x.UnitRootId,
                x.PhotoUrl,
                x.Email,
                x.Phone
            }).Select(x => new UserCardMiniInfo
            {
                ID = x.Key.Id,
                Name = x.Key.Name,
                LastName = x.Key.Lastname,
                MiddleName = x.Key.MiddleName,
                Phone = x.Key.Phone,
                Email = x.Key.Email,
                UnitRootID = x.Key.UnitRootId,
                EnvironmentName = "",
                PhotoUrl = x.Key.PhotoUrl ?? StaticData.UserPhotoDefault,
                Positions = x.Select(p => new UserCardMiniInfoUnits
                {
                    UnitID = -1,
                    UnitName = "",
                    PositionName = ""
                }).ToList(),
            }).ToList();
        return users;
    }
    public UserCardMiniInfo GetUserMini(int loginID)
    {
        // When no login has this ID, an empty UserCardMiniInfo is returned rather than null.
        var user = GetUserMiniFiltered(x => x.Id == loginID).FirstOrDefault();
        return user ?? new UserCardMiniInfo();

    }
    public UserCardMicroInfo GetUserMicro(int loginID)
    {
        var ctx = UserService.GetAppDbContext();
        // Uses the same SQL projection followed by in-memory grouping as GetUserMiniFiltered, but
        // without UnitRootId or positions. FirstOrDefault takes the first group for this ID.
        var users = ctx.AuthLogins.Where(x =>
                x.Id == loginID
            ).Select(x => new
            {
                x.Id,
                x.AuthLoginExtend.Name,
                x.AuthLoginExtend.Lastname,
                x.AuthLoginExtend.MiddleName,
                x.AuthLoginExtend.PhotoUrl,
                x.AuthLoginExtend.Email,
                x.AuthLoginExtend.Phone
            })
            .AsEnumerable()
            .Select(x => new
            {
                x.Id,
                x.Name,
                x.Lastname,
                x.MiddleName,
                x.PhotoUrl,
                x.Email,
                x.Phone
            })
            .GroupBy(x =>
                new
                {
                    x.Id,
                    x.Name,
                    x.Lastname,
                    x.MiddleName,
                    x.PhotoUrl,
                    x.Email,
                    x.Phone
                }).FirstOrDefault(x => x.Key.Id == loginID);
        // When no login has this ID, a default UserCardMicroInfo is returned instead of null.
        if (users != null)
        {

            return new UserCardMicroInfo
            {
                ID = users.Key.Id,
                Name = users.Key.Name,
                LastName = users.Key.Lastname,
                MiddleName = users.Key.MiddleName,
                Phone = users.Key.Phone,
                Email = users.Key.Email,
                PhotoUrl = users.Key.PhotoUrl ?? StaticData.UserPhotoDefault,

            };
        }

        return new UserCardMicroInfo() ;
    }

    #endregion
    #region "UnitsWithIsRecordSubordination"

    private readonly object lockUnitsWithIsRecordSubordination = new();

    #endregion

    #region constructor

    /// <summary>
    /// The query methods above get their context from userService.GetAppDbContext() on every call
    /// rather than from the stored context.
    /// </summary>
    public CacheMan(UserContext ctx, UserService userService)
    {
        Ctx = ctx;
        UserService = userService;
    }

    #endregion

    public void Reload()
    {
    }

}
