/*
 * Four public string fields: short name, full name, a plan column name and an icon string.
 */
namespace Service.Models.DTO
{
    public class TPlanIndexInfo
    {
        public string Name;
        public string NameFull;
        public string PlanColumnName;
        public string Icon;
    }
}
