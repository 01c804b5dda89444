/*
 * Carries a file's raw bytes in a single FileStream array.
 */
namespace Service.Models.AppDbContext
{
    public partial class WebMeterGetFile_Result
    {
        public byte[] FileStream { get; set; }
    }
}
