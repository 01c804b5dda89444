/*
 * One book language row: code and name, plus flags for chosen, inherited and default state.
 */
namespace Service.Models.DTO
{
    public class AdminConfigBookLanguagesRow
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsChosen { get; set; }
        public bool IsInherit { get; set; }
        public bool IsDefault { get; set; }
    }
}
