/*
 * Returns one unit's visit counts for a single day, taken from the incoming-visit log, with one
 * value each for the library, away and outdoor place types.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Models;
using Service.Models.AppDbContext;
using System;

namespace Service.Controllers
{
  [Permission(Role.UnitID)]
  public class DiaryVisitationVisit : ApiController
  {
    public DiaryVisitationVisit(UserService s) : base(s) { }

    [HttpGet]
    public WebDiaryVisitationCountGet_Result CountGet(DateTime date, int unitID)
    {
      WebDiaryVisitationCountGet_Result result = new WebDiaryVisitationCountGet_Result();

      // date.Date drops the time, so any time on the requested day matches. FirstOrDefault yields
      // 0 when no row exists for that place, and it returns the first row if there are several.
      result.Count = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == date.Date && x.PlaceId == (int)LibraryPlaceType.Library).Select(x => x.IncomingValue).FirstOrDefault();
      result.CountRemote = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == date.Date && x.PlaceId == (int)LibraryPlaceType.Away).Select(x => x.IncomingValue).FirstOrDefault();
      result.CountMovings = AppDbContext.StatPersonIncomingLogs.Where(x => x.UnitId == unitID && x.DateValue == date.Date && x.PlaceId == (int)LibraryPlaceType.Outdoor).Select(x => x.IncomingValue).FirstOrDefault();
      // No plan figure is computed; it is always 0.
      result.CountPlan = 0;

      return result;
    }

  }
}
