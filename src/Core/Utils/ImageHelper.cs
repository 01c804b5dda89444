/*
 * Loads an image from a form file, stream, byte array, base64 text or an Image, records resize,
 * compression and format settings through chained calls, and applies them lazily when an output
 * method runs. Build decodes the source if needed and passes it to ImageConvert, which sizes it
 * through CalcDimensions, redraws it with DrawImage and encodes it; the result replaces the held
 * stream. Once a conversion has run, later settings are ignored. GetImageThumbnails builds first,
 * then makes one JPEG per pool size from the built result.
 */
using Microsoft.AspNetCore.Http;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Service.Core.Utils;

public class ImageHelper : IImageHelperResized, IImageHelperCompressed, IImageHelper
{
    /// <summary>
    /// Set directly by FromImage, otherwise decoded from Stream by the first Build that converts.
    /// </summary>
    private System.Drawing.Image Image;
    /// <summary>
    /// Holds the source bytes until a conversion, then the converted output.
    /// </summary>
    private MemoryStream Stream;
    /// <summary>
    /// For ResizeMax and ResizeMin both bounds hold the same value and CalcDimensions reads only
    /// WidthMin.
    /// </summary>
    private int WidthMin;
    private int HeightMin;
    private bool IsSaveAspectRatio;
    private bool IsResizeMin;
    /// <summary>
    /// Sent as the encoder's Quality parameter only when HasCompression is set.
    /// </summary>
    private long CompressionLevel;
    private bool HasResize;
    private bool HasCompression;
    private bool IsBuilt;
    private ImageFormat ImageFormat = ImageFormat.Jpeg;
    /// <summary>
    /// Thumbnail sizes used when GetImageThumbnails gets no pool.
    /// </summary>
    private static int[] SizePool = StaticData.AttachSizePool;

    public static ImageHelper FromFormFile(IFormFile formFile)
    {
        MemoryStream ms = new();
        formFile.CopyTo(ms);
        // Rewinds after the copy so decoding starts at the first byte.
        ms.Position = 0;
        return new ImageHelper(ms);
    }
    public static ImageHelper FromStream(MemoryStream stream)
    {
        return new ImageHelper(stream);
    }

    public static ImageHelper FromByteArray(byte[] imageBytes)
    {
        return new ImageHelper(new MemoryStream(imageBytes));
    }

    public static ImageHelper FromImage(Image image)
    {
        return new ImageHelper(image);
    }

    public static ImageHelper FromBase64(string base64)
    {
        return FromByteArray(Convert.FromBase64String(base64));
    }

    private ImageHelper(Image image)
    {
        Image = image;
    }

    private ImageHelper(MemoryStream stream)
    {
        Stream = stream;
    }

    /// <summary>
    /// Returns the installed encoder whose FormatID matches the format's GUID, or null if none
    /// does.
    /// </summary>
    private static ImageCodecInfo GetEncoder(ImageFormat format)
    {
        ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

        foreach (ImageCodecInfo codec in codecs)
        {
            if (codec.FormatID == format.Guid)
            {
                return codec;
            }
        }
        return null;
    }

    /// <summary>
    /// Without aspect ratio the bounds are returned exactly; otherwise the longer side, or the
    /// shorter one when isMinDimension, is scaled down to minWidth and smaller images are kept as
    /// they are. Example 4000x2000 with bound 1000: max mode gives ratio 0.25 and 1000x500; min
    /// mode scales the 2000 side by 0.5 and gives 2000x1000.
    /// </summary>
    private static ImageSize CalcDimensions(Image image, int minWidth, int minHeight, bool saveAspectRatio, bool isMinDimension)
    {
        if (!saveAspectRatio)
        {
            return new ImageSize { Width = minWidth, Height = minHeight };
        }

        int newWidth = image.Width;
        int newHeight = image.Height;

        Func<int, int, int> calcSideFunc = Math.Max;

        if (isMinDimension)
        {
            calcSideFunc = Math.Min;
        }

        // In min mode this holds the shorter side despite the name.
        int maxSide = calcSideFunc(image.Height, image.Width);

        if (maxSide > minWidth)
        {
            double ratio = (double)minWidth / maxSide;
            newWidth = (int)Math.Floor(image.Width * ratio);
            newHeight = (int)Math.Floor(image.Height * ratio);
        }

        return new ImageSize { Width = newWidth, Height = newHeight };
    }

    /// <summary>
    /// The image is always redrawn onto a new bitmap, even without a resize, then encoded either
    /// with the format's default settings or through its matching encoder with a Quality parameter;
    /// the returned stream is rewound.
    /// </summary>
    private static MemoryStream ImageConvert(
        Image image,
        bool hasResize,
        int widthMin,
        int heightMin,
        bool isSaveAspectRatio,
        bool isMinDimension,
        ImageFormat imageFormat,
        bool hasCompression,
        long compressionLevel)
    {
        int newWidth = image.Width;
        int newHeight = image.Height;

        if (hasResize)
        {
            var newImageSize = CalcDimensions(image, widthMin, heightMin, isSaveAspectRatio, isMinDimension);
            newWidth = newImageSize.Width;
            newHeight = newImageSize.Height;
        }

        using Image newImage = DrawImage(image, newWidth, newHeight);

        MemoryStream ms = new MemoryStream();

        if (!hasCompression)
        {
            newImage.Save(ms, imageFormat);
        }
        else
        {
            // The Quality parameter is a long, so compressionLevel is passed as a long.
            EncoderParameters encodeParams = new EncoderParameters(1);
            encodeParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, compressionLevel);
            newImage.Save(ms, GetEncoder(imageFormat), encodeParams);
        }

