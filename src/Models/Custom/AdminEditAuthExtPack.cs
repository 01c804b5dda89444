/*
 * Pairs an AuthLoginExtend entity with an integer Status, both exposed as public fields.
 */
namespace Service.Models.Custom
{
    public class AdminEditAuthExtPack
    {
        public Service.Models.AppDbContext.AuthLoginExtend AuthLoginExtend;
        public int Status;
    }
}
