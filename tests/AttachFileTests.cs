/*
 * Stores uploads through the AttachFiles endpoint and reads them back through the real program,
 * using the shared collection fixture. Each upload answers with a uid, and the stored file name is
 * that uid plus the original extension, kept in its original case. Images also get JPEG thumbnails
 * named with a _50, _150 or _300 suffix next to the stored file. The tests check the bytes, the
 * database row and the thumbnail sizes and pixels.
 */
using System.Net.Http.Headers;
using SkiaSharp;
using Xunit;

namespace Service.Tests;

[Collection("app")]
public class AttachFileTests(AppFixture app)
{
    /// <summary>
    /// A solid CornflowerBlue PNG, so any pixel of a thumbnail should carry that colour.
    /// </summary>
    private static byte[] Png(int width, int height)
    {
        using var bitmap = new SKBitmap(width, height);
        bitmap.Erase(SKColors.CornflowerBlue);
        using var image = SKImage.FromBitmap(bitmap);
        return image.Encode(SKEncodedImageFormat.Png, 100).ToArray();
    }

    private async Task<string> Upload(byte[] bytes, string fileName)
    {
        var form = new MultipartFormDataContent();
        var file = new ByteArrayContent(bytes);
        file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
        form.Add(file, "file", fileName);
        // The endpoint answers with the bare uid as a JSON string. For "wide.PNG" the name becomes
        // uid plus ".PNG".
        var uid = (string)await app.CreateClient().PutAsync("AttachFiles", form).JsonAsync();
        return uid + Path.GetExtension(fileName);
    }

    /// <summary>
    /// Files are looked up under AttachFiles in the test process's current directory, the same
    /// place the server writes them.
    /// </summary>
    private static string Stored(string name) => Path.Combine(Directory.GetCurrentDirectory(), "AttachFiles", name);

    [Fact]
    public async Task UploadedFilesDownloadByteForByte()
    {
        var png = Png(400, 200);
        var text = "plain text"u8.ToArray();
        var pngName = await Upload(png, "picture.png");
        var textName = await Upload(text, "notes.txt");

        // Read while another download of it is under way.
        using (File.OpenRead(Stored(pngName)))
            Assert.Equal(png, await app.CreateClient().GetByteArrayAsync($"AttachFiles/{pngName}"));
        Assert.Equal(text, await app.CreateClient().GetByteArrayAsync($"AttachFiles/{textName}"));
        // A non-image upload gets no thumbnail, not even the smallest one.
        Assert.False(File.Exists(Stored(textName + "_50.jpg")));
        using var db = app.Db();
        // The row is keyed by the uid part of the stored name and keeps the original file name and
        // byte count.
        var row = db.AttachFiles.Single(x => x.Uid == Guid.Parse(Path.GetFileNameWithoutExtension(pngName)));
        Assert.Equal(("picture.png", png.Length), (row.FileName, row.FileSize));
    }

    [Fact]
    public async Task ImageThumbnailsCoverTheirBoxAndSmallImagesKeepTheirSize()
    {
        var wide = await Upload(Png(400, 200), "wide.PNG");
        var small = await Upload(Png(40, 30), "small.png");

        (int, int) Size(string name)
        {
            using var codec = SKCodec.Create(Stored(name));
            Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
            return (codec.Info.Width, codec.Info.Height);
        }
        // Each thumbnail scales the 400×200 picture so its short side equals the box size. A box
        // of 50 gives 100×50, 150 gives 300×150 and 300 gives 600×300, which is larger than the
        // source.
        Assert.Equal([(100, 50), (300, 150), (600, 300)], new[] { 50, 150, 300 }.Select(size => Size($"{wide}_{size}.jpg")));
        // The 40×30 picture is not enlarged to fill the 50 box.
        Assert.Equal((40, 30), Size($"{small}_50.jpg"));
        // The picture itself is drawn: its colour, give or take the JPEG loss.
        using var thumbnail = SKBitmap.Decode(Stored($"{wide}_150.jpg"));
        // The centre of the 300×150 thumbnail. CornflowerBlue is (100, 149, 237), and each channel
        // may differ by up to 8.
        var pixel = thumbnail.GetPixel(150, 75);
        Assert.All(new[] { pixel.Red - 100, pixel.Green - 149, pixel.Blue - 237 }, d => Assert.InRange(d, -8, 8));
    }
}
