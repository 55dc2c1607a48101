using System.Drawing;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// One photo in the import list: Text is the file name, the second sub-item the full path. The
    /// size is read from the file; the crop starts as the largest square at the top-left.
    /// </summary>
    public class PhotoItem : ListViewItem
    {
        /// <summary>
        /// items = { file name, full path }. The preview and best sizes are not used.
        /// </summary>
        public PhotoItem(string[] items, Size maximumPreviewSize, Size bestSize) : base(items)
        {
            Path = items[1];
            using (var image = Image.FromFile(Path))
            {
                Width = image.Width;
                Height = image.Height;
            }
            var lado = Width < Height ? Width : Height;
            CropArea = new Rectangle(0, 0, lado, lado);
            FileId = string.Empty;
        }

        public string Path { get; private set; }

        public string Filename { get { return Text; } }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public Rectangle CropArea { get; set; }

        /// <summary>
        /// The crop margin, in pixels.
        /// </summary>
        public int Offset { get; set; }

        /// <summary>
        /// The uploaded file's id; empty until the upload succeeds.
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// The matched student's id; null until a student matches the file name.
        /// </summary>
        public string StudentId { get; set; }
    }
}
