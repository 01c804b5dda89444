using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Models;
using Service.Models.AppDbContext;

namespace Service.Controllers
{
  [Permission(Role.DairyInputVisit, Role.DairyInputBookware, Role.UnitID)]
  public class DiaryInputVisit : ApiController
  {
    public DiaryInputVisit(UserService s) : base(s) { }

    /// <summary>
    /// Записи по подразделению
    /// </summary>
    [HttpGet]
    public List<WebDiaryInputVisitGet_Result> Get(int unitID, DateTime dateStart, DateTime dateFinish)
    {
      // Sums IncomingValue per PlaceId over the half-open range [dateStart, dateFinish).
      Dictionary<int, int> data = AppDbContext.StatPersonIncomingLogs
          .Where(x => x.UnitId == unitID && x.DateValue >= dateStart && x.DateValue < dateFinish)
          .GroupBy(x => x.PlaceId)
          .ToDictionary(x => x.Key, x => x.Sum(c => c.IncomingValue));

      List<WebDiaryInputVisitGet_Result> result = new List<WebDiaryInputVisitGet_Result>();
      // Emits one row per LibraryPlaceType value, with 0 where no log exists, so places never
      // logged in the period still appear.
      foreach (int placeID in Enum.GetValues(typeof(LibraryPlaceType)))
        result.Add(new WebDiaryInputVisitGet_Result()
        {
          PlaceID = placeID,
          Count = data.ContainsKey(placeID) ? data[placeID] : 0,
          CountPlan = 0,
        });
      return result;
    }

    [HttpGet]
    [Route("Auto")]
    public WebDiaryInputAutoCountGet_Result AutoCount_Get(int unitID, DateTime dateStart, DateTime dateFinish)
    {
      return new WebDiaryInputAutoCountGet_Result()
      {
        CountIn = 0,
        CountOut = 0,
      };
    }

    /// <summary>
    /// Установка
    /// </summary>
    [HttpPost]
    public int Add(int unitID, int count, int placeID)
    {
      StatPersonIncomingLog row;
      DateTime dateValue = UserContext.GetClientDateTime(DateTime.Now).Date;

      // There is at most one incoming row per unit, day and place; Add adjusts its running value
      // instead of inserting a new row each time.
      row = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.PlaceId == placeID).FirstOrDefault();
      if (row == null)
      {
        row = new StatPersonIncomingLog()
        {
          DateCreated = DateTime.Now,
          DateValue = dateValue,
          IncomingValue = 0,
          IsAuto = false,
          LoginId = UserContext.LoginId,
          PlaceId = placeID,
          UnitId = unitID,
        };
        AppDbContext.StatPersonIncomingLogs.Add(row);
      }
      // A decrement applies only while the value is positive, and never goes below zero: -5 on a
      // value of 2 gives 0. A zero count changes nothing, though a new row with value 0 is still
      // saved.
      if (count > 0 || (count < 0 && row.IncomingValue > 0))
        row.IncomingValue = Math.Max(0, row.IncomingValue + count);

      // Saved first so the recount queries below read the updated IncomingValue.
      AppDbContext.SaveChanges();

      // Агрегация
      var data = AppDbContext.StatData1236s.
          Where(x => x.UnitId == unitID && x.DateValue == dateValue).FirstOrDefault();
      // Shares the StatData1236 daily row with DiaryInputRegister.Add; each controller overwrites
      // only the fields it recomputes.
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
      //Количество посещений, фиксируемых системой автоматического учета посещений (вварианте 3.6 и если есть СКУД)
      data.P1v18x1 = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.PlaceId == (int)LibraryPlaceType.Library).Select(x => x.IncomingValue).FirstOrDefault();

      //P61v5	Количество посещений на выездных мероприятиях (в передвижных пунктах)
      data.P61v5 = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.PlaceId == (int)LibraryPlaceType.Away).Select(x => x.IncomingValue).FirstOrDefault();
      //P61v8	Количество посещений мероприятий на стадионе, в парке, зоопарке (и др. ПЕРЕДВИЖНЫХ И ВЫЕЗДНЫХ пунктов культурного (библиотечного) обслуживания на открытом воздухе)
      data.P61v8 = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == dateValue && x.PlaceId == (int)LibraryPlaceType.Outdoor).Select(x => x.IncomingValue).FirstOrDefault();

      AppDbContext.SaveChanges();
      return 1;
    }
  }
}
