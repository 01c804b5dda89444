/*
 * Carries one report cell, located by page number, cell id and address, with its type, formula,
 * data source settings, template and format. Its value fields are ValueNumber, a nullable decimal,
 * and ValueCustom, a string. IsSummary and DataCatalogId are nullable too.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRBReportDataGet_Result
    {

        public int PageNo { get; set; }
        public int CellId { get; set; }
        public string CellAddress { get; set; }
        public int CellType { get; set; }
        public string Formula { get; set; }
        public int DataType { get; set; }
        public string DataSource { get; set; }
        public int DataArgegation { get; set; }
        public Nullable<int> DataCatalogId { get; set; }
        public bool IsDateCell { get; set; }
        public string CellTemplate { get; set; }
        public string Format { get; set; }
        public Nullable<decimal> ValueNumber { get; set; }
        public string ValueCustom { get; set; }
        public Nullable<bool> IsSummary { get; set; }
    }
}
