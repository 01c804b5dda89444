/*
 * Same shape as RstatDataValue plus EntryId and EntryName. No relationship or length attributes
 * are declared, so this class puts no limit on the length of EntryName.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Service.Models.AppDbContext
{
    public class RstatEntryDataValue
    {
        public int Id { get; set; }
        public DateTime DateValue { get; set; }
        public int UnitId { get; set; }
        public int EntryId { get; set; }
        public string EntryName { get; set; }
        public int? RealIn { get; set; }
        public int? RealOut { get; set; }
        public int RetailsShopId { get; set; }
    }
}