        ms.Position = 0;

        return ms;
    }

    private void Build()
    {
        if (IsBuilt)
        {
            return;
        }

        // A stream source with no resize or compression is left as is, even if a format was
        // chosen, and IsBuilt stays false so settings made later still apply.
        if (Stream != null && !HasResize && !HasCompression)
        {
            return;
        }

        // FromImage sources already have Image; stream sources are decoded here.
        Image ??= Image.FromStream(Stream);

        Stream = ImageConvert(
            Image,
            HasResize,
            WidthMin,
            HeightMin,
            IsSaveAspectRatio,
            IsResizeMin,
            ImageFormat,
            HasCompression,
            CompressionLevel
        );
        IsBuilt = true;
    }

    /// <summary>
    /// Scales the whole source into a new bitmap of the given size; SourceCopy overwrites pixels
    /// instead of blending them, and the caller owns the returned image.
    /// </summary>
    private static Image DrawImage(Image image, int newWidth, int newHeight)
    {
        Image newImage = new Bitmap(newWidth, newHeight);

        using (Graphics g = Graphics.FromImage(newImage))
        {
            g.CompositingMode = CompositingMode.SourceCopy;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.DrawImage(image, 0, 0, newWidth, newHeight);
        }

        return newImage;
    }

    private static Image ResizeImage(Image image, int minWidth, int minHeight, bool saveAspectRatio, bool isMinDimension)
    {
        ImageSize imageSize = CalcDimensions(image, minWidth, minHeight, saveAspectRatio, isMinDimension);
        return DrawImage(image, imageSize.Width, imageSize.Height);
    }

    /// <summary>
    /// Sets an exact size without keeping the aspect ratio; IsResizeMin is not reset, but
    /// CalcDimensions returns before reading it.
    /// </summary>
    public IImageHelperResized Resize(int minWidth, int minHeight)
    {
        WidthMin = minWidth;
        HeightMin = minHeight;
        IsSaveAspectRatio = false;
        HasResize = true;
        return this;
    }

    /// <summary>
    /// Shrinks the longer side to maxDimension if it is larger.
    /// </summary>
    public IImageHelperResized ResizeMax(int maxDimension)
    {
        WidthMin = maxDimension;
        HeightMin = maxDimension;
        HasResize = true;
        IsSaveAspectRatio = true;
        IsResizeMin = false;
        return this;
    }

    /// <summary>
    /// Shrinks the shorter side to minDimension if it is larger, so the longer side can stay above
    /// that bound.
    /// </summary>
    public IImageHelperResized ResizeMin(int minDimension)
    {
        WidthMin = minDimension;
        HeightMin = minDimension;
        HasResize = true;
        IsResizeMin = true;
        IsSaveAspectRatio = true;
        return this;
    }

    /// <summary>
    /// Switches the output to JPEG; a later As call can change the format, but the Quality
    /// parameter is still passed to that format's encoder.
    /// </summary>
    public IImageHelperResized Compress(long compressionLevel)
    {
        HasCompression = true;
        CompressionLevel = compressionLevel;
        ImageFormat = ImageFormat.Jpeg;
        return this;
    }

    /// <summary>
    /// Builds first, so any earlier resize or compression is applied before the thumbnails are
    /// made. Each thumbnail's shorter side is reduced to its pool size.
    /// </summary>
    public ImageThumbnail[] GetImageThumbnails(long compressionLevel = 80, int[] sizePool = null)
    {
        sizePool ??= SizePool;

        Build();

        using var _image = Image.FromStream(Stream);

        var result = sizePool
            .Select(size =>
                new ImageThumbnail
                {
                    Image = Image.FromStream(
                        ImageConvert(_image, true, size, size, true, true, ImageFormat.Jpeg, true, compressionLevel)
                    ),
                    Size = size

                })
            .ToArray();

        return result;
    }

    /// <summary>
    /// The chosen format only takes effect when Build converts the image.
    /// </summary>
    public IImageHelper As(ImageFormat imageFormat)
    {
        ImageFormat = imageFormat;
        return this;
    }

    public IImageHelper AsJpeg()
    {
        ImageFormat = ImageFormat.Jpeg;
        return this;
    }

    public IImageHelper AsPng()
    {
        ImageFormat = ImageFormat.Png;
        return this;
    }

    public IImageHelper AsBmp()
    {
        ImageFormat = ImageFormat.Bmp;
        return this;
    }

    public IImageHelper AsGif()
    {
        ImageFormat = ImageFormat.Gif;
        return this;
    }

    /// <summary>
    /// Returns the helper's own stream rather than a copy, so the caller shares it with any later
    /// output calls.
    /// </summary>
    public MemoryStream ToStream()
    {
        Build();
        return Stream;
    }

    public Image ToImage()
    {
        Build();
        // Decodes a new Image from the stream on every call.
        return Image.FromStream(Stream);
    }

    public byte[] ToByteArray()
    {
        Build();
        // ToArray copies the whole buffer regardless of the stream's current position.
        return Stream.ToArray();
    }

    public string ToBase64()
    {
        Build();
        return Convert.ToBase64String(ToByteArray());
    }
}
