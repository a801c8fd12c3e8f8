/*
 * Stores and reads face photos as .jpg files in one base folder, one file per Guid. Save converts
 * an image through ImageHelper into a new file named by a fresh Guid and returns that Guid.
 * GetById builds the path, and the Try methods check that the file exists before returning its
 * bytes or its path.
 */
using System;
using System.IO;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Web
{
    public class FacePhotoManager
    {
        private string basePath;
        public FacePhotoManager(string basePath)
        {
            this.basePath = basePath;
        }

        public static FacePhotoManager InitFolder(string basePath)
        {
            // Creating the folder up front lets Save open files in it without a missing-directory
            // error.
            if (!System.IO.Directory.Exists(basePath))
                System.IO.Directory.CreateDirectory(basePath);
            return new FacePhotoManager(basePath);
        }

        public Guid Save(System.Drawing.Image img, int width, int height, int quality)
        {
            var id = Guid.NewGuid();
            // FileMode.Create would overwrite an existing file, but the name comes from a fresh
            // Guid.
            using (var f = new FileStream(GetById(id), FileMode.Create))
                ImageHelper.DoConvert(img, f, width, height, quality);
            return id;
        }




        public string GetById(Guid id)
        {
            return Path.Combine(basePath, id + ".jpg");
        }

        public bool TryGetById(Guid id, out byte[] content)
        {
            var imgFilename = GetById(id);

            if (!File.Exists(imgFilename))
            {
                content = null;
                return false;
            }

            content = File.ReadAllBytes(imgFilename);
            return true;
        }

        public bool TryGetFilenameById(Guid id, out string filename)
        {
            var imgFilename = GetById(id);

            if (!File.Exists(imgFilename))
            {
                filename = null;
                return false;
            }

            filename = imgFilename;
            return true;
        }
    }
}
