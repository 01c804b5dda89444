/*
 * Tree node with an ID, a type and an optional parent ID; Subs holds the children and stays null
 * until assigned, since no constructor creates it.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class UnitSubordinationDTO
    {
        public int ID { get; set; }
        public int? ParentID { get; set; }

        public int TypeID { get; set; }
        
        public List<UnitSubordinationDTO> Subs { get; set; }

    }


}
