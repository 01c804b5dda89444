/*
 * Serves a unit's diary summary: it exports client-supplied pages to an Excel workbook, reads
 * per-day statistics, and saves edited values. The read path loads the main per-day rows and three
 * extra result sets (book languages, book types, age breakdowns) from the database, then attaches
 * them to the main rows by day of month. The write path runs in one transaction, in a fixed order:
 * common daily values, then event values, then exhibition values, then a single SaveChanges. Each
 * edited date or event also gets a HistoryMaster entry. Age totals are spread at random across the
 * single ages in a range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Service.Core;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Models.DTO;
using OfficeOpenXml;
using System.IO;
using Microsoft.EntityFrameworkCore;

namespace Service.Controllers
{
    public class DiarySummary : ApiController
    {
        [HttpPost]
        [Route("XlsxGenereate")]
        public Stream GetXLS_Generate([FromBody] SummaryXlsxGenPack pack)
        {
            // The package is disposed when the method returns, after its bytes have already been
            // copied into the returned stream.
            using var package = new ExcelPackage();
            var pages = pack.Pages;
            // One helper holds the language and date range and fills every page, so all sheets
            // share the same heading context.
            var h = new SummaryXlsxHelper(pack.Lang, pack.DateStart, pack.DateEnd);
            for (var i = 0; i < pages.Count; i++) {
                var page = pages[i];
                // Each page becomes its own worksheet, named by its caption, in the order the
                // pages arrive.
                var w = package.Workbook.Worksheets.Add(page.Caption);
                h.FillPage(page, w);
            }

            // A GUID file name keeps concurrent exports from writing to the same temporary file.
            var tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xlsx");
            try
            {
                using (var fs = System.IO.File.Create(tempFile))
                    package.SaveAs(fs);
                // The whole file is read into memory so the temporary file can be deleted before
                // the caller reads the stream.
                return new MemoryStream(System.IO.File.ReadAllBytes(tempFile));
            }
            finally
            {
                // Runs whether saving or reading succeeded, so no temporary workbook is left
                // behind.
                System.IO.File.Delete(tempFile);
            }
        }

        public DiarySummary(UserService s) : base(s) { }
        

        [HttpPost]
        [Route("Sum1236")]
        [Permission(Role.DairySummary)]
        [JsFlatParameters]
        public List<WebDiarySummaryPart1236Get_Result> Part1236Get([FromBody] DiarySummaryGetParams p)
        {
            // The endpoint only unpacks the flat parameters and uses the request's own user and
            // database contexts.
            return Common_Part1236_Get(UserContext, AppDbContext, p.unitID, p.dateStart, p.dateEnd);
        }

        [NonAction]
        public static List<WebDiarySummaryPart1236Get_Result> Common_Part1236_Get(UserContext userContext, AppDbContext appDbContext, int unitID, DateTime dateStart, DateTime dateEnd)
        {
            var lp = appDbContext.WebDiarySummaryPart1236Get(unitID, dateStart, dateEnd).ToList();

            var langData = appDbContext.WebDiarySummaryPart2LanuagesGet(unitID, dateStart, dateEnd).ToList();            
            // Rows with a null Code are dropped before grouping, so a day with only such rows gets
            // no entry and later falls back to an empty list.
            var dLanguages = langData
                .Where(x => x.Code != null)
                .GroupBy(x => x.DayOfMonth)
                .Select(g => new DiarySummaryPart2_BookSpecialLine()
                {
                    DayOfMonth = g.Key,
                    Values = g.Select(v => new DiarySummaryPart2_BookSpecial_Item() { Code = v.Code, Name = v.Name, Count = v.Count }).ToList()
                })
                .ToDictionary(x => x.DayOfMonth, x => x.Values);


            var typeData = appDbContext.WebDiarySummaryPart2TypesGet(unitID, dateStart, dateEnd).ToList();
            // Built the same way as the language map, keyed by day with one item per remaining
            // type row.
            var dTypes = typeData
                .Where(x => x.Code != null)
                .GroupBy(x => x.DayOfMonth)
                .Select(g => new DiarySummaryPart2_BookSpecialLine()
                {
                    DayOfMonth = g.Key,
                    Values = g.Select(v => new DiarySummaryPart2_BookSpecial_Item() { Code = v.Code, Name = v.Name, Count = v.Count }).ToList()
                })
                .ToDictionary(x => x.DayOfMonth, x => x.Values);


            var agesData = appDbContext.WebDiarySummaryPart1236AgesGet(unitID, dateStart, dateEnd).ToList();
            // Two-level map: day, then column name, then the list of age buckets. x.Key.Value
            // requires every age row to carry a day; a null day throws here.
            var dAges = agesData
                .GroupBy(x => x.DayOfMonth).Select(x => new DiarySummaryPart1236_AgeSpecial_Line()
                {
                    DayOfMonth = x.Key.Value,
                    Columns = x.GroupBy(c => c.ColumnName).Select(c => new DiarySummaryPart1236_AgeSpecialItem_Column()
                    {
                        ColumnName = c.Key,
                        Ages = c.Select(a => new DiarySummaryPart1236_AgeSpecialItem_ColumnAge()
                        {
                            AgeCaption = a.RangeNameSummary,
                            AgeMin = a.AgeMin,
                            AgeMax = a.AgeMax,
                            Count = a.Count
                        }).ToList()
                    }).ToDictionary(c => c.ColumnName, c => c.Ages)
                }).ToDictionary(x => x.DayOfMonth, x => x.Columns);

            var res = new List<WebDiarySummaryPart1236Get_Result>();
            foreach (var item in lp) {
                // Days with no extra data get empty collections rather than null, so every
                // returned row has all three members set.
                item.BookLanguages = dLanguages.ContainsKey(item.DayOfMonth) ? dLanguages[item.DayOfMonth] : new List<DiarySummaryPart2_BookSpecial_Item>();
                item.BookTypes = dTypes.ContainsKey(item.DayOfMonth) ? dTypes[item.DayOfMonth] : new List<DiarySummaryPart2_BookSpecial_Item>();
                item.Ages = dAges.ContainsKey(item.DayOfMonth) ? dAges[item.DayOfMonth] : new Dictionary<string, List<DiarySummaryPart1236_AgeSpecialItem_ColumnAge>>();
                res.Add(item);
            }
            return res;
        }


        [HttpPost]
        [Route("Set")]
        [Permission(Role.DairySummaryEdit)]
        [JsFlatParameters]
        public bool Set([FromBody] DiarySummarySetParams p) {
            // A negative unit ID is rejected before any transaction is opened.
            if (p.unitID < 0) return false;
            try
            {
                // All three setters and the final SaveChanges share this transaction, so a failure
                // in any of them leaves no partial edit behind.
                AppDbContext.Database.BeginTransaction();

                // Order matters only for the tracked context: each setter adds and changes
                // entities, and nothing is written until the single SaveChanges below.
                StatDateSetCommon(UserContext, AppDbContext, UserContext.LoginId, p.unitID, p.changings);
                StatDataSetEvent(UserContext, AppDbContext, UserContext.LoginId, p.unitID, p.changingsEvent);
                StatDataSetExhibition(UserContext, AppDbContext, UserContext.LoginId, p.unitID, p.changingsExhibition);
                AppDbContext.SaveChanges();

                AppDbContext.Database.CurrentTransaction.Commit();
            }
            catch (Exception)
            {
                // The exceptions thrown on purpose by the setters (non-P column, curator change)
                // land here too, so the client just receives false.
                if (AppDbContext.Database.CurrentTransaction != null)
                {
                    AppDbContext.Database.CurrentTransaction.Rollback();
                }
                return false;
            }


            return true;
        }

        [NonAction]
        private static T SetVal<T>(UserContext userContext, AppDbContext entity, DbSet<T> arr, int unitID, Diary_Summary_Changed cha, DateTime dateValue, T statDataRow, SimpleNameIntValueDTO ch, string prop) where T : class, IStat_Data_Common, new()
        {
            // When no row is passed in, it looks one up by unit and date and reloads it, so the
            // value set below is applied on top of fresh database values.
            if (statDataRow == null)
            {
                statDataRow = arr.Where(s => s.DateValue == dateValue.Date && s.UnitId == unitID).FirstOrDefault();
                if (statDataRow != null)
                {
                    entity.Entry(statDataRow).Reload();
                }
            }
            if (statDataRow == null)
            {
                var clientNow = userContext.GetClientDateTime(DateTime.Now);
                statDataRow = new T()
                {
                    UnitId = unitID,
                    DateValue = cha.DateValue,
                    DateUpdated = clientNow
                };
                arr.Add(statDataRow);
                // The new row is saved at once, before the column value is set, so it exists in
                // the database even if that later assignment fails.
                entity.SaveChanges();
            }
            // The column is chosen by name: prop "3" sets property "Value_3". A name with no
            // matching property throws.
            entity.Entry(statDataRow).Property("Value_" + prop).CurrentValue = ch.Value;
            return statDataRow;
        }

        [NonAction]
        private static void StatDateSetCommon(UserContext userContext, AppDbContext entity, int loginID, int unitID, List<Diary_Summary_Changed> changings)
        {
            // Each entry in changings is one date. Its row is found or created, one history record
            // is written for it, and then each changed value is applied.
            foreach (var cha in changings)
            {
                // Only the date part is used, so any time-of-day in the request is ignored for
                // matching and storing.
                var dateValue = cha.DateValue.Date;
                var clientNow = userContext.GetClientDateTime(DateTime.Now);
                // This row is loaded or created even when every change for the date goes to the
                // language, type or age tables.
                var data1236 = entity.StatData1236s.Where(s => s.DateValue == dateValue && s.UnitId == unitID).FirstOrDefault();
                if (data1236 == null) {
                    data1236 = new StatData1236()
                    {
                        UnitId = unitID,
                        DateValue = dateValue,
                        DateUpdated = clientNow
                    };
                    entity.StatData1236s.Add(data1236);
                }
                // MessageText1 and MessageText2 hold the changed names and values as comma-joined
                // lists in matching order, e.g. "P1v, BKL_en" and "4, 2".
                var history = new HistoryMaster()
                {
                    DateCreated = clientNow,
                    DateValue = dateValue,
                    UnitId = unitID,
                    LoginId = loginID,
                    TypeId = 6,
                    MessageType = 1,
                    MessageText1 = string.Join(", ", cha.Changed.Select(x => x.Name).ToArray()),
                    MessageText2 = string.Join(", ", cha.Changed.Select(x => x.Value).ToArray())
                };
                entity.HistoryMasters.Add(history);

                foreach (var ch in cha.Changed)
                {
                    // Prefixed names address other tables. Substring(4) drops the three-letter
                    // prefix and one separator, so "BKL_en" gives code "en".
                    if (ch.Name.StartsWith("BKL")) 
                    {
                        var code = ch.Name.Substring(4);
                        var bRow = entity.StatDataBookLanguages.Where(x => x.UnitId == unitID && x.LanguageCode == code && x.DateValue == dateValue).FirstOrDefault();
                        if (bRow == null) 
                        {
                            bRow = new StatDataBookLanguage() 
                            {
                                Count = 0,
                                DateValue = dateValue,
                                LanguageCode = code,
                                UnitId = unitID
                            };
                            entity.StatDataBookLanguages.Add(bRow);
                        }
                        // The stored count is replaced, not added to, so sending the same value
                        // twice has no further effect.
                        bRow.Count = ch.Value;
                        continue;
                    } else if (ch.Name.StartsWith("BKT")) 
                    {
                        var code = ch.Name.Substring(4);
                        var bRow = entity.StatDataBookTypes.Where(x => x.UnitId == unitID && x.BookCode == code && x.DateValue == dateValue).FirstOrDefault();
                        if (bRow == null)
                        {
                            bRow = new StatDataBookType()
                            {
                                Count = 0,
                                DateValue = dateValue,
                                BookCode = code,
                                UnitId = unitID
                            };
                            entity.StatDataBookTypes.Add(bRow);
                        }
                        bRow.Count = ch.Value;
                        continue;
                    } else if (ch.Name.StartsWith("AGE")) 
                    {
                        AgeColumnSet(userContext, entity, unitID, dateValue, ch);
                        continue;
                    }
                    // Every "V" in the name becomes "v" before the check, so a client name like
                    // "P1V" maps to property "P1v".
                    ch.Name = ch.Name.Replace("V", "v");
                    // Only names starting with "P" may reach the generic property setter, which
                    // keeps other columns of the row from being written by name.
                    if (!ch.Name.StartsWith("P"))
                        throw new Exception("Only the P columns can be changed");
                    entity.Entry(data1236).Property(ch.Name).CurrentValue = ch.Value;
                }
            }
        }

        [NonAction]
        private static void AgeColumnSet(UserContext userContext, AppDbContext entity, int unitID, DateTime dateValue, SimpleNameIntValueDTO ch, int? eventDateRangeID = null) 
        {
            // Name format after the four-character prefix: column name;…;min-max. For example
            // "AGE_C1;x;7-9" gives column "C1" and ages 7 to 9.
            var columnCode = ch.Name.Substring(4);
            var parts = columnCode.Split(';');
            var colName = parts[0];
            var aP = parts[2].Split('-').Select(x => int.Parse(x)).ToArray();
            var ageMin = aP[0];
            var ageMax = aP[1];
            var rr = new Random();
            var valCount = ch.Value;
            // Builds every age from min to max inclusive, then shuffles it, so the random split
            // does not always favour the youngest age.
            var rnd = new int[ageMax - ageMin + 1].Select((x, i) => i + ageMin).OrderBy(x => rr.Next()).ToArray();
            for (var i = 0; i < rnd.Length; i++)
            {
                var ageNumber = rnd[i];
                var valThis = 0;
                // With a remainder above 1, this age takes a random share from 0 up to remainder
                // minus 1. With 0 left, it takes 0.
                if (valCount > 1) {
                    valThis = rr.Next(0, valCount);
                }
                // The last age takes whatever remains, so the shares always add up to the total.
                // Trace for 7-9 with 5: the first age draws 2 (3 left), the second draws 1 (2
                // left), and the last gets 2. With a total of 1, the first age in the shuffled
                // order takes it and the rest get 0.
                if (valCount == 1 || i == rnd.Length - 1) {
                    valThis = valCount;
                }
                System.Console.WriteLine($"[Summary] {colName}, {parts[2]}, ageNumber: {ageNumber}, ageValue: {valThis}, count: {valCount}");
                // Age rows are keyed by unit, column, date, age and event range, so each single
                // age has at most one row per key as long as the table keeps it that way.
                var colRow = entity.StatData1236Ages.Where(x => x.UnitId == unitID && x.ColumnName == colName && x.DateValue == dateValue && x.Age == ageNumber && x.EventDateRangeId == eventDateRangeID).FirstOrDefault();
                if (colRow == null)
                {
                    colRow = new StatData1236Age()
                    {
                        Count = 0,
                        Age = ageNumber,
                        DateValue = dateValue,
                        ColumnName = colName,
                        UnitId = unitID,
                        EventDateRangeId = eventDateRangeID
                    };
                    entity.StatData1236Ages.Add(colRow);
                }
                colRow.Count = valThis;
                valCount = valCount - valThis;
            }
        }

        [NonAction]
        private static void StatDataSetEvent(UserContext userContext, AppDbContext entity, int loginID, int unitID, List<Diary_Summary_ChangedEvent> changings) 
        {
            // Each change is one event on one date. Its history entry (MessageType 4) records only
            // the changed names, with ItemId set to the change's ID.
            foreach (var change in changings) {
                var dateValue = change.DateValue.Date;
                var clientNow = userContext.GetClientDateTime(DateTime.Now);
                var history = new HistoryMaster()
                {
                    DateCreated = clientNow,
                    LoginId = loginID,
                    ItemId = change.ID,
                    TypeId = 6,
                    UnitId = unitID,
                    MessageType = 4,
                    MessageText1 = string.Join(", ", change.Changed.Select(x => x.Name).ToArray()),
                    MessageText2 = ""
                };
                entity.HistoryMasters.Add(history);
                // Event counts live in one row per event date range and date, which is created on
                // first edit.
                var eventData = entity.StatDataEventDateRanges.FirstOrDefault(sed => sed.UnitEventDateId == change.EventDateRangeID && sed.DateValue == dateValue);
                if (eventData == null)
                {
                    eventData = new StatDataEventDateRange()
                    {
                        DateValue = change.DateValue.Date,
                        UnitEventDateId = change.EventDateRangeID
                    };
                    entity.StatDataEventDateRanges.Add(eventData);
                }

                foreach (var ch in change.Changed) {
                    // Age columns for events go to the same age table as daily data, but tagged
                    // with the event date range.
                    if (ch.Name.StartsWith("AGE"))
                    {
                        AgeColumnSet(userContext, entity, unitID, dateValue, ch, change.EventDateRangeID); 
                        continue;
                    }
                    // Column "29" is refused with an exception, which makes Set roll back the
                    // whole request.
                    if (ch.Name == "29") {
                        throw new Exception("Changing Curator is not allowed");
                    }
                    var evt = entity.UnitEvents.Where(x => x.Id == change.EventID).FirstOrDefault();
                    // Several column numbers map to one count, so if more than one of them is
                    // sent, the last value in the list wins.
                    if (ch.Name == "6" || ch.Name == "11" || ch.Name == "15" || ch.Name == "18" || ch.Name == "21" || ch.Name == "24")
                    {
                        eventData.CountPersonDisabled = ch.Value;
                    } 
                    else if (ch.Name == "7" || ch.Name == "12" || ch.Name == "16" || ch.Name == "19" || ch.Name == "22" || ch.Name == "25")
                    {
                        eventData.CountPersonMigrant = ch.Value;
                    }
                    else if (ch.Name == "8" || ch.Name == "13")
                    {
                        eventData.CountPersonOther = ch.Value;
                    }
                    else if (ch.Name == "28")
                    {
                        // Column "28" writes to the event itself rather than the range row,
                        // storing the numeric value as text.
                        evt.NamePublic = ch.Value.ToString();
                    }
                    else
                    {
                        string columnProperty;
                        // The property name comes from the name's last character: "26.2" gives
                        // "CountOnlineAge2", while "9" gives "CountAge9" and "10" gives
                        // "CountAge0".
                        if (ch.Name == "26.1" || ch.Name == "26.2" || ch.Name == "26.3" || ch.Name == "27.1" || ch.Name == "27.2" || ch.Name == "27.3")
                        {
                            columnProperty = "CountOnlineAge" + ch.Name.Last().ToString();
                        }
                        else
                        {
                            columnProperty = "CountAge" + ch.Name.Last().ToString();
                        }
                        entity.Entry(eventData).Property(columnProperty).CurrentValue = ch.Value;
                    }                    
                }
            }
        }

        [NonAction]
        private static void StatDataSetExhibition(UserContext userContext, AppDbContext entity, int loginID, int unitID, List<Diary_Summary_ChangedEvent> changings)
        {
            // The exhibition version of the event setter: it writes a MessageType 5 history entry
            // and finds or creates the same per-range, per-date row.
            foreach (var change in changings)
            {
                var clientNow = userContext.GetClientDateTime(DateTime.Now);
                var history = new HistoryMaster()
                {
                    DateCreated = clientNow,
                    LoginId = loginID,
                    UnitId = unitID,
                    ItemId = change.ID,
                    TypeId = 6,
                    MessageType = 5,
                    MessageText1 = string.Join(", ", change.Changed.Select(x => x.Name).ToArray()),
                    MessageText2 = ""
                };
                entity.HistoryMasters.Add(history);

                var eventData = entity.StatDataEventDateRanges.FirstOrDefault(sed => sed.UnitEventDateId == change.EventDateRangeID && sed.DateValue == change.DateValue.Date);
                if (eventData == null)
                {
                    eventData = new StatDataEventDateRange()
                    {
                        DateValue = change.DateValue.Date,
                        UnitEventDateId = change.EventDateRangeID
                    };
                    entity.StatDataEventDateRanges.Add(eventData);
                }

                foreach (var ch in change.Changed) {
                    // "5" is refused like the curator column for events, and "4" sets the
                    // documents-given count. Any other name is kept only in the history text.
                    if (ch.Name == "5") {
                        throw new Exception("Changing Curator is not allowed");
                    }
                    if (ch.Name == "4") {
                        eventData.CountGiveDoc = ch.Value;
                    }
                }
            }
        }
    }
}
