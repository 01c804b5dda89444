/*
 * Wraps a single integer value in one non-nullable property named Int.
 */
namespace Service.Models.AppDbContext
{
    public class CommonAllowedUserUnitsGet_Result
    {
        public int Int { get; set; }
    }
}
