using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Service.Models.AppDbContext;
using Xunit;

namespace Service.Tests;

/// <summary>
/// The real program (Program.Main -> Startup) on a PostgreSQL database of its own, dropped
/// before the run so the first request creates and seeds it.
/// </summary>
public class AppFixture : WebApplicationFactory<Program>
{
    public const string ConnectionString = "Host=localhost;Port=5432;Database=service_test;Username=service;Password=service";

    public AppFixture()
    {
        // As AppDbContext does before its first use of Npgsql, which reads the switch only once.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        using var connection = new NpgsqlConnection("Host=localhost;Port=5432;Database=postgres;Username=service;Password=service");
        connection.Open();
        new NpgsqlCommand("DROP DATABASE IF EXISTS service_test WITH (FORCE)", connection).ExecuteNonQuery();
        // The static web root (AppSettings:StaticPath) must exist when the program starts.
        Directory.CreateDirectory("wwwroot");
        File.WriteAllText(Path.Combine("wwwroot", "index.html"), IndexHtml);
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(
            new Dictionary<string, string> { ["ConnectionStrings:AppDbContext"] = ConnectionString }));
        // The test server has no network connection; Kestrel always gives the client's address.
        builder.ConfigureServices(services => services.AddSingleton<IStartupFilter, ClientAddressFilter>());
    }

    private class ClientAddressFilter : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
        {
            app.Use((context, nextMiddleware) =>
            {
                context.Connection.RemoteIpAddress = IPAddress.Loopback;
                return nextMiddleware(context);
            });
            next(app);
        };
    }

    public const string IndexHtml = "<html>diary</html>";

    public AppDbContext Db() => new AppDbContext(ConnectionString);

    public async Task<JsonNode> LoginAsync(string login, string pass)
    {
        var response = await CreateClient().PostAsJsonAsync("api/Login", new { Login = login, Pass = pass });
        var body = await response.Content.ReadAsStringAsync();
        return body.Length == 0 ? null : JsonNode.Parse(body);
    }

    /// <summary>
    /// A client that sends the access token of the login.
    /// </summary>
    public async Task<HttpClient> ClientAsync(string login = "admin", string pass = "admin")
    {
        var pack = await LoginAsync(login, pass);
        var client = CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)pack["AccessToken"]);
        return client;
    }

    /// <summary>
    /// Adds a user under the unit through the admin API (password "pass") and returns its id.
    /// </summary>
    public async Task<int> AddUserAsync(string login, int unitID, params int[] roles)
    {
        var admin = await ClientAsync();
        var user = new { Login = login, Pass = "pass", Name = login, LastName = "Last", Roles = roles };
        return (int)await admin.PutAsJsonAsync($"api/AdminUser?unitID={unitID}", user).JsonAsync();
    }

    public static async Task<int> NewUnitAsync(HttpClient admin, int parent)
        => (int)(await admin.PutAsync($"api/AdminUnit?unitID={parent}&isDeleted=false", null).JsonAsync())["ID"];

    /// <summary>
    /// Makes the user the unit's head through the unit editor.
    /// </summary>
    public static async Task SetHeadAsync(HttpClient admin, int unitID, int headID)
    {
        var info = await admin.GetAsync($"api/AdminUnit/InfoGet?unitID={unitID}").JsonAsync();
        info["HeadLoginId"] = headID;
        await admin.PostAsJsonAsync($"api/AdminUnit?unitID={unitID}", info).JsonAsync();
    }

    /// <summary>
    /// The admin, on the server's day (time-zone handshake), and a new library under the library system.
    /// </summary>
    public async Task<(HttpClient, int)> DiaryAsync()
    {
        var admin = await ClientAsync();
        await admin.PostAsJsonAsync("api/ServiceTimeZone", (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes).JsonAsync();
        return (admin, await NewUnitAsync(admin, 2));
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }

public static class HttpExtensions
{
    public static async Task<JsonNode> JsonAsync(this Task<HttpResponseMessage> request, HttpStatusCode status = HttpStatusCode.OK)
    {
        var response = await request;
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == status, $"{response.StatusCode}: {body}");
        return body.Length == 0 ? null : JsonNode.Parse(body);
    }
}
