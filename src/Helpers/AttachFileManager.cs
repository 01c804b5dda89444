/*
 * Image helpers for attached files. They check extensions for image types, make JPEG thumbnails
 * scaled to cover a requested box, and turn images into bytes or Base64. GetImageThumbnailStream
 * does the drawing and encoding; the other thumbnail methods wrap it to return an Image, a byte
 * array, a Base64 string, or one thumbnail for each size in a pool. That pool defaults to
 * StaticData.AttachSizePool. Thumbnails are set to 72 dpi and encoded at JPEG quality 80.
 */
using System.IO;
using System.DrawingCore;
using System.DrawingCore.Imaging;
using System;
using System.Linq;
using Service.Core;

namespace Service.Helpers
{
    /// <summary>
    /// Pairs a thumbnail image with the size from the pool it was made for.
    /// </summary>
    public class ImageThumbnail
    {
		public System.DrawingCore.Image Image;
		public int Size;
    }

    public static class AttachFileManager
    {
        private static float imageResolution = 72; // in dpi
		private static long compressionLevel = 80;
		/// <summary>
		/// Assigned once when the class is first used, and holds the same array object as
		/// StaticData.AttachSizePool.
		/// </summary>
		private static int[] SizePool = StaticData.AttachSizePool;

        /// <summary>
        /// Compares the lower-cased extension, leading dot included, so ".JPG" matches; a null
        /// argument throws.
        /// </summary>
        public static bool IsImage(string fileExtension)
		{
			var ext = fileExtension.ToLower();

			return ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".bmp" || ext == ".gif";
		}

		/// <summary>
		/// Searches the encoder list for a codec with a matching format GUID, and returns null when
		/// none is found.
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

        public static MemoryStream GetImageThumbnailStream(System.DrawingCore.Image image, int minWidth, int minHeight)
        {        
            int newWidth;
            int newHeight;                

            // Scales only when the image exceeds the box in either dimension. Taking the larger
            // multiplier keeps the aspect ratio and makes the result cover the box rather than fit
            // inside it. For example, a 400x200 image in a 150x150 box gives 0.375 and 0.75, so
            // 0.75 is used and the thumbnail is 300x150. The casts truncate fractions.
            if (image.Width > minWidth || image.Height > minHeight)
            {
                double widthMultiplier = (double)minWidth / image.Width;
                double heightMultiplier = (double)minHeight / image.Height;
                double sizeMultiplier = Math.Max(widthMultiplier, heightMultiplier);

                newWidth = (int)(image.Width * sizeMultiplier);
                newHeight = (int)(image.Height * sizeMultiplier);
            }
            else
            {
                newWidth = image.Width;
                newHeight = image.Height;
            }
                        
            // The bitmap is disposed when the method returns, which is after it has been saved
            // into the stream.
            using var imageThumbnail = new Bitmap(newWidth, newHeight);
            imageThumbnail.SetResolution(imageResolution, imageResolution);


            using (var thumbnailGraph = Graphics.FromImage(imageThumbnail))
            {
                // SourceCopy writes the source pixels over the blank bitmap without blending with
                // it.
                thumbnailGraph.CompositingMode = System.DrawingCore.Drawing2D.CompositingMode.SourceCopy;
                thumbnailGraph.CompositingQuality = System.DrawingCore.Drawing2D.CompositingQuality.HighQuality;
                thumbnailGraph.SmoothingMode = System.DrawingCore.Drawing2D.SmoothingMode.AntiAlias;
                thumbnailGraph.InterpolationMode = System.DrawingCore.Drawing2D.InterpolationMode.HighQualityBicubic;
                thumbnailGraph.PixelOffsetMode = System.DrawingCore.Drawing2D.PixelOffsetMode.HighQuality;

                thumbnailGraph.DrawImage(image, 0, 0, newWidth, newHeight);
            }

            // Not disposed here; the caller owns the returned stream.
            var imageThumbStream = new MemoryStream();

            EncoderParameters encoderParameters = new EncoderParameters(1);
            encoderParameters.Param[0] = new EncoderParameter(System.DrawingCore.Imaging.Encoder.Quality, compressionLevel);
            // Always encodes as JPEG at the set quality, whatever the source format.
            imageThumbnail.Save(imageThumbStream, GetEncoder(ImageFormat.Jpeg), encoderParameters);
            return imageThumbStream;
        }

        public static System.DrawingCore.Image GetImageThumbnail(System.DrawingCore.Image image, int minWidth, int minHeight)
        {     
            MemoryStream imageThumbStream = GetImageThumbnailStream(image, minWidth, minHeight);
            // The stream is left open because an Image loaded from a stream needs that stream for
            // as long as the Image lives.
            return System.DrawingCore.Image.FromStream(imageThumbStream);
        }
        
        public static string GetImageThumbnailBase64(System.DrawingCore.Image image, int maxWidth, int maxHeight)
        {   
			// The thumbnail is always built for a 130x110 box. It is then encoded again as JPEG at
			// the same quality to get the bytes for Base64.
			using var imageThumbnail = GetImageThumbnail(image, 130, 110);		
		
            string imageBase64;

            using (var imageThumbStream = new MemoryStream())
            {
                EncoderParameters encoderParameters = new EncoderParameters(1);
                encoderParameters.Param[0] = new EncoderParameter(System.DrawingCore.Imaging.Encoder.Quality, compressionLevel);

                imageThumbnail.Save(imageThumbStream, GetEncoder(ImageFormat.Jpeg), encoderParameters);				
                byte[] byteArray = imageThumbStream.ToArray();

                imageBase64 = Convert.ToBase64String(byteArray);                
            }
            return imageBase64;
        }

		/// <summary>
		/// A null pool falls back to the default sizes. Each size is used as both width and height,
		/// and the caller owns every returned Image.
		/// </summary>
		public static ImageThumbnail[] GetImageThumbnails(System.DrawingCore.Image image, int[] sizePool = null)
		{
			sizePool = sizePool ?? SizePool;

			return sizePool
				.Select(size => new ImageThumbnail { Image = GetImageThumbnail(image, size, size), Size = size })
				.ToArray();
		}

		/// <summary>
		/// Saves in the image's own RawFormat rather than JPEG, so the bytes keep the source
		/// encoding.
		/// </summary>
		public static byte[] ImageToByteArray(System.DrawingCore.Image img)
        {
            using var ms = new MemoryStream();

			var format = img.RawFormat;

            img.Save(ms, format);

            return ms.ToArray();
        }

		/// <summary>
		/// Decodes the bytes, builds the JPEG thumbnail and returns its bytes. FromStream throws if
		/// the bytes do not form a readable image.
		/// </summary>
		public static byte[] GetImageThumbnailByteArray(byte[] imageBytes, int maxWidth, int maxHeight)
		{
            using var ms = new MemoryStream(imageBytes);
            using var image = System.DrawingCore.Image.FromStream(ms);
            using var imgStream = GetImageThumbnailStream(image, maxWidth, maxHeight);

            return imgStream.ToArray();
		}
	}
}
