using System.Drawing;

namespace Service.Core.Utils
{
    /// <summary>
    /// Plain size pair; a struct, so copies are independent.
    /// </summary>
    public struct ImageSize
    {
        public int Width { get; set; }
        public int Height { get; set; }

    }
    /// <summary>
    /// Same shape as Service.Helpers.ImageThumbnail, but it uses System.Drawing's Image type.
    /// </summary>
    public class ImageThumbnail
    {
        public Image Image;
        public int Size;

    }
}
