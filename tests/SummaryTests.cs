/*
 * Tests the summary endpoints: Sum1236 month views built from diary input and from cells written
 * by Set. It checks that Set writes all or nothing, writes event and exhibition changes, and that
 * XlsxGenereate exports tables to a workbook. Day asks for one whole month and picks one row.
 * Change and Set build the JSON payload that Set expects, leaving the event and exhibition lists
 * empty. The workbook is read back with EPPlus's ExcelPackage.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using OfficeOpenXml;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class SummaryTests(AppFixture app)
{
    /// <summary>
    /// The row of the day in its month's summary; day 0 is the year's total before the month.
    /// </summary>
    private static async Task<JsonNode> Day(HttpClient admin, int unit, DateTime day, int dayOfMonth = -1)
    {
        // The month is asked from its first day to its last, e.g. 2025-04-01 to 2025-04-30.
        var month = new DateTime(day.Year, day.Month, 1);
        var rows = (await admin.PostAsJsonAsync("api/DiarySummary/Sum1236", new { unitID = unit, dateStart = month, dateEnd = month.AddMonths(1).AddDays(-1) }).JsonAsync()).AsArray();
        // One row per day plus the day-0 row, e.g. 31 rows for April.
        Assert.Equal(DateTime.DaysInMonth(day.Year, day.Month) + 1, rows.Count);
        // A negative dayOfMonth means the date's own day; 0 picks the year's total before the
        // month.
        return rows.Single(x => (int)x["DayOfMonth"] == (dayOfMonth < 0 ? day.Day : dayOfMonth));
    }

    private static JsonNode Change(string name, int value) => new JsonObject { ["Name"] = name, ["Value"] = value };

    /// <summary>
    /// Wraps the changed cells in a single changings entry for that date.
    /// </summary>
    private static Task<JsonNode> Set(HttpClient admin, int unit, DateTime day, params JsonNode[] changed)
        => admin.PostAsJsonAsync("api/DiarySummary/Set", new JsonObject
        {
            ["unitID"] = unit,
            ["changings"] = new JsonArray(new JsonObject { ["DateValue"] = day, ["Changed"] = new JsonArray(changed) }),
            ["changingsEvent"] = new JsonArray(),
            ["changingsExhibition"] = new JsonArray(),
        }).JsonAsync();

    [Fact]
    public async Task MonthShowsTheDiaryInputOnItsDay()
    {
        var (admin, unit) = await app.DiaryAsync();
        await admin.PostAsync($"api/DiaryInputRegister?unitID={unit}&personAge=30&personTypeID=1&isMale=true&isActualNew=true&remoteType=0", null).JsonAsync();
        await admin.PostAsync($"api/DiaryInputRegister?unitID={unit}&personAge=31&personTypeID=1&isMale=true&isActualNew=true&remoteType=0", null).JsonAsync();
        await admin.PostAsync($"api/DiaryInputVisit?unitID={unit}&count=5&placeID=1", null).JsonAsync();

        var today = await Day(admin, unit, DateTime.Now);
        // Two registrations give P1V3 = 2, and the one visit of 5 shows in both P1V17 and P1V18x1.
        Assert.Equal([2, 5, 5], new[] { "P1V3", "P1V17", "P1V18x1" }.Select(x => (int)today[x]));
        var ages = today["Ages"]["P1V5_Age_StPersonReg"].AsArray();
        // Ages 30 and 31 fall in the 19–30 band and in a band from 31; summing the two keeps the
        // assertion independent of where each lands.
        Assert.Equal(2, (int)ages.Single(x => (int)x["AgeMin"] == 19 && (int)x["AgeMax"] == 30)["Count"] + (int)ages.Single(x => (int)x["AgeMin"] == 31)["Count"]);
    }

    [Fact]
    public async Task SetCellsLanguagesTypesAndAgesShowInTheMonthAndTheYearTotal()
    {
        var (admin, unit) = await app.DiaryAsync();
        var march = new DateTime(2025, 3, 10);
        var april = new DateTime(2025, 4, 2);

        Assert.True((bool)await Set(admin, unit, march, Change("P1V2", 5)));
        // Change names carry a prefix: BKL_ with a language code, BKT_ with a book type code, and
        // AGE_ with a column, a band label and a min–max range, separated by semicolons.
        Assert.True((bool)await Set(admin, unit, april, Change("P1V2", 7), Change("BKL_ru", 3), Change("BKT_T1", 4), Change("AGE_P1V5_Age_StPersonReg;до 6;0-6", 9)));

        var day = await Day(admin, unit, april);
        Assert.Equal(7, (int)day["P1V2"]);
        Assert.Equal(3, (int)day["BookLanguages"].AsArray().Where(x => (string)x["Code"] == "ru").Sum(x => (int)x["Count"]));
        Assert.Equal(4, (int)day["BookTypes"].AsArray().Where(x => (string)x["Code"] == "T1").Sum(x => (int)x["Count"]));
        Assert.Equal(9, (int)day["Ages"]["P1V5_Age_StPersonReg"].AsArray().Single(x => (int)x["AgeMin"] == 0 && (int)x["AgeMax"] == 6)["Count"]);
        // Day 0 of April is the year before April, so it holds March's 5.
        Assert.Equal(5, (int)(await Day(admin, unit, april, 0))["P1V2"]);
        using var db = app.Db();
        // One history row with TypeId 6 per successful Set call.
        Assert.Equal(2, db.HistoryMasters.Count(x => x.UnitId == unit && x.TypeId == 6));
    }

    [Fact]
    public async Task FailedSetWritesNothing()
    {
        var (admin, unit) = await app.DiaryAsync();

        // One unknown name fails the whole call, and P1V2 is not written either.
        Assert.False((bool)await Set(admin, unit, new DateTime(2025, 5, 5), Change("P1V2", 1), Change("P99V99", 1)));
        // Only the figures are cells: the row's unit, key and dates are not.
        Assert.False((bool)await Set(admin, unit, new DateTime(2025, 5, 5), Change("UnitId", 1)));
        using var db = app.Db();
        // Neither failed call left a day row or a history row.
        Assert.Empty(db.StatData1236s.Where(x => x.UnitId == unit));
        Assert.Empty(db.HistoryMasters.Where(x => x.UnitId == unit));
    }

    [Fact]
    public async Task SetEventsAndExhibitions()
    {
        var (admin, unit) = await app.DiaryAsync();
        var day = new DateTime(2025, 6, 3);
        using var db = app.Db();
        // The event and exhibition are two date ranges of one event, saved first to get their ids.
        var unitEvent = new Service.Models.AppDbContext.UnitEvent { UnitId = unit };
        var eventDate = new Service.Models.AppDbContext.UnitEventDate { UnitEvent = unitEvent, DateStart = day, DateFinish = day };
        var exhibitionDate = new Service.Models.AppDbContext.UnitEventDate { UnitEvent = unitEvent, DateStart = day, DateFinish = day };
        db.AddRange(eventDate, exhibitionDate);
        db.SaveChanges();
        // Each change is stamped at 09:00 to check that the time of day is dropped.
        JsonNode Changes(int dateId, params JsonNode[] changed) => new JsonArray(new JsonObject
        {
            ["DateValue"] = day.AddHours(9), ["EventID"] = unitEvent.Id, ["EventDateRangeID"] = dateId, ["Changed"] = new JsonArray(changed),
        });

        // Saved twice, with the time of day: one row a day for each.
        for (var i = 0; i < 2; i++)
            Assert.True((bool)await admin.PostAsJsonAsync("api/DiarySummary/Set", new JsonObject
            {
                ["unitID"] = unit,
                ["changings"] = new JsonArray(),
                ["changingsEvent"] = Changes(eventDate.Id, Change("6", 2), Change("26.1", 3), Change("3", 4), Change("28", 77)),
                ["changingsExhibition"] = Changes(exhibitionDate.Id, Change("4", 5)),
            }).JsonAsync());

        using var check = app.Db();
        var counts = check.StatDataEventDateRanges.Single(x => x.UnitEventDateId == eventDate.Id);
        // The three event names land in these three count columns.
        Assert.Equal([2, 3, 4], new[] { counts.CountPersonDisabled, counts.CountOnlineAge1, counts.CountAge3 });
        // The exhibition's one change lands in CountGiveDoc.
        Assert.Equal(5, check.StatDataEventDateRanges.Single(x => x.UnitEventDateId == exhibitionDate.Id).CountGiveDoc);
        // Name "28" writes the event's NamePublic, stored as the text "77".
        Assert.Equal("77", check.UnitEvents.Single(x => x.Id == unitEvent.Id).NamePublic);
    }

    [Fact]
    public async Task ExportPutsTablesSideBySideWithNumbersAndMerges()
    {
        var admin = await app.ClientAsync();
        // A header or data cell; spans default to one.
        static object Cell(string value, int colSpan = 1, int rowSpan = 1) => new { Value = value, ColSpan = colSpan, RowSpan = rowSpan };
        // Row 1 of the table is its name; "Day" spans two rows and "Count" spans two columns, so
        // the table is three columns wide.
        var visits = new
        {
            Name = "Visits",
            Rows = new[]
            {
                new { Cells = new[] { Cell("Day", rowSpan: 2), Cell("Count", colSpan: 2) } },
                new { Cells = new[] { Cell("in"), Cell("out") } },
                new { Cells = new[] { Cell("1"), Cell("12"), Cell("3") } },
                new { Cells = new[] { Cell("total") } },
            },
        };
        var notes = new { Name = "Notes", Rows = new[] { new { Cells = new[] { Cell("quiet day") } } } };
        var pack = new
        {
            Caption = "Summary", Lang = "ru", DateStart = new DateTime(2025, 4, 1), DateEnd = new DateTime(2025, 4, 30),
            Pages = new[] { new { Caption = "Part 1", Tables = new[] { visits, notes } }, new { Caption = "Part 2", Tables = new[] { notes } } },
        };

        var response = await admin.PostAsJsonAsync("api/DiarySummary/XlsxGenereate", pack);
        using var xlsx = new ExcelPackage(await response.Content.ReadAsStreamAsync());

        // One worksheet per page, named by its caption.
        Assert.Equal(["Part 1", "Part 2"], xlsx.Workbook.Worksheets.Select(x => x.Name));
        var sheet = xlsx.Workbook.Worksheets["Part 1"];
        // With the name in row 1, the header merges land at A2:A3 and B2:C2.
        Assert.Equal(["A2:A3", "B2:C2"], sheet.MergedCells.Order());
        Assert.Equal(["in", "out"], new[] { sheet.Cells["B3"].Value, sheet.Cells["C3"].Value });
        // Numeric text is written as numbers and read back as doubles.
        Assert.Equal([1d, 12d, 3d], new[] { "A4", "B4", "C4" }.Select(x => sheet.Cells[x].Value));
        // The table name in A1 is bold.
        Assert.True(sheet.Cells["A1"].Style.Font.Bold);
        // The second table starts right after the first one's widest row.
        Assert.Equal(["Notes", "quiet day"], new[] { sheet.Cells["D1"].Value, sheet.Cells["D2"].Value });
        Assert.True(sheet.Cells["D1"].Style.Font.Bold);
    }
}
