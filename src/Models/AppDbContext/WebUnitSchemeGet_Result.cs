/*
 * Carries one unit for a scheme view: its type, short and full names, and position name. It also
 * holds an optional head login id, an optional UnitMasterID, ViewChildDirection as an int, and a
 * favorite flag.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebUnitSchemeGet_Result
    {

        public int UnitID { get; set; }
        public int TypeID { get; set; }
        public string Name { get; set; }
        public string NameFull { get; set; }
        public string PositionName { get; set; }
        public Nullable<int> HeadLoginID { get; set; }
        public Nullable<int> UnitMasterID { get; set; }
        public int ViewChildDirection { get; set; }
        public bool IsFavorite { get; set; }
    }
}
