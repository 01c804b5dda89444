/*
 * Stores uploaded files in a configured folder, records each in AttachFiles and streams files back
 * by name. The constructor works out the folder path once per controller instance. An upload
 * writes the file, adds JPEG thumbnails when the file is an image, then saves the database row and
 * returns its Uid.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;
using Service.Models.AppDbContext;
using System;
using System.IO;

namespace Service.Controllers
{
    [Route("[controller]")]
    public class AttachFilesController : ApiController
    {
        private string AttachFilesPath;

        public AttachFilesController(UserService userService) : base(userService)
        {
            var appSetting = userService.AppSettings;
            var attachFilesPath = appSetting.AttachFilesPath;
            // A relative setting is resolved against the current working directory, so
            // "AttachFiles" becomes a folder under the process's working directory.
            if (!Path.IsPathRooted(attachFilesPath))
            {
                attachFilesPath = Path.Combine(Directory.GetCurrentDirectory(), attachFilesPath);
            }
            AttachFilesPath = attachFilesPath;
        }

        [HttpGet]
        [Route("{content}")]
        public Stream GetFile([FromRoute]string content)
        {
            // GetFileName keeps only the last path segment of the route value, so the lookup stays
            // directly inside AttachFilesPath.
            string filePath = Path.Combine(AttachFilesPath, Path.GetFileName(content));
            return System.IO.File.OpenRead(filePath);
        }

        [HttpPut]
        public Guid UploadFile([FromForm]IFormFile file)
        {
            var ext = Path.GetExtension(file.FileName);
            var uid = Guid.NewGuid();
            string relName = uid.ToString() + ext; // имя в БД и на диске
            var relPath = Path.Combine("AttachFiles", relName).Replace("\\", "/");

            Directory.CreateDirectory(AttachFilesPath);
            string filePath = Path.Combine(AttachFilesPath, relName);
            using var fileStream=System.IO.File.Create(filePath);
            file.CopyTo(fileStream);
            if (AttachFileManager.IsImage(ext))
            {
                // CopyTo leaves the stream at its end, so it is rewound before the image is
                // decoded from the file just written.
                fileStream.Seek(0, SeekOrigin.Begin);
                using var img = System.DrawingCore.Image.FromStream(fileStream);
                var thumbnails = AttachFileManager.GetImageThumbnails(img);
                foreach(var thumbnail in thumbnails)
                {
                    // Each thumbnail is saved next to the original as the stored name plus
                    // _Size.jpg. For example, a thumbnail whose Size is 200 of "<guid>.png"
                    // becomes "<guid>.png_200.jpg".
                    var fileNameThumbnail = Path.Combine(AttachFilesPath, relName + $"_{thumbnail.Size}.jpg");
                    using (thumbnail.Image)
                    using (var thumbnailStream = System.IO.File.Create(fileNameThumbnail))
                    {
                        thumbnail.Image.Save(thumbnailStream, System.DrawingCore.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
            fileStream.Close();

            // The row keeps the client's original FileName for display. FilePath holds the
            // forward-slash relative path of the Guid-based name actually written to disk.
            AppDbContext.AttachFiles.Add(new AttachFile
            {
                Uid = uid,
                FileName = file.FileName,
                FilePath = relPath,
                FileSize = file.Length,
                DateCreated = DateTime.Now,
            });
            AppDbContext.SaveChanges();

            return uid;
        }

    }


}
