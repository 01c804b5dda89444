/*
 * Holds one record per UnitId and Year: four boolean flags under the P3 prefix plus text fields
 * and a date under P7.
 */
using System;

namespace Service.Models.AppDbContext
{
    public class StatSixNkExtend2021
    {
		public int Id { get; set; }      //      ID
		public int UnitId { get; set; }      //      UnitId
		public int Year { get; set; }        //      Year
		public bool P3l8 { get; set; }       //      P3l8
		public bool P3l9 { get; set; }       //      P3l9
		public bool P3l10 { get; set; }      //      P3l10
		public bool P3l11 { get; set; }      //      P3l11
		public string P7fio { get; set; }    //      P7fio
		public string P7phone { get; set; }  //      P7phone
		public string P7email { get; set; }  //      P7email
		/// <summary>
		/// P7date is non-nullable, so an unset date reads as DateTime.MinValue.
		/// </summary>
		public DateTime P7date { get; set; } //      P7date
	}

   
}
