// Stand-in for System.DrawingCore.Imaging (see README, stubs/): image formats, codecs and
// encoder parameters, each format naming one of SkiaSharp's.
using System.Linq;
using SkiaSharp;

namespace System.DrawingCore.Imaging
{
    public sealed class ImageFormat
    {
        internal readonly SKEncodedImageFormat Encoded;

        internal ImageFormat(SKEncodedImageFormat encoded)
        {
            Encoded = encoded;
        }

        /// <summary>
        /// Built from SkiaSharp's format number, unlike System.Drawing's fixed, well-known format
        /// Guids.
        /// </summary>
        public Guid Guid => new Guid((int)Encoded, 0, 0, new byte[8]);

        public static ImageFormat Jpeg { get; } = new ImageFormat(SKEncodedImageFormat.Jpeg);
    }

    public sealed class ImageCodecInfo
    {
        internal ImageFormat Format;

        public Guid FormatID => Format.Guid;

        /// <summary>
        /// One codec for each format SkiaSharp writes.
        /// </summary>
        public static ImageCodecInfo[] GetImageEncoders()
            => new[] { SKEncodedImageFormat.Jpeg, SKEncodedImageFormat.Png, SKEncodedImageFormat.Webp }
                .Select(f => new ImageCodecInfo { Format = new ImageFormat(f) })
                .ToArray();
    }

    public sealed class Encoder
    {
        public Guid Guid { get; }

        private Encoder(Guid guid)
        {
            Guid = guid;
        }

        /// <summary>
        /// A new random Guid for each process, unlike System.Drawing's fixed Quality Guid. Only
        /// this same field matches in Image.Save.
        /// </summary>
        public static readonly Encoder Quality = new Encoder(Guid.NewGuid());
    }

    public sealed class EncoderParameter
    {
        public Encoder Encoder { get; }
        public long Value { get; }

        public EncoderParameter(Encoder encoder, long value)
        {
            Encoder = encoder;
            Value = value;
        }
    }

    public sealed class EncoderParameters
    {
        public EncoderParameter[] Param { get; }

        public EncoderParameters(int count)
        {
            Param = new EncoderParameter[count];
        }
    }
}
