/*
 * Tests the user admin endpoints: creating, signing in, listing, reading details, editing fields
 * with a history row each, changing the password, replacing roles, moving the root unit and
 * deleting. A second test covers an editor with limited roles. RolesOf and HistoryOf read the
 * database directly with a fresh context. Results are integer codes: 1 for success, -2 for a
 * duplicate login, and -3 for an edit the caller may not make.
 */
using System.Net;
using System.Net.Http.Json;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class UserTests(AppFixture app)
{
    /// <summary>
    /// The login's role ids, sorted for comparison.
    /// </summary>
    private int[] RolesOf(int loginId)
    {
        using var db = app.Db();
        return db.AuthLoginRoles.Where(x => x.LoginId == loginId).Select(x => x.RoleTypeId).OrderBy(x => x).ToArray();
    }

    private int HistoryOf(int loginId)
    {
        using var db = app.Db();
        // Counts history rows of TypeId 6 keyed by the login id.
        return db.HistoryMasters.Count(x => x.ItemId == loginId && x.TypeId == 18);
    }

    [Fact]
    public async Task NewUserLogsInIsEditedLosesARoleAndIsDeleted()
    {
        var admin = await app.ClientAsync();
        // Created with capitals, signs in as typed.
        var id = await app.AddUserAsync("Reader", 3, 2, 10, 11);
        // Roles 2, 10 and 11 were asked; 3 and 14 are stored alongside them.
        Assert.Equal([2, 3, 10, 11, 14], RolesOf(id));
        var user = await app.ClientAsync("Reader", "pass");
        await user.GetAsync("api/DiaryInput?unitID=3").JsonAsync();

        var list = await admin.GetAsync("api/AdminUser?unitID=3&isIncludeSubUnits=false").JsonAsync();
        Assert.Contains(id, list.AsArray().Select(x => (int)x["ID"]));
        list = await admin.GetAsync("api/AdminUser?unitID=2&isIncludeSubUnits=true").JsonAsync();
        Assert.Contains(id, list.AsArray().Select(x => (int)x["ID"]));
        var details = await admin.GetAsync($"api/AdminUser/Details?unitID=3&userID={id}").JsonAsync();
        // The login is stored in lower case.
        Assert.Equal("reader", (string)details["Login"]);
        Assert.Equal([2, 3, 10, 11, 14], details["Roles"].AsArray().Select(x => (int)x["RoleTypeId"]).Order());

        var history = HistoryOf(id);
        // Each entry is split into route and query at the '?'.
        foreach (var edit in new[] { "EditName?name=Ivan", "EditLastName?lastName=Petrov", "EditMiddleName?middleName=I", "EditEmail?email=i@p", "EditPhone?phone=1", "EditPass?pass=secret" })
        {
            var (route, query) = (edit.Split('?')[0], edit.Split('?')[1]);
            Assert.Equal(1, (int)await admin.PostAsync($"api/AdminUser/{route}?unitID=3&loginID={id}&{query}", null).JsonAsync());
        }
        // Six edits add exactly six history rows.
        Assert.Equal(history + 6, HistoryOf(id));
        details = await admin.GetAsync($"api/AdminUser/Details?unitID=3&userID={id}").JsonAsync();
        Assert.Equal(["Ivan", "Petrov", "I", "i@p", "1"], new[] { "Name", "LastName", "MiddleName", "Email", "Phone" }.Select(x => (string)details[x]));
        // After EditPass the old password no longer signs in.
        Assert.Null(await app.LoginAsync("reader", "pass"));
        user = await app.ClientAsync("reader", "secret");

        var roles = new[] { new { RoleTypeId = 2, SubRoleIds = new int[0] }, new { RoleTypeId = 10, SubRoleIds = new int[0] }, new { RoleTypeId = 14, SubRoleIds = new[] { 3 } } };
        // The replacement drops role 11, and the same user is then refused the diary input.
        Assert.Equal(1, (int)await admin.PostAsJsonAsync($"api/AdminUser/Roles?unitID=3&loginID={id}", roles).JsonAsync());
        await user.GetAsync("api/DiaryInput?unitID=3").JsonAsync(HttpStatusCode.Forbidden);

        // The user moves to unit 4, so the next edit through unit 3 answers -3.
        Assert.Equal(1, (int)await admin.PostAsync($"api/AdminUser/EditRootId?unitID=3&loginID={id}&newUnitRootID=4", null).JsonAsync());
        Assert.Equal(-3, (int)await admin.PostAsync($"api/AdminUser/EditName?unitID=3&loginID={id}&name=X", null).JsonAsync());
        // Deleting now goes through the new unit 4.
        Assert.Equal(1, (int)await admin.DeleteAsync($"api/AdminUser?unitID=4&loginID={id}").JsonAsync());
        list = await admin.GetAsync("api/AdminUser?unitID=4&isIncludeSubUnits=false").JsonAsync();
        Assert.DoesNotContain(id, list.AsArray().Select(x => (int)x["ID"]));
    }

    [Fact]
    public async Task EditorGrantsOnlyItsOwnMutableRolesAndEditsOnlyUsersItOutranks()
    {
        // AdminUserManagement and AdminUserCreate, not DairyInputVisit (10).
        await app.AddUserAsync("editor", 2, 2, 6, 7);
        var editor = await app.ClientAsync("editor", "pass");
        // Asks for roles 2, 10 and 26, of which the editor holds only 2.
        var junior = new { Login = "junior", Pass = "pass", Name = "junior", LastName = "J", Roles = new[] { 2, 10, 26 } };

        var juniorId = (int)await editor.PutAsJsonAsync("api/AdminUser?unitID=3", junior).JsonAsync();
        // Only role 2 is kept, and 3 and 14 are added as for any new user.
        Assert.Equal([2, 3, 14], RolesOf(juniorId));
        // The same login in capitals counts as a duplicate and answers -2.
        Assert.Equal(-2, (int)await editor.PutAsJsonAsync("api/AdminUser?unitID=3", junior with { Login = "JUNIOR" }).JsonAsync());

        var seniorId = await app.AddUserAsync("senior", 3, 2, 10);
        // The senior holds role 10, which the editor lacks, so both edit and delete answer -3.
        Assert.Equal(-3, (int)await editor.PostAsync($"api/AdminUser/EditName?unitID=3&loginID={seniorId}&name=X", null).JsonAsync());
        Assert.Equal(-3, (int)await editor.DeleteAsync($"api/AdminUser?unitID=3&loginID={seniorId}").JsonAsync());
        Assert.Equal(1, (int)await editor.PostAsync($"api/AdminUser/EditName?unitID=3&loginID={juniorId}&name=Y", null).JsonAsync());

        var roles = new[] { 2, 10, 26 }.Select(r => new { RoleTypeId = r, SubRoleIds = new int[0] });
        Assert.Equal(1, (int)await editor.PostAsJsonAsync($"api/AdminUser/Roles?unitID=3&loginID={juniorId}", roles).JsonAsync());
        // The replacement keeps only role 2, dropping 3 and 14 as well.
        Assert.Equal([2], RolesOf(juniorId));
    }
}
