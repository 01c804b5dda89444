/*
 * Holds a LanguageCode and a Count for one UnitId and DateValue, keyed by Id.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatDataBookLanguage
{

    public int Id { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public string LanguageCode { get; set; }

    public int Count { get; set; }


}
