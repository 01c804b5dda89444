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
           return this
                     .AppDbContext.StatGivingConsultLogs.Where(x => (((x.UnitId == unitID) 
                     && (x.DateValue >= dateStart)) 
                     && (x.DateValue < dateFinish))).GroupBy(x => x.ConsultCarryTypeId).AsEnumerable().Select(x => new WebDiaryInputConsultGet_Result()
                     {
                           CarryTypeID = x.Key,
                           Count = x.Count(),
                     }).ToList();
        }


       [HttpPost]
       public int Add([FromQuery] int unitID, [FromQuery] int age, [FromQuery] int consultTypeId)
       {
            if (unitID < 0)
            {
                //کد پرسنلی رویداد بدلیل نداشتن قفل مشترک ثبت نام نداریم
                return -1;
            }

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

           this.AppDbContext.SaveChanges(); 

           //به روز کردن جدول آماری مشاوره ای که آمده و بسته است

           var statDataConsul = AppDbContext.StatData1236s.Where(x => x.UnitId == unitID && x.DateValue == sysDate).FirstOrDefault();

           if (statDataConsul == null)
           {
               statDataConsul = new StatData1236()
               {
                   UnitId = unitID,
                   DateValue = sysDate,
                   DateUpdated = DateTime.Now,
               };
               AppDbContext.StatData1236s.Add(statDataConsul);
           }

           statDataConsul.P2v40 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromAcuteDiarrheaInpatientsTreatment).Count();
           statDataConsul.P2v41 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromAcuteDiarrheaPatientAttendanceTreatment).Count();
           statDataConsul.P2v42 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromCasesDiarrheaPatientAttendanceNotTreated).Count();
           statDataConsul.P2v43 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromVomitingInPregnantWomenPresentationCare).Count();
           statDataConsul.P2v44x1 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && (x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornCareInpatient || x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornCarePresentation)).Count();
           statDataConsul.P2v44x2 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromNewbornHomeCare).Count();
           statDataConsul.P2v45 = AppDbContext.StatGivingConsultLogs.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ConsultCarryTypeId == (int)ConsultCarryType.FromFamilyPlanningConsultation).Count();

           //حذف جدول آماری مشاوره ای که آمده و بسته است به تفکیک گروه سنی
           AppDbContext.StatData1236Ages.RemoveRange(AppDbContext.StatData1236Ages.Where(x => x.UnitId == unitID && x.DateValue == sysDate && x.ColumnName == "P2V38_Age_BookConsult"));

           var res = AppDbContext.StatGivingConsultLogs
                   .Where(x => (((x.UnitId == unitID) 
                           && (x.DateValue == sysDate))))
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


            AppDbContext.SaveChanges();

            return 1;

       }

    }
}
