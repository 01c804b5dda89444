// Stand-in for System.DrawingCore.Drawing2D (see README, stubs/): the drawing settings that
// AttachFileManager sets; Graphics maps them to SkiaSharp's.
namespace System.DrawingCore.Drawing2D
{
    public enum CompositingMode { SourceOver, SourceCopy }

    public enum CompositingQuality { Default, HighSpeed, HighQuality }

    public enum SmoothingMode { Default, HighSpeed, HighQuality, None, AntiAlias }

    public enum InterpolationMode { Default, Low, High, Bilinear, Bicubic, NearestNeighbor, HighQualityBilinear, HighQualityBicubic }

    public enum PixelOffsetMode { Default, HighSpeed, HighQuality, None, Half }
}
