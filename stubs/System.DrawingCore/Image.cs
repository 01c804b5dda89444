// Stand-in for System.DrawingCore's Image and Bitmap (see README, stubs/): pixels live in a
// SkiaSharp bitmap; decoding and encoding are SkiaSharp's.
using System.DrawingCore.Imaging;
using System.IO;
using System.Linq;
using SkiaSharp;

namespace System.DrawingCore
{
    public class Image : IDisposable
    {
        internal SKBitmap Pixels;

        public int Width => Pixels.Width;

        public int Height => Pixels.Height;

        /// <summary>
        /// The format the image was decoded from; JPEG for a new bitmap.
        /// </summary>
        public ImageFormat RawFormat { get; internal set; } = ImageFormat.Jpeg;

        /// <summary>
        /// Reads the whole image the stream holds, from its start wherever the stream stands.
        /// </summary>
        public static Image FromStream(Stream stream)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            using var data = SKData.Create(stream);
            using var codec = data == null ? null : SKCodec.Create(data);
            var pixels = codec == null ? null : SKBitmap.Decode(codec);
            if (pixels == null)
                throw new ArgumentException("The stream holds no image that can be decoded.", nameof(stream));
            return new Image { Pixels = pixels, RawFormat = new ImageFormat(codec.EncodedFormat) };
        }

        public void Save(Stream stream, ImageFormat format)
        {
            Encode(stream, format.Encoded, 75);
        }

        public void Save(Stream stream, ImageCodecInfo encoder, EncoderParameters encoderParams)
        {
            var quality = encoderParams.Param
                .Where(p => p != null && p.Encoder.Guid == Encoder.Quality.Guid)
                .Select(p => (int)p.Value)
                .DefaultIfEmpty(75)
                .Last();
            Encode(stream, encoder.Format.Encoded, quality);
        }

        private void Encode(Stream stream, SKEncodedImageFormat format, int quality)
        {
            using var image = SKImage.FromBitmap(Pixels);
            using var data = image.Encode(format, quality);
            if (data == null)
                throw new NotSupportedException($"SkiaSharp cannot encode {format}.");
            data.SaveTo(stream);
        }

        public void Dispose() => Pixels.Dispose();
    }

    public class Bitmap : Image
    {
        public Bitmap(int width, int height)
        {
            Pixels = new SKBitmap(width, height);
            Pixels.Erase(SKColors.Transparent);
        }

        /// <summary>
        /// Resolution is metadata only, and SkiaSharp's encoders write none: nothing to keep.
        /// </summary>
        public void SetResolution(float xDpi, float yDpi)
        {
        }
    }
}
