/*
 * A plain record: Id is its only key, UnitId and RetailsShopId are bare integers with no
 * relationship attributes, and RealIn and RealOut may be null.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Service.Models.AppDbContext
{
    public class RstatDataValue
    {
        public int Id { get; set; }
        public int UnitId { get; set; }
        public int RetailsShopId { get; set; }
        public DateTime DateValue { get; set; }
        public int? RealIn { get; set; }
        public int? RealOut { get; set; }
    }
}
