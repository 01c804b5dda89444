/*
 * Tests the diary input endpoints against the shared "app" fixture. Each test gets a fresh admin
 * client and unit from DiaryAsync, then posts registrations, visits or consultations over HTTP. It
 * reads the stored day row and age rows straight from the database, and reads the per-range counts
 * back through the matching GET routes. Day and Ages open a new context on each call, so they see
 * what the requests committed. The last test checks the role gate on the input route against the
 * visitation route.
 */
using System.Net;
using System.Net.Http.Json;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class DiaryTests(AppFixture app)
{
    /// <summary>
    /// Formatted as yyyy-MM-dd for query strings; Today and Tomorrow are the dateStart and
    /// dateFinish of every range query below, covering the current local day.
    /// </summary>
    private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");
    private static readonly string Tomorrow = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");

    /// <summary>
    /// Sends an empty body, so every field travels in the query string; sex, disability and family
    /// are fixed, and the defaults give a new, non-remote registration.
    /// </summary>
    private static Task<HttpResponseMessage> Register(HttpClient client, int unit, int age, int type, bool isNew = true, int remote = 0)
        => client.PostAsync($"api/DiaryInputRegister?unitID={unit}&personAge={age}&personTypeID={type}&isMale=true&isActualNew={isNew}&remoteType={remote}&isDisabledPerson=false&isFamily=false", null);

    /// <summary>
    /// Single throws unless exactly one StatData1236 row exists for the unit on today's local date,
    /// so it also proves that several inputs landed in one row per day.
    /// </summary>
    private Service.Models.AppDbContext.StatData1236 Day(int unit)
    {
        using var db = app.Db();
        return db.StatData1236s.Single(x => x.UnitId == unit && x.DateValue == DateTime.Now.Date);
    }

    /// <summary>
    /// AsEnumerable moves the tuple projection into memory after the filtered, age-sorted query;
    /// the result pairs each Age with its Count for one column name.
    /// </summary>
    private (int, int)[] Ages(int unit, string column)
    {
        using var db = app.Db();
        return db.StatData1236Ages.Where(x => x.UnitId == unit && x.ColumnName == column).OrderBy(x => x.Age).AsEnumerable().Select(x => (x.Age, x.Count)).ToArray();
    }

    [Fact]
    public async Task InputInfoHoldsTheParentsSettings()
    {
        var (admin, unit) = await app.DiaryAsync();

        var info = await admin.GetAsync($"api/DiaryInput?unitID={unit}").JsonAsync();
        // The codes are sorted before comparing, so the endpoint's own order doesn't matter.
        Assert.Equal(["en", "ru"], info["Langs"].AsArray().Select(x => (string)x["Code"]).Order());
        Assert.Contains("T1", info["Books"].AsArray().Select(x => (string)x["Code"]));
        // Only the number of age entries is checked, not their contents.
        Assert.Equal(4, info["Ages"].AsArray().Count);
    }

    [Fact]
    public async Task RegistrationsRecountTheDay()
    {
        var (admin, unit) = await app.DiaryAsync();

        await Register(admin, unit, 5, 7).JsonAsync();              // pre-school
        await Register(admin, unit, 5, 2).JsonAsync();              // pupil
        await Register(admin, unit, 8, 1, isNew: false).JsonAsync(); // 7-10
        await Register(admin, unit, 40, 1, remote: 2).JsonAsync();   // remote
        // Unit -1 returns -1, and the log check below shows nothing was stored for that call.
        Assert.Equal(-1, (int)await Register(admin, -1, 50, 1).JsonAsync());

        var day = Day(unit);
        // Three of the four registrations keep isNew true, which matches the 3 in P1v3; the
        // rejected call adds nothing to any column.
        Assert.Equal([3, 1, 1, 1, 0, 0, 1], new[] { day.P1v3, day.P1v7x1, day.P1v8, day.P1v9, day.P1v10, day.P1v11, day.P1v12 });
        // Age 5 was registered twice and so counts 2; the remote registration at 40 still counts
        // here.
        Assert.Equal([(5, 2), (8, 1), (40, 1)], Ages(unit, "P1V5_Age_StPersonReg"));
        using (var db = app.Db())
            Assert.Equal(0, db.StatPersonRegisteredLogs.Count(x => x.PersonAge == 50));

        var counts = await admin.GetAsync($"api/DiaryInputRegister?unitID={unit}&dateStart={Today}&dateFinish={Tomorrow}").JsonAsync();
        // Grouped by IsActualNew and compared in the returned order, true first: three new
        // registrations and one that is not.
        Assert.Equal(["true:3", "false:1"], counts.AsArray().Select(x => $"{x["IsActualNew"]}:{x["Count"]}"));
    }

    [Fact]
    public async Task VisitsKeepOneRunningRowPerPlace()
    {
        var (admin, unit) = await app.DiaryAsync();
        // Posts one visit change; a negative count is a decrement for that place.
        var add = (int count, int place) => admin.PostAsync($"api/DiaryInputVisit?unitID={unit}&count={count}&placeID={place}", null).JsonAsync();

        await Register(admin, unit, 40, 1, remote: 2).JsonAsync();
        // Trace for place 1: 2, then -5 stops at 0, then -1 stays 0; place 2 ends at 4 + 3 = 7.
        await add(2, 1);
        await add(-5, 1); // a positive value takes a decrement down to zero
        await add(-1, 1); // a value not above zero takes none
        await add(4, 2);
        await add(3, 2);

        var day = Day(unit);
        // A visit keeps the day's remote registration.
        Assert.Equal([0, 7, 0, 1], new[] { day.P1v18x1, day.P61v5, day.P61v8, day.P1v7x1 });
        var counts = await admin.GetAsync($"api/DiaryInputVisit?unitID={unit}&dateStart={Today}&dateFinish={Tomorrow}").JsonAsync();
        // Place 3 is listed with 0 although nothing was posted for it.
        Assert.Equal(["1:0", "2:7", "3:0"], counts.AsArray().Select(x => $"{x["PlaceID"]}:{x["Count"]}"));
        var auto = await admin.GetAsync($"api/DiaryInputVisit/Auto?unitID={unit}&dateStart={Today}&dateFinish={Tomorrow}").JsonAsync();
        // The automatic counter stays at 0, since only manual visits were posted.
        Assert.Equal(0, (int)auto["CountIn"]);

        var visitation = await admin.GetAsync($"api/DiaryVisitationVisit?date={Today}&unitID={unit}").JsonAsync();
        // Place 2's 7 shows as CountRemote, and place 1's clamped 0 shows as Count.
        Assert.Equal([0, 7, 0], new[] { "Count", "CountRemote", "CountMovings" }.Select(x => (int)visitation[x]));
    }

    [Fact]
    public async Task ConsultationsRecountTheDayAndTheirOwnAges()
    {
        var (admin, unit) = await app.DiaryAsync();
        // Posts one consultation with an age and a type id.
        var add = (int age, int type) => admin.PostAsync($"api/DiaryInputConsult?unitID={unit}&age={age}&consultTypeId={type}", null).JsonAsync();

        // A registration at age 77 checks that registrations stay out of the consultation age
        // column.
        await Register(admin, unit, 77, 1).JsonAsync();
        await add(20, 1);
        await add(20, 5);
        await add(30, 6);
        await add(40, 8);
        await add(40, 8);
        Assert.Equal(-1, (int)await admin.PostAsync("api/DiaryInputConsult?unitID=-1&age=50&consultTypeId=1", null).JsonAsync());

        var day = Day(unit);
        // Five consultations leave 1 in P2v40 and 2 each in P2v44x1 and P2v45; the registration
        // adds nothing to these columns.
        Assert.Equal([1, 0, 0, 0, 2, 0, 2], new[] { day.P2v40, day.P2v41, day.P2v42, day.P2v43, day.P2v44x1, day.P2v44x2, day.P2v45 });
        // Ages 20 and 40 were each posted twice, and 77 from the registration is absent.
        Assert.Equal([(20, 2), (30, 1), (40, 2)], Ages(unit, "P2V38_Age_BookConsult"));

        var counts = await admin.GetAsync($"api/DiaryInputConsult?unitID={unit}&dateStart={Today}&dateFinish={Tomorrow}").JsonAsync();
        // Keyed by CarryTypeID and sorted as strings, so the endpoint's order is ignored.
        Assert.Equal(["1:1", "5:1", "6:1", "8:2"], counts.AsArray().Select(x => $"{x["CarryTypeID"]}:{x["Count"]}").Order());
    }

    [Fact]
    public async Task DiaryNeedsTheInputRolesAndTheUnit()
    {
        var (_, unit) = await app.DiaryAsync();
        // The visitor gets roles 2 and 10 on the diary's unit; with these it may read visitation
        // but not the input info.
        await app.AddUserAsync("visitor", unit, 2, 10);
        var user = await app.ClientAsync("visitor", "pass");

        // JsonAsync with a status asserts that status instead of success.
        await user.GetAsync($"api/DiaryInput?unitID={unit}").JsonAsync(HttpStatusCode.Forbidden);
        await user.GetAsync($"api/DiaryVisitationVisit?date={Today}&unitID={unit}").JsonAsync();
    }
}
