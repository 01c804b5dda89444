// Stand-in for System.DrawingCore's Graphics (see README, stubs/): draws on the image's
// SkiaSharp bitmap through an SKCanvas.
using System.DrawingCore.Drawing2D;
using SkiaSharp;

namespace System.DrawingCore
{
    public sealed class Graphics : IDisposable
    {
        private readonly SKCanvas Canvas;

        public CompositingMode CompositingMode { get; set; }
        public CompositingQuality CompositingQuality { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public InterpolationMode InterpolationMode { get; set; }
        public PixelOffsetMode PixelOffsetMode { get; set; }

        private Graphics(Image image)
        {
            Canvas = new SKCanvas(image.Pixels);
        }

        public static Graphics FromImage(Image image) => new Graphics(image);

        /// <summary>
        /// Draws the whole image scaled into the rectangle.
        /// </summary>
        public void DrawImage(Image image, int x, int y, int width, int height)
        {
            using var source = SKImage.FromBitmap(image.Pixels);
            using var paint = new SKPaint
            {
                IsAntialias = SmoothingMode == SmoothingMode.AntiAlias,
                BlendMode = CompositingMode == CompositingMode.SourceCopy ? SKBlendMode.Src : SKBlendMode.SrcOver,
            };
            // Every mode except HighQualityBicubic samples bilinearly here, NearestNeighbor
            // included, unlike System.Drawing, which honours each mode. CompositingQuality and
            // PixelOffsetMode are stored but never read.
            var sampling = InterpolationMode == InterpolationMode.HighQualityBicubic
                ? new SKSamplingOptions(SKCubicResampler.Mitchell)
                : new SKSamplingOptions(SKFilterMode.Linear);
            Canvas.DrawImage(source, SKRect.Create(x, y, width, height), sampling, paint);
            Canvas.Flush();
        }

        public void Dispose() => Canvas.Dispose();
    }
}
