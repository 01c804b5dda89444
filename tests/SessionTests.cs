/*
 * Drives the login and common endpoints. These cover refresh-token rotation and log-out, password
 * change, a one-time restore-token login, and the time-zone handshake that moves the diary date.
 * They also cover the unit tree, unit and user cards, and 403 on a missing role or unit. Clients
 * come from the fixture either without a token (CreateClient) or signed in (ClientAsync). Some
 * tests set the bearer header by hand from a token pack. Contexts from app.Db() plant or inspect
 * rows that the tests never reach through HTTP.
 */
using System.Net;
using System.Net.Http.Json;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class SessionTests(AppFixture app)
{
    [Fact]
    public async Task RefreshRotatesTheTokenAndLogOutDropsTheSession()
    {
        // A plain client: Refresh needs no bearer header, only the refresh token as the JSON body.
        var client = app.CreateClient();
        var first = await app.LoginAsync("admin", "admin");

        var second = await client.PostAsJsonAsync("api/Login/Refresh", (Guid)first["RefreshToken"]).JsonAsync();
        Assert.NotEqual((Guid)first["RefreshToken"], (Guid)second["RefreshToken"]);
        // The new access token must work, proving the rotated pack is usable.
        client.DefaultRequestHeaders.Authorization = new("Bearer", (string)second["AccessToken"]);
        await client.GetAsync("api/Common/StartPack").JsonAsync();
        // The rotated token is refused.
        Assert.Null(await client.PostAsJsonAsync("api/Login/Refresh", (Guid)first["RefreshToken"]).JsonAsync(HttpStatusCode.NoContent));

        // LogOut answers 1; the refresh right after it gets 204, so the session is gone.
        Assert.Equal(1, (int)await client.PostAsJsonAsync("api/Login/LogOut", (Guid)second["RefreshToken"]).JsonAsync());
        Assert.Null(await client.PostAsJsonAsync("api/Login/Refresh", (Guid)second["RefreshToken"]).JsonAsync(HttpStatusCode.NoContent));
    }

    [Fact]
    public async Task ChangePassReplacesThePassword()
    {
        // A user on unit 3 with role 2; the fixture's password is "pass", as the login below
        // shows.
        await app.AddUserAsync("changer", 3, 2);
        var client = await app.ClientAsync("changer", "pass");

        // The body is the new password as a bare JSON string; success answers 1.
        Assert.Equal(1, (int)await client.PostAsJsonAsync("api/Login/ChangePass", "new-pass").JsonAsync());
        Assert.NotNull(await app.LoginAsync("changer", "new-pass"));
        // The old password now yields no token pack.
        Assert.Null(await app.LoginAsync("changer", "pass"));
    }

    [Fact]
    public async Task RestoreTokenLogsInOnceAndShortOrUnknownTokensDoNot()
    {
        // AddUserAsync returns the new login id used to find the extension row.
        var id = await app.AddUserAsync("forgetful", 3, 2);
        var token = Guid.NewGuid().ToString();
        using (var db = app.Db())
        {
            // The restore token is planted in the database as a 36-character Guid string.
            db.AuthLoginExtends.Single(x => x.LoginId == id).PasswordRestoreToken = token;
            db.SaveChanges();
        }
        var client = app.CreateClient();

        var pack = await client.PostAsync($"api/Login/Authenticate_ByPwdRestoreToken?token={token}", null).JsonAsync();
        client.DefaultRequestHeaders.Authorization = new("Bearer", (string)pack["AccessToken"]);
        // The start pack's user id proves the token signed in that very user.
        Assert.Equal(id, (int)(await client.GetAsync("api/Common/StartPack").JsonAsync())["UserInfo"]["ID"]);
        // After use the stored token is cleared to null.
        using (var db = app.Db())
            Assert.Null(db.AuthLoginExtends.Single(x => x.LoginId == id).PasswordRestoreToken);

        // Used once, the token is gone; a short one is refused before any lookup.
        Assert.Null(await client.PostAsync($"api/Login/Authenticate_ByPwdRestoreToken?token={token}", null).JsonAsync(HttpStatusCode.NoContent));
        Assert.Null(await client.PostAsync("api/Login/Authenticate_ByPwdRestoreToken?token=short", null).JsonAsync(HttpStatusCode.NoContent));
    }

    [Fact]
    public async Task TimeZoneHandshakeSetsTheClientsDiaryDay()
    {
        var client = await app.ClientAsync();
        // The server's current UTC offset in minutes, e.g. 180 at UTC+3.
        var serverOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes;

        // A client a day ahead of the server writes its diary on the server's tomorrow.
        Assert.Equal(serverOffset, (double)await client.PostAsJsonAsync("api/ServiceTimeZone", (int)serverOffset + 24 * 60).JsonAsync());
        await client.PostAsync("api/DiaryInputRegister?unitID=4&personAge=30&personTypeID=1&isMale=true&isActualNew=true&remoteType=0", null).JsonAsync();
        // Resetting the offset leaves the default client on the server's day for later tests in
        // the collection.
        await client.PostAsJsonAsync("api/ServiceTimeZone", (int)serverOffset).JsonAsync();

        using var db = app.Db();
        // Single requires exactly one log row for unit 4, and its date must be the server's
        // tomorrow.
        Assert.Equal(DateTime.Now.Date.AddDays(1), db.StatPersonRegisteredLogs.Single(x => x.UnitId == 4).DateValue);
    }

    [Fact]
    public async Task UnitTreeAndUnitCard()
    {
        var client = await app.ClientAsync();

        // UnitID -1 asks for the whole tree, with the first root at Units[0].
        var all = await client.PostAsJsonAsync("api/Common/GetUnitTree", new { UnitID = -1 }).JsonAsync();
        Assert.Equal("Россия", (string)all["Units"][0]["Name"]);
        Assert.Equal("ЦБС", (string)all["Units"][0]["Subs"][0]["Name"]);
        // With IsIncludeRoot the asked unit itself is Units[0] and its libraries sit in its Subs.
        var cbs = await client.PostAsJsonAsync("api/Common/GetUnitTree", new { UnitID = 2, IsIncludeRoot = true }).JsonAsync();
        var libraries = cbs["Units"][0]["Subs"].AsArray().Select(x => (string)x["Name"]);
        Assert.Contains("Библиотека 1", libraries);
        Assert.Contains("Библиотека 2", libraries);
        // NewUnitAsync creates a unit under the given parent and returns its id.
        var unit = await AppFixture.NewUnitAsync(client, 2);
        var child = await AppFixture.NewUnitAsync(client, unit);
        var subs = await client.PostAsJsonAsync("api/Common/GetUnitTree", new { UnitID = unit, IsIncludeRoot = false }).JsonAsync();
        // Without the root only the direct subs come back: exactly the one child.
        Assert.Equal([child], subs["Units"].AsArray().Select(x => (int)x["ID"]));

        var card = await client.GetAsync("api/Common/UnitMini?unitID=3").JsonAsync();
        Assert.Equal("Библиотека 1", (string)card["Name"]);
        // A unit with no head still has a UserHead card, with ID -1.
        Assert.Equal(-1, (int)card["UserHead"]["ID"]);
        var head = await app.AddUserAsync("head", unit, 2);
        await AppFixture.SetHeadAsync(client, unit, head);
        card = await client.GetAsync($"api/Common/UnitMini?unitID={unit}").JsonAsync();
        // The head's UnitRootID is the unit it was created on; both values are compared as
        // strings.
        Assert.Equal(["head", unit.ToString()], new[] { "Name", "UnitRootID" }.Select(x => card["UserHead"][x].ToString()));
    }

    [Fact]
    public async Task UserCardsOfAUnitsEnvironment()
    {
        // Roles 2 and 10 on unit 4.
        var id = await app.AddUserAsync("neighbour", 4, 2, 10);
        var client = await app.ClientAsync();

        Assert.Equal("Admin", (string)(await client.GetAsync("api/Common/UserMicro_Get?userID=1").JsonAsync())["Name"]);
        Assert.Equal("neighbour", (string)(await client.GetAsync($"api/Common/UserMini_Get?userID={id}").JsonAsync())["Name"]);
        // An unknown id returns a card with ID -1 rather than an error status.
        Assert.Equal(-1, (int)(await client.GetAsync("api/Common/UserMini_Get?userID=9999").JsonAsync())["ID"]);

        // The head of its own unit is listed once.
        await AppFixture.SetHeadAsync(client, 4, id);
        // Unit 2's environment includes unit 4's head.
        var environment = await client.GetAsync("api/Common/UserShortByEnviromnent_Get?unitID=2").JsonAsync();
        Assert.Single(environment.AsArray(), x => (int)x["ID"] == id);
        // The user holds three of the asked roles (User, UserInfo, DairyInputVisit) and is listed once.
        var withRoles = await client.PostAsJsonAsync("api/Common/UserShortByEnviromnentWithRoles_Get?unitID=4", new[] { 2, 3, 10 }).JsonAsync();
        Assert.Single(withRoles.AsArray(), x => (int)x["ID"] == id);

        // Upper-case search text still finds "neighbour", and only that user.
        var found = await client.GetAsync("api/Common/UserShort_EnvironmentFind?unitID=4&searchText=NEIGH").JsonAsync();
        Assert.Equal([id], found.AsArray().Select(x => (int)x["ID"]));
    }

    [Fact]
    public async Task MissingRoleOrUnitGets403()
    {
        var id = await app.AddUserAsync("librarian", 3, 2);
        var admin = await app.ClientAsync();
        // Only unit 3 instead of every unit.
        await admin.PostAsJsonAsync($"api/AdminUser/Roles?unitID=3&loginID={id}", new[] { new { RoleTypeId = 2, SubRoleIds = new int[0] }, new { RoleTypeId = 14, SubRoleIds = new[] { 3 } } }).JsonAsync();
        var client = await app.ClientAsync("librarian", "pass");

        await client.GetAsync("api/Common/UnitMini?unitID=3").JsonAsync();
        // Unit 4 is outside the granted unit, so the same call is refused.
        await client.GetAsync("api/Common/UnitMini?unitID=4").JsonAsync(HttpStatusCode.Forbidden);
        // The unit is allowed, but the role for this route is missing.
        await client.GetAsync("api/AdminConfigBookTypes?unitID=3&skip=0&take=10").JsonAsync(HttpStatusCode.Forbidden);
    }
}
