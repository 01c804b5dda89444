/*
 * Drives the admin configuration API through HTTP with the admin client and checks answers and
 * database rows. It covers units (edit, move, delete), a unit's book languages and book types, age
 * ranges and the language catalogue. All tests share one fixture and one database, so each test
 * makes its own units under unit 2 and asserts only on those. The language catalogue is the
 * exception: it is global, so its counts are lower bounds.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class ConfigTests(AppFixture app)
{
    /// <summary>
    /// Codes of a page's Items in the order the server returned them, so the comparisons also check
    /// ordering.
    /// </summary>
    private static IEnumerable<string> Codes(JsonNode page) => page["Items"].AsArray().Select(x => (string)x["Code"]);

    [Fact]
    public async Task UnitIsCreatedChangedMovedAndRemoved()
    {
        var admin = await app.ClientAsync();
        // A fresh unit under unit 2, with a child under it, so deleting the unit can be checked
        // against a unit that has children.
        var unit = await AppFixture.NewUnitAsync(admin, 2);
        var child = await AppFixture.NewUnitAsync(admin, unit);

        var info = await admin.GetAsync($"api/AdminUnit/InfoGet?unitID={unit}").JsonAsync();
        Assert.Equal(2, (int)info["ParentId"]);
        info["Name"] = "Library 3";
        info["TypeId"] = 3;
        // Saving the edited info on its own unit returns 1.
        Assert.Equal(1, (int)await admin.PostAsJsonAsync($"api/AdminUnit?unitID={unit}", info).JsonAsync());
        // The same body posted for the child is refused with -10.
        Assert.Equal(-10, (int)await admin.PostAsJsonAsync($"api/AdminUnit?unitID={child}", info).JsonAsync());
        // The address goes in the query string, with %20 for the space.
        Assert.Equal(1, (int)await admin.PutAsync($"api/AdminUnit/Address?unitID={unit}&address=Main%20street%201", null).JsonAsync());
        // Moving the unit under unit 1. The re-read below shows ParentId 1 together with the new
        // name and address.
        Assert.Equal(1, (int)await admin.PostAsync($"api/AdminUnit/ChangeMasterId?unitID={unit}&unitMasterID=1", null).JsonAsync());
        info = await admin.GetAsync($"api/AdminUnit/InfoGet?unitID={unit}").JsonAsync();
        Assert.Equal(["Library 3", "Main street 1", "1"], new[] { "Name", "Address", "ParentId" }.Select(x => info[x].ToString()));

        // Role 2 is User. The roles posted next are of type 14 (UnitID), with sub ids for this
        // unit and for unit 3.
        var user = await app.AddUserAsync("unitkeeper", unit, 2);
        var roles = new[] { new { RoleTypeId = 14, SubRoleIds = new[] { unit, 3 } } };
        await admin.PostAsJsonAsync($"api/AdminUser/Roles?unitID={unit}&loginID={user}", roles).JsonAsync();

        // Delete marks the unit with IsDeleted rather than removing the row. Its child moves up to
        // the deleted unit's parent, now 1.
        Assert.Equal(1, (int)await admin.DeleteAsync($"api/AdminUnit?unitID={unit}").JsonAsync());
        using var db = app.Db();
        Assert.True(db.Units.Single(x => x.Id == unit).IsDeleted);
        Assert.Equal(1, db.Units.Single(x => x.Id == child).ParentId);
        // The deleted unit's id is dropped from the user's type-14 roles, while the sub id 3
        // stays.
        Assert.Equal([3], db.AuthLoginRoles.Where(x => x.LoginId == user && x.RoleTypeId == 14).Select(x => x.RoleSubId));
    }

    [Fact]
    public async Task BookLanguagesOfAUnitAndItsParentsOnly()
    {
        var admin = await app.ClientAsync();
        var unit = await AppFixture.NewUnitAsync(admin, 2);
        var sibling = await AppFixture.NewUnitAsync(admin, 2);
        // Adds "de" to the global catalogue, and then enables it only on the sibling unit.
        Assert.Equal(1, (int)await admin.PutAsync("api/AdminSuperBookLang?code=de&name=Deutsch", null).JsonAsync());
        await admin.PutAsync($"api/AdminConfigBookLanguages?unitID={sibling}&code=de", null).JsonAsync();

        var page = await admin.GetAsync($"api/AdminConfigBookLanguages?unitID={unit}&skip=0&take=10").JsonAsync();
        // The unit sees only en and ru, both inherited from its parents. The sibling's "de" does
        // not leak across.
        Assert.Equal(["en", "ru"], Codes(page));
        Assert.All(page["Items"].AsArray(), x => Assert.True((bool)x["IsInherit"]));
        page = await admin.GetAsync($"api/AdminConfigBookLanguages?unitID={unit}&skip=1&take=1").JsonAsync();
        Assert.Equal(["ru"], Codes(page));
        // TotalRowCount counts all matches before skip and take apply: 2 here, while one item is
        // returned.
        Assert.Equal(2, (int)page["TotalRowCount"]);
        // The search is case-insensitive: "RU" finds "ru".
        page = await admin.GetAsync($"api/AdminConfigBookLanguages?unitID={unit}&skip=0&take=10&search=RU").JsonAsync();
        Assert.Equal(["ru"], Codes(page));

        await admin.PutAsync($"api/AdminConfigBookLanguages?unitID={unit}&code=de", null).JsonAsync();
        await admin.PostAsync($"api/AdminConfigBookLanguages/Default?unitID={unit}&code=de", null).JsonAsync();
        page = await admin.GetAsync($"api/AdminConfigBookLanguages?unitID={unit}&skip=0&take=10").JsonAsync();
        // Once added on the unit itself and made default, "de" is listed as its own (IsInherit
        // false) and as the default.
        var de = Assert.Single(page["Items"].AsArray(), x => (string)x["Code"] == "de");
        Assert.False((bool)de["IsInherit"]);
        Assert.True((bool)de["IsDefault"]);

        await admin.DeleteAsync($"api/AdminConfigBookLanguages?unitID={unit}&code=de").JsonAsync();
        page = await admin.GetAsync($"api/AdminConfigBookLanguages?unitID={unit}&skip=0&take=10").JsonAsync();
        // Removing the own "de" leaves exactly the inherited pair again.
        Assert.Equal(["en", "ru"], Codes(page));
    }

    [Fact]
    public async Task BookTypesAddRenameActiveFavoriteAndSearch()
    {
        var admin = await app.ClientAsync();
        var unit = await AppFixture.NewUnitAsync(admin, 2);
        var url = $"api/AdminConfigBookTypes?unitID={unit}";

        // PUT adds a type, POST renames an existing code: X1 becomes "Verse".
        Assert.Equal(1, (int)await admin.PutAsync($"{url}&code=X1&name=Poetry", null).JsonAsync());
        Assert.Equal(1, (int)await admin.PutAsync($"{url}&code=X2&name=Drama", null).JsonAsync());
        Assert.Equal(1, (int)await admin.PostAsync($"{url}&code=X1&name=Verse", null).JsonAsync());
        Assert.Equal(1, (int)await admin.PostAsync($"api/AdminConfigBookTypes/Active?unitID={unit}&code=X1&isActive=true", null).JsonAsync());
        Assert.Equal(1, (int)await admin.PostAsync($"api/AdminConfigBookTypes/Favorite?unitID={unit}&code=X2&isFavorite=true", null).JsonAsync());
        // Rename, Active and Favorite each return -1 for a code the unit does not have.
        Assert.Equal(-1, (int)await admin.PostAsync($"{url}&code=NO&name=x", null).JsonAsync());
        Assert.Equal(-1, (int)await admin.PostAsync($"api/AdminConfigBookTypes/Active?unitID={unit}&code=NO&isActive=true", null).JsonAsync());
        Assert.Equal(-1, (int)await admin.PostAsync($"api/AdminConfigBookTypes/Favorite?unitID={unit}&code=NO&isFavorite=true", null).JsonAsync());

        // Active first.
        var page = await admin.GetAsync($"{url}&skip=0&take=10").JsonAsync();
        Assert.Equal(["X1", "X2"], Codes(page));
        Assert.Equal("Verse", (string)page["Items"][0]["Name"]);
        // Search matches the name case-insensitively ("DRA" finds "Drama"). Only X2 matches, and
        // it carries the favourite flag set above.
        page = await admin.GetAsync($"{url}&skip=0&take=10&search=DRA").JsonAsync();
        Assert.Equal(1, (int)page["TotalRowCount"]);
        Assert.True((bool)page["Items"][0]["IsFavorite"]);

        // An inactive type is no favourite.
        await admin.PostAsync($"api/AdminConfigBookTypes/Active?unitID={unit}&code=X2&isActive=false", null).JsonAsync();
        // After X2 is set inactive, the same search in lower case shows it no longer as a
        // favourite.
        page = await admin.GetAsync($"{url}&skip=0&take=10&search=dra").JsonAsync();
        Assert.False((bool)page["Items"][0]["IsFavorite"]);
    }

    [Fact]
    public async Task AgeRangesInheritedSetAndRemoved()
    {
        var admin = await app.ClientAsync();
        var unit = await AppFixture.NewUnitAsync(admin, 2);
        var url = $"api/AdminConfigCommon/AgeRanges?unitID={unit}";

        var ranges = (await admin.GetAsync(url).JsonAsync()).AsArray();
        // A new unit owns no ranges and sees four inherited ones.
        Assert.Equal(4, ranges.Count);
        Assert.All(ranges, x => Assert.True((bool)x["IsInherit"]));

        // ageRangeID 0 creates a range and returns its new id. Posting with that id updates the
        // same range and returns the id again.
        var id = (int)await admin.PostAsync($"{url}&ageRangeID=0&name=babies&nameSum=b&ageMin=0&ageMax=2", null).JsonAsync();
        Assert.Equal(id, (int)await admin.PostAsync($"{url}&ageRangeID={id}&name=toddlers&nameSum=t&ageMin=1&ageMax=3", null).JsonAsync());
        // Exactly one range is the unit's own, and it holds the updated values.
        var own = Assert.Single((await admin.GetAsync(url).JsonAsync()).AsArray(), x => !(bool)x["IsInherit"]);
        Assert.Equal(["toddlers", "1", "3"], new[] { "RangeName", "AgeMin", "AgeMax" }.Select(x => own[x].ToString()));

        Assert.Equal(1, (int)await admin.DeleteAsync($"{url}&ageRangeID={id}").JsonAsync());
        // After the delete the unit sees only the four inherited ranges.
        Assert.Equal(4, (await admin.GetAsync(url).JsonAsync()).AsArray().Count);
    }

    [Fact]
    public async Task LanguageCatalogueListSearchAddRename()
    {
        var admin = await app.ClientAsync();

        Assert.Equal(1, (int)await admin.PutAsync("api/AdminSuperBookLang?code=fr&name=Francais", null).JsonAsync());
        // PUT adds a code to the catalogue, POST renames it. Renaming an unknown code gives -1.
        Assert.Equal(1, (int)await admin.PostAsync("api/AdminSuperBookLang?code=fr&name=French", null).JsonAsync());
        Assert.Equal(-1, (int)await admin.PostAsync("api/AdminSuperBookLang?code=xx&name=None", null).JsonAsync());

        // The search also matches names: "FREN" finds "French".
        var page = await admin.GetAsync("api/AdminSuperBookLang?skip=0&take=10&search=FREN").JsonAsync();
        Assert.Equal(["fr"], Codes(page));
        Assert.Equal("French", (string)page["Items"][0]["Name"]);
        page = await admin.GetAsync("api/AdminSuperBookLang?skip=1&take=1").JsonAsync();
        Assert.Single(page["Items"].AsArray());
        // The catalogue is shared with the other tests, which add languages of their own, so only
        // a lower bound holds: en, ru and fr at least.
        Assert.True((int)page["TotalRowCount"] >= 3);
    }
}
