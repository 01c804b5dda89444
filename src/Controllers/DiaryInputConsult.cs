/*
 * Records consultation log entries per unit and day and reports them over an HTTP API, behind the
 * Permission attribute with three role values. Get counts the logs in a date range, grouped by
 * carry type. Add stores one log for the client's current date and saves it at once. It then
 * recounts that unit-day's StatData1236 summary row and its per-age rows from every log of that
 * day. Both actions use the AppDbContext and UserContext supplied by the base class.
 */
using Microsoft.AspNetCore.Mvc;
using Service.Core.Storage;
using Service.Models.AppDbContext;
using Service.Core.Permission;

namespace Service.Controllers
{
   [Permission(Role.DairyInputVisit, Role.DairyInputBookware, Role.UnitID)]
   public class DiaryInputConsult : ApiController
   {
       public DiaryInputConsult(UserService s) : base(s)
       {
       }
       [HttpGet]
       public List<WebDiaryInputConsultGet_Result> Get(int unitID, DateTime dateStart, DateTime dateFinish)
       {
           // The range is half-open: dateStart is included and dateFinish is not, so passing one
           // day and the next covers exactly that day. Carry types with no logs in the range
           // produce no entry.
           return this
                     .AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID
                     && x.DateValue >= dateStart
                     && x.DateValue < dateFinish).GroupBy(x => x.ConsultCarryTypeId).AsEnumerable().Select(x => new WebDiaryInputConsultGet_Result()
                     {
                           CarryTypeID = x.Key,
                           Count = x.Count(),
                     }).ToList();
        }


       [HttpPost]
       public int Add([FromQuery] int unitID, [FromQuery] int age, [FromQuery] int consultTypeId)
       {
            // Only negative unit IDs are rejected, and they return -1; zero passes. Success
            // returns 1.
            if (unitID < 0)
            {
                return -1;
            }

            // DateValue holds the client's local date with the time removed, and every recount
            // below matches on this exact value. DateCreated keeps server time.
            DateTime sysDate = UserContext.GetClientDateTime(DateTime.Now).Date;
           AppDbContext.StatGivingConsultLogs.Add(new StatGivingConsultLog()
           {
               ConsultCarryTypeId = consultTypeId,
               Age = age,
               DateCreated = DateTime.Now,
               DateValue = sysDate,
               IsAuto = false,
               UnitId = unitID

           });

           // This save makes the new log visible to the database count queries below; without it,
           // the recount would miss this entry.
           this.AppDbContext.SaveChanges(); 

           // Recount the day's consultation figures.

           var statData = AppDbContext.StatData1236s.Where(x => x.UnitId == unitID && x.DateValue == sysDate).FirstOrDefault();

           // The first entry of the day creates the summary row, which stays unsaved until the
           // final SaveChanges.
           if (statData == null)
           {
               statData = new StatData1236()
               {
                   UnitId = unitID,
                   DateValue = sysDate,
                   DateUpdated = DateTime.Now,
               };
               AppDbContext.StatData1236s.Add(statData);
           }

           // Each figure is recounted from the log table, not incremented, so repeated calls land
           // on the true day total.
           statData.P2v40 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromAcuteDiarrheaInpatientsTreatment).Count();
           statData.P2v41 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromAcuteDiarrheaPatientAttendanceTreatment).Count();
           statData.P2v42 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromCasesDiarrheaPatientAttendanceNotTreated).Count();
           statData.P2v43 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromVomitingInPregnantWomenPresentationCare).Count();
           // Two newborn care types add up to one figure; for example, 2 inpatient and 1
           // presentation logs give 3.
           statData.P2v44x1 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && (x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornCareInpatient || x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornCarePresentation)).Count();
           statData.P2v44x2 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornHomeCare).Count();
           statData.P2v45 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromFamilyPlanningConsultation).Count();

           // Rebuild the day's consultation age rows.
           AppDbContext.StatData1236Ages.RemoveRange(AppDbContext.StatData1236Ages.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ColumnName == "P2V38_Age_BookConsult"));

           // Unit and date are fixed by the filter, so this yields one row per distinct age across
           // all carry types. For example, three logs at age 30 and one at age 5 give (30, 3) and
           // (5, 1).
           var res = AppDbContext.StatGivingConsultLogs
                   .Where(x => x.UnitId == unitID
                           && x.DateValue == sysDate)
                   .GroupBy(x => new {  x.UnitId,x.DateValue, x.Age })
                   .Select(x => new 
                   {
                      UnitId= x.Key.UnitId,
                      PersonAge = x.Key.Age,
                      DateValue = x.Key.DateValue,
                      Count=x.Count(),
                   }).ToList();

            foreach (var item in res)
            {
                AppDbContext.StatData1236Ages.Add(new StatData1236Age()
                {
                    Count = item.Count,
                    Age = item.PersonAge,
                    UnitId = item.UnitId,
                    DateValue = item.DateValue,
                    ColumnName = "P2V38_Age_BookConsult",

                });
            }


            // This one save commits the summary fields, the removed age rows and the new age rows
            // together.
            AppDbContext.SaveChanges();

            return 1;

       }

    }
}
