/*
 * Checks start-up behaviour: the seeded admin's login and start pack, and the role table being
 * rebuilt from the Role enum when a UserService is constructed. It also covers the web root
 * serving the fixture's index page, building the host from an empty configuration, and the null
 * and 401 answers for bad or missing credentials.
 */
using System.Net;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class StartTests(AppFixture app)
{
    [Fact]
    public async Task SeededAdminLogsInAndGetsTheStartPack()
    {
        var pack = await app.LoginAsync("admin", "admin");
        Assert.False(string.IsNullOrEmpty((string)pack["AccessToken"]));

        var client = await app.ClientAsync();
        var start = await client.GetAsync("api/Common/StartPack").JsonAsync();
        // ToHashSet drops duplicates, so Count is the number of distinct role ids.
        var roles = start["Roles"].AsArray().Select(x => (int)x).ToHashSet();
        // IsAdmin brings every role: the 26 plain ones, and -1 (every id) for the five with sub-ids.
        Assert.Equal(26, roles.Count);
        Assert.Contains(1, roles);
        // Sub-roles are keyed by role id as a JSON property name.
        Assert.Equal([-1], start["SubRoles"]["14"].AsArray().Select(x => (int)x));
        Assert.Equal(["Библиотека 1", "Библиотека 2"], start["EnvironmentTree"].AsArray().Select(x => (string)x["Name"]));
        Assert.Equal("Admin", (string)start["UserInfo"]["Name"]);
    }

    [Fact]
    public async Task RolesAreSyncedAndTheWebRootIsServed()
    {
        await app.LoginAsync("admin", "admin");
        using (var db = app.Db())
        {
            // A role gone from the table and a stale one in its place: the next start mends both.
            db.AuthRoleTypes.Remove(db.AuthRoleTypes.Single(x => x.Id == (int)Service.Core.Permission.Role.PAC_Login));
            db.AuthRoleTypes.Add(new Service.Models.AppDbContext.AuthRoleType { Id = 99, Name = "Stale" });
            db.SaveChanges();
        }
        // Only the constructor runs, and it is what mends the table; the instance itself is
        // discarded.
        new Service.Core.Storage.UserService(app.Services.GetRequiredService<IConfiguration>());
        using (var db = app.Db())
        {
            var roles = db.AuthRoleTypes.OrderBy(x => x.Id).ToList();
            // Enum.GetNames lists the names by value, so the ids and names must match the enum
            // exactly: PAC_Login is back and the stale id 99 is gone.
            Assert.Equal(Enum.GetNames<Service.Core.Permission.Role>(), roles.Select(x => x.Name));
            // Exactly ids 14 to 18 are marked as having sub-roles.
            Assert.Equal([14, 15, 16, 17, 18], roles.Where(x => x.HasSubRole).Select(x => x.Id));
        }

        // The root path returns the fixture's index page unchanged.
        Assert.Equal(AppFixture.IndexHtml, await app.CreateClient().GetStringAsync("/"));
    }

    [Fact]
    public void HostIsBuiltWithoutASettingsFile()
    {
        // The test passes as long as building the host from an empty configuration throws nothing.
        using var host = Program.CreateHostBuilder([], new ConfigurationBuilder().Build()).Build();
    }

    [Fact]
    public async Task WrongPasswordGetsNoTokenAndNoTokenGets401()
    {
        Assert.Null(await app.LoginAsync("admin", "wrong"));
        // An unknown login also gets no pack.
        Assert.Null(await app.LoginAsync("nobody", "admin"));

        // A client without a token gets 401 on a protected route.
        await app.CreateClient().GetAsync("api/Common/StartPack").JsonAsync(HttpStatusCode.Unauthorized);
    }
}
