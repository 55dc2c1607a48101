using System.IO;

namespace Zentedor.Implantacao.Forms
{
    public static class FileUtils
    {
        /// <summary>
        /// The MIME type told by the file's leading bytes (JPEG, PNG or BMP); anything else is
        /// "application/octet-stream". The extension is not looked at.
        /// </summary>
        public static string getMimeFromFile(string path)
        {
            var header = new byte[8];
            int lidos;
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                lidos = stream.Read(header, 0, header.Length);
            }

            if (lidos >= 3 && header[0] == 0xFF && header[1] == 0xD8 && header[2] == 0xFF)
                return "image/jpeg";
            if (lidos >= 8 && header[0] == 0x89 && header[1] == 0x50 && header[2] == 0x4E && header[3] == 0x47
                && header[4] == 0x0D && header[5] == 0x0A && header[6] == 0x1A && header[7] == 0x0A)
                return "image/png";
            if (lidos >= 2 && header[0] == 0x42 && header[1] == 0x4D)
                return "image/bmp";
            return "application/octet-stream";
        }
    }
}
