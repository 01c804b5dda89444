/*
 * Records one registered visitor for a unit and rebuilds that unit's daily statistics from the
 * full visitor log. Get reads the log over a date range and splits the rows by IsActualNew. Add
 * writes one StatPersonRegisteredLog row dated with the client's current day and saves it. It then
 * recounts the day's StatData1236 counters and replaces the per-age rows tagged
 * "P1V5_Age_StPersonReg". Both aggregates are keyed by unit and day, and every Add recomputes them
 * from all of that day's log rows.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Utils;
using System.ComponentModel.DataAnnotations;

namespace Service.Controllers
{
    [Permission(Role.DairyInputVisit, Role.DairyInputBookware, Role.UnitID)]
    public class DiaryInputRegister : ApiController
    {
        public DiaryInputRegister(UserService s) : base(s)
        { }

        [HttpGet]
        public List<WebDiaryInputRegisterGet_Result> Get(int unitID, DateTime dateStart, DateTime dateFinish)
        {              
            // The range is half-open, so rows dated dateFinish are excluded. Because DateValue
            // holds dates without time, a one-day range is that day's midnight to the next day's
            // midnight.
            Dictionary<bool?, int> data = AppDbContext.StatPersonRegisteredLogs
                .Where(x => x.UnitId == unitID && x.DateValue >= dateStart && x.DateValue < dateFinish)
                .GroupBy(x => x.IsActualNew)
                .ToDictionary(x => x.Key, x => x.Count());

            List<WebDiaryInputRegisterGet_Result> result = new List<WebDiaryInputRegisterGet_Result>();
            // Both true and false always appear, with 0 for a missing group, so the result always
            // has two rows.
            foreach (bool isActualNew in new List<bool> { true, false })
            {
                // CountPlan is always 0; only Count comes from the log.
                result.Add(new WebDiaryInputRegisterGet_Result()
                {
                    IsActualNew = isActualNew,
                    Count = data.ContainsKey(isActualNew) ? data[isActualNew] : 0,
                    CountPlan = 0,
                });
            }

            return result;
        }

        /// <summary>
        /// Returns -1 without writing anything when unitID is negative, and 1 otherwise; a unitID
        /// of 0 is accepted. Parameters are stored as given, with no range checks on age, type or
        /// remote type.
        /// </summary>
        [HttpPost]
        public int Add(int unitID, int personAge, int personTypeID, bool isMale, bool isActualNew, int remoteType, bool isDisabledPerson, bool isFamily)
        {
            if (unitID < 0)
            {
                return -1;
            }

            StatPersonRegisteredLog row;
            // The client's local date with the time removed is the key for the log row and both
            // aggregates, so the new row and the recounted totals always refer to the same day.
            DateTime dateValue = UserContext.GetClientDateTime(DateTime.Now).Date;
            //Добавляем в лог   
            row = new StatPersonRegisteredLog()
            {
                DateCreated = DateTime.Now,
                IsActualNew = isActualNew,
                DateValue = dateValue,
                IsDisabledPerson = isDisabledPerson,
                IsAuto = false,
                IsFamily = isFamily,
                IsMale = isMale,
                LoginId = UserContext.LoginId,
                PersonAge = personAge,
                PersonTypeId = personTypeID,
                RemoteType = remoteType,
                UnitId = unitID,
            };
            // The new row must be saved before the counting queries below. Those queries run
            // against the database, and a row that is only added to the context would be missing
            // from every count.
            AppDbContext.StatPersonRegisteredLogs.Add(row);        
            AppDbContext.SaveChanges();
            // Агрегация
            var data = AppDbContext.StatData1236s.
                 Where(x => x.UnitId == unitID && x.DateValue == dateValue).FirstOrDefault();
            // The first Add of a day for a unit creates the aggregate row, and DateUpdated is set
            // only then. Each counter below is recounted from all of the day's log rows rather
            // than incremented, so repeated calls stay consistent. P1v3 counts IsActualNew rows of
            // any remote type, while P1v8 to P1v16 count only rows with RemoteType 0.
            if (data == null)
            {
                data = new StatData1236()
                {
                    UnitId = unitID,
                    DateValue = dateValue,
                    DateUpdated = DateTime.Now,
                };
                AppDbContext.StatData1236s.Add(data);
            }
            //Количество, вошедших в библиотеку  
            data.P1v3 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.IsActualNew == true).Count();
            //Количество вошедших по удаленному доступу, в том числе по муниципальным услугам ()
            data.P1v7x1 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 2).Count();
            //P1v8	Количество вошедших в библиотеку, из них дети до 7 лет
            //P1v17 = PersonType = 7 or (PersonType = 1 and PersonAge < 7) 
            data.P1v8 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                (x.PersonTypeId == (int)LibraryPersonType.PreSchool || (x.PersonTypeId == (int)LibraryPersonType.Sale && x.PersonAge < 7))).Count();
            //P1v9	Количество вошедших в библиотеку - всего, из них дети 7-10 лет
            data.P1v9 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                x.PersonAge >= 7 && x.PersonAge <= 10 && x.PersonTypeId == (int)LibraryPersonType.Sale).Count();
            //P1v10	Количество вошедших в библиотеку - всего, из них дети 11-14, 15-17, 18-22, 23-30 лет
            data.P1v10 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
               x.PersonAge >= 11 && x.PersonAge <= 30 && x.PersonTypeId == (int)LibraryPersonType.Sale).Count();
            //P1v11	Количество вошедших в библиотеку - всего, из них лица 31-55, старше 55 лет
            data.P1v11 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
               x.PersonAge > 30 && x.PersonTypeId == (int)LibraryPersonType.Sale).Count();
            //P1v12	Количество вошедших в библиотеку - всего, из них учащихся
            data.P1v12 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
          x.PersonTypeId == (int)LibraryPersonType.PupilAll).Count();
            //P1v13	Количество вошедших в библиотеку - всего, из них студентов
            data.P1v13 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                x.PersonTypeId == (int)LibraryPersonType.StudentAll).Count();
            //P1v14	 Количество вошедших в библиотеку - всего, из них безработных
            data.P1v14 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                x.PersonTypeId == (int)LibraryPersonType.UnemployedAll).Count();
            //P1v15	Количество вошедших в библиотеку - всего, из них пенсионеров
            data.P1v15 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                x.PersonTypeId == (int)LibraryPersonType.RetiredAll).Count();
            //P1v16	Количество вошедших в библиотеку - всего, из них инвалидов
            data.P1v16 = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.RemoteType == 0 &&
                x.PersonTypeId == (int)LibraryPersonType.DisabledPerson).Count();

            //Data1236Age
            AppDbContext.StatData1236Ages.RemoveRange(AppDbContext.StatData1236Ages.Where(x => x.UnitId == unitID
             && x.DateValue == dateValue && x.ColumnName == "P1V5_Age_StPersonReg"));
            // The existing rows for this unit, day and column name were marked for removal just
            // above, so each call replaces the age breakdown instead of adding to it. Unit and
            // date are fixed by the filter, so the grouping is effectively by age over all of the
            // day's rows, whatever their type. For example, rows aged 7, 7 and 12 give two rows:
            // age 7 with count 2 and age 12 with count 1.
            var items = AppDbContext.StatPersonRegisteredLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue)
                .GroupBy(x => new { x.UnitId, x.PersonAge, x.DateValue })
                .Select(x => new { x.Key.UnitId, x.Key.PersonAge, x.Key.DateValue, Count = x.Count() })
                .ToList();
            foreach (var ageCount in items)
            {
                AppDbContext.StatData1236Ages.Add(new StatData1236Age()
                {
                    Count = ageCount.Count,
                    Age = ageCount.PersonAge,
                    UnitId = ageCount.UnitId,
                    DateValue = ageCount.DateValue,
                    ColumnName = "P1V5_Age_StPersonReg",
                });
            }

            // One save commits the counter updates, the removals and the new age rows together.
            // The log row was already committed, so if this save fails, the log keeps the row
            // while the aggregates keep their old values until the next Add.
            AppDbContext.SaveChanges();
            return 1;            
        }
    }
}
