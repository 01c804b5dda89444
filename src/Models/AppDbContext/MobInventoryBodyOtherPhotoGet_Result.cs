/*
 * Carries one photo as a raw byte array; it is null until assigned.
 */
namespace Service.Models.AppDbContext
{
    public class MobInventoryBodyOtherPhotoGet_Result
    {
        public Byte[] Photo { get; set; }
    }
}
