/*
 * Loads student photos from a chosen folder, lets the user set a crop rectangle on each, uploads
 * them to the platform and links each upload to a student. Choosing a folder runs loadDirectory on
 * a FrmLoading worker. It re-encodes every image found in the folder and its subfolders as a JPEG
 * of at most 2048 px per side, lists the results as PhotoItem rows, and moves files that fail into
 * an Erro_img folder. Selecting a row loads it into the preview, where mouse drags and the margin
 * spinner change the photo's crop through applyCrop. Import runs two loading dialogs in order:
 * first the student list is fetched, file names are matched to students and matched photos are
 * uploaded with their crop; then the student/file pairs are sent in blocks. The PhotoItem objects
 * held by ListPhotos carry StudentId and FileId from one step to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using Spring.Stereotype;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Context.Attributes;
using System.Drawing;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using Newtonsoft.Json;
using System.Net;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Service.Sincronizacao;
using Zentedor.Implantacao.Service.Acesso;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Zentedor.Implantacao.Domain.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Zentedor.Implantacao.Domain.Sincronizacao;


namespace Zentedor.Implantacao.Forms.Importacao
{
    [Component("FrmImportarFotos"), Scope((ObjectScope)(-1))]
    public class FrmImportarFotos : Form
    {
        /// <summary>
        /// Read once when the form is built. Its Endereco appears in the log title and the import
        /// confirmation and is the base of the upload URL, and its Token goes with every upload.
        /// </summary>
        UsuarioIntegracao usuario = UsuarioIntegracao.Repository.Find();
        
        /// <summary>
        /// Number of student/file pairs per adicionar-foto request. For example, 450 uploaded
        /// photos give three requests: 50, 200 and 200 pairs.
        /// </summary>
        private const int BLOCK_SIZE = 200;

        /// <summary>
        /// Drawn by PreviewPhoto_Paint around the crop area; the constructor switches it to a
        /// dashed line.
        /// </summary>
        private Pen _cropArearPen = new Pen(System.Drawing.Color.Red, 4);

        private string _selectedDirectory;

        /// <summary>
        /// Photo currently shown in the preview. It is null when nothing is selected or when the
        /// file could not be opened, and every crop handler returns early in that case.
        /// </summary>
        private PhotoItem _selectedPhoto = null;

        /// <summary>
        /// Crop area's top-left minus the pointer position at mouse down. Adding it to later
        /// pointer positions keeps the area at the same grab point while it is dragged.
        /// </summary>
        private Point _mouseDownDifference;

        private PhotoUtils _photoUtils;

        /// <summary>
        /// Drag magnitude m from the previous MouseMove, so each move resizes only by the change
        /// since the last one. MouseUp sets it back to 0 for the next drag.
        /// </summary>
        private int _oldDeltaZ = 0;

        private Logger _log;

        /// <summary>
        /// Filled by PreviewPhoto_Resize only once the form is maximized; until then it is an empty
        /// Size. It is handed to every PhotoItem built by loadDirectory.
        /// </summary>
        private Size _maximumPreviewSize;

        private Rectangle _globalCropArea;

        /// <summary>
        /// Replaced by atualizarListaAlunos at the start of each import; photoHasAssociatedStudent
        /// searches its Alunos.
        /// </summary>
        private AlunoImplantacaoRespostaApiViewModel _alunosAmbiente = new AlunoImplantacaoRespostaApiViewModel();

        private System.ComponentModel.IContainer components = null;

        private SplitContainer splitContainer1;
        private Button BtnSelectDirectory;
        private Button BtnImport;
        private GroupBox ManualCropBox;
        private NumericUpDown CropOffset;
        private Label label2;
        private Label LblPhotoPreview;
        private PictureBox PreviewPhoto;
        private Label LblPicturesFound;
        private ListView ListPhotos;
        private Button BtnReset;
        private TextBox TbxDelimiter;

        [Autowired]
        public IControleSincronizacaoService ControleSincronizacaoService { get; set; }

        private string dir { get; set; }


        public FrmImportarFotos()
        {
            InitializeComponent();

            initializeColumnList();

            // Must follow InitializeComponent, because CropOffset only exists after it and
            // PhotoUtils is built around that spinner.
            _photoUtils = new PhotoUtils(CropOffset);
            _photoUtils.ValueChanged += _photoUtils_ValueChanged;

            _cropArearPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            _log = new Logger(string.Format("Arquivo de log da importação de fotos do ambiente {0} - " , usuario.Endereco), true, this);
        }

        /// <summary>
        /// Moves every edge inward by GetValueDelta: X and Y grow by d, and width and height shrink
        /// by 2d, so the centre stays in place. For example, (10,10,200,200) with d = 5 becomes
        /// (15,15,190,190); a negative d widens the area the same way. The spinner value is stored
        /// on the photo so updateLimits can restore it when the row is selected again.
        /// </summary>
        private void _photoUtils_ValueChanged(object sender, EventArgs e)
        {
            if (_selectedPhoto != null)
            {
                var area = _selectedPhoto.CropArea;
                area.Y += _photoUtils.GetValueDelta();
                area.Height -= _photoUtils.GetValueDelta() * 2;
                area.X += _photoUtils.GetValueDelta();
                area.Width -= _photoUtils.GetValueDelta() * 2;
                _selectedPhoto.Offset = (int)CropOffset.Value;

                applyCrop(area);
            }
        }

        /// <summary>
        /// Large files are rewritten in place by loadDirectory, hence the warning. The folder work
        /// then runs inside a modal FrmLoading. If the loading form has no lblTexto label,
        /// statusLabel is null and loadDirectory shows no progress.
        /// </summary>
        private void BtnSelectDirectory_Click(object sender, EventArgs e)
        {
            var perguntaUsuario = MessageBox.Show("Fotos muito grandes serão redimensionadas, faça backup dos arquivos originais!" + Environment.NewLine + Environment.NewLine + "Deseja continuar?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (perguntaUsuario == DialogResult.Yes)
            {
                var loading = new FrmLoading();
                var statusLabel = loading.Controls.Find("lblTexto", true).FirstOrDefault() as Label;
                loading.Processo = () =>
                {
                    selectDirectory(statusLabel);
                };
                loading.Texto = "Carregando fotos do diretório...";
                loading.ExibirErro = true;
                loading.ShowDialog();
            }            
        }

        /// <summary>
        /// MultiSelect is off, so item 0 is the only selection. The old preview image is disposed
        /// in finally only after the PictureBox has been given the new image, or null.
        /// </summary>
        private void ListPhotos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListPhotos.SelectedItems.Count > 0)
            {
                _selectedPhoto = (PhotoItem)ListPhotos.SelectedItems[0];
                var anterior = PreviewPhoto.Image;
                try
                {
                    PreviewPhoto.Image = Image.FromFile(_selectedPhoto.Path);
                }
                catch (Exception)
                {
                    // Nothing to show or crop: the preview is emptied and no photo stays selected.
                    PreviewPhoto.Image = null;
                    _selectedPhoto = null;
                    MessageBox.Show("Esta Imagem não esta mais no diretorio atual.");
                    return;
                }
                finally
                {
                    if (anterior != null)
                        anterior.Dispose();
                }

                // The limits come from the real pixel size of the file just loaded.
                updateLimits(PreviewPhoto.Image.Width, PreviewPhoto.Image.Height);
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            importPhotos();
        }

        /// <summary>
        /// Resets the crop to a square at the top-left whose side is the photo's shorter side. For
        /// example, 300x400 gives (0,0,300,300), which then passes through applyCrop like any other
        /// change.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (_selectedPhoto == null)
                return;

            var i = _selectedPhoto.Width < _selectedPhoto.Height ? _selectedPhoto.Width : _selectedPhoto.Height;
            applyCrop(new Rectangle(0, 0, i, i));
        }

        /// <summary>
        /// Only a left press on a selected photo starts a drag. The cursor set here decides in
        /// MouseMove whether the drag moves the area or resizes it from a corner.
        /// </summary>
        private void PreviewPhoto_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _selectedPhoto != null)
            {
                _mouseDownDifference.X = _selectedPhoto.CropArea.X - e.Location.X;
                _mouseDownDifference.Y = _selectedPhoto.CropArea.Y - e.Location.Y;
                Cursor.Current = _photoUtils.getCursor();
            }
        }

        private void PreviewPhoto_MouseUp(object sender, MouseEventArgs e)
        {
            _oldDeltaZ = 0; 
        }

        private void PreviewPhoto_MouseMove(object sender, MouseEventArgs e)
        {
            // Without the left button the shape is worked out again on every move: Windows resets
            // Cursor.Current to the control's cursor before each move, Mono keeps the last one set.
            if(_selectedPhoto != null && !_selectedPhoto.CropArea.IsEmpty && (Cursor.Current == Cursors.Default || e.Button != MouseButtons.Left))
                switch (_photoUtils.isInArea(_selectedPhoto.CropArea,e.Location))
                {
                    case StatusMouseRecorte.FORA:
                        Cursor.Current = Cursors.Default;
                        break;

                    case StatusMouseRecorte.TRANSLADAR:
                        Cursor.Current = Cursors.SizeAll;
                        break;

                    case StatusMouseRecorte.REDIMENSIONAR_SE:
                        Cursor.Current = Cursors.PanSE;
                        break;

                    case StatusMouseRecorte.REDIMENSIONAR_SW:
                        Cursor.Current = Cursors.PanSW;
                        break;

                    case StatusMouseRecorte.REDIMENSIONAR_NE:
                        Cursor.Current = Cursors.PanNE;
                        break;

                    case StatusMouseRecorte.REDIMENSIONAR_NW:
                        Cursor.Current = Cursors.PanNW;
                        break;
                }

            // Without the left button held, or with no photo selected, only the cursor shape is updated.
            if (e.Button != MouseButtons.Left || _selectedPhoto == null)
            {
                return;
            }
                // Moving: the new top-left is the pointer plus the mouse-down offset, and the size
                // is kept. For example, a press at (50,60) on an area at (20,30) stores (-30,-30);
                // dragging to (80,90) puts the area at (50,60). None of the corner branches below
                // match SizeAll, so nothing further changes.
                if (Cursor.Current == Cursors.SizeAll)
            {
                var move = new Rectangle(e.Location.X + _mouseDownDifference.X,
                    e.Location.Y + _mouseDownDifference.Y, _selectedPhoto.CropArea.Width,
                    _selectedPhoto.CropArea.Height);
                applyCrop(move);
            }

            var X = _selectedPhoto.CropArea.X;
            var Y = _selectedPhoto.CropArea.Y;
            var W = _selectedPhoto.CropArea.Width;
            var H = _selectedPhoto.CropArea.Height;

            // While the drag has not shifted X or Y, v is the pointer's displacement since mouse
            // down. For example, a press at (100,100) and a pointer at (110,106) give v = (10,6)
            // and m = (10+6)/2 = 8 with integer division; on the first move deltaZ is 8 - 0 = 8,
            // and a next position of (114,110) gives m = 12 and deltaZ = 4.
            var v = new Point(e.X - (X - _mouseDownDifference.X), e.Y - (Y - _mouseDownDifference.Y));

            var m = (Math.Abs(v.X) + Math.Abs(v.Y)) / 2;
            var deltaZ = m - _oldDeltaZ;
            _oldDeltaZ = m;

            // m is built from absolute values, so it cannot say which way the pointer went. The
            // sign is flipped when the pointer is on the shrinking side of the dragged corner.
            // Width and height always change by the same amount, so a square stays square.
            if (Cursor.Current == Cursors.PanSE)
            {
                if (v.X < 0 && v.Y < 0)
                {
                    deltaZ *= -1;
                }

                W = W + deltaZ;
                H = H + deltaZ;
            }
            else if (Cursor.Current == Cursors.PanSW)
            {
                if (v.X > 0 && v.Y < 0)
                {
                    deltaZ *= -1;
                }

                X = X - deltaZ;
                H = H + deltaZ;
                W = W + deltaZ;
            }
            else if (Cursor.Current == Cursors.PanNE)
            {
                if (v.X < 0 && v.Y > 0)
                {
                    deltaZ *= -1;
                }

                Y = Y - deltaZ;
                W = W + deltaZ;
                H = H + deltaZ;
            }
            else if (Cursor.Current == Cursors.PanNW)
            {
                if (v.X > 0 && v.Y > 0)
                {
                    deltaZ *= -1;
                }
                X = X - deltaZ;
                Y = Y - deltaZ;
                H = H + deltaZ;
                W = W + deltaZ;
            }

            // applyCrop and its limit refresh run only when the rectangle really changed.
            if (X != _selectedPhoto.CropArea.X || Y != _selectedPhoto.CropArea.Y || W != _selectedPhoto.CropArea.Width || H != _selectedPhoto.CropArea.Height)
            {
                applyCrop(new Rectangle(X, Y, W, H));
            }


            PreviewPhoto.Invalidate();
        }

        /// <summary>
        /// PictureBox keeps its default SizeMode, so the image is drawn unscaled from the top-left
        /// and client coordinates are image pixels. The same rectangle therefore serves painting,
        /// mouse hit tests and the file_x and file_y values of the upload.
        /// </summary>
        private void PreviewPhoto_Paint(object sender, PaintEventArgs e)
        {
            if (_selectedPhoto != null && !_selectedPhoto.CropArea.IsEmpty)
            {
                e.Graphics.DrawRectangle(_cropArearPen, _selectedPhoto.CropArea);
            }
        }

        private void FrmImportarFotos_Load(object sender, EventArgs e)
        {
            PreviewPhoto.Resize += PreviewPhoto_Resize;
            this.Icon = Icon.Clone() as Icon;
            // The delimiter box shows a gray "Delimitador..." placeholder. Enter and Leave swap it
            // for the user's text and back.
            TbxDelimiter.Enter += TbxDelimiter_Enter;
            TbxDelimiter.Leave += TbxDelimiter_Leave;
            TbxDelimiter_SetText();
        }
        /// <summary>
        /// photoHasAssociatedStudent treats this exact text as "no delimiter".
        /// </summary>
        protected void TbxDelimiter_SetText()
        {
            TbxDelimiter.Text = "Delimitador...";
            TbxDelimiter.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Black text means the user's own entry, which is kept; otherwise the placeholder is
        /// cleared before typing.
        /// </summary>
        void TbxDelimiter_Enter(object sender, EventArgs e)
        {
            if (TbxDelimiter.ForeColor == Color.Black)
                return;

            TbxDelimiter.Text = "";
            TbxDelimiter.ForeColor = Color.Black;
        }

        /// <summary>
        /// Blank or whitespace-only input brings the placeholder back.
        /// </summary>
        void TbxDelimiter_Leave(object sender, EventArgs e)
        {
            if (TbxDelimiter.Text.Trim() == "")
                TbxDelimiter_SetText();
        }

        /// <summary>
        /// Records the preview size the first time the form is maximized, then unhooks itself so
        /// later resizes leave the value alone.
        /// </summary>
        private void PreviewPhoto_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                _maximumPreviewSize = PreviewPhoto.Size;
                PreviewPhoto.Resize -= PreviewPhoto_Resize;
            }
        }
        private string ResizeImage(string pathImagem, int maxWidth = 2048, int maxHeight = 2048)
        {
            // ReadAllBytes closes the file before decoding, so the same path can be written again
            // when the source is already a .jpg.
            var data = System.IO.File.ReadAllBytes(pathImagem);
            var fileName = Path.GetFileNameWithoutExtension(pathImagem);
            // Removing the file name leaves the folder with its trailing separator, so path +
            // fileName + ".jpg" is a sibling path. A .jpg source is overwritten; other formats are
            // replaced by a new .jpg next to them. Returns the .jpg's path.
            var path = pathImagem.Replace(Path.GetFileName(pathImagem), "");
            ResizeImage(fileName, path, data, maxWidth, maxHeight);
            var jpg = path + fileName + ".jpg";
            // The comparison ignores case. "A.JPG" maps to "A.jpg", which is the same file that
            // was just overwritten, so nothing is deleted. "A.jpeg" or "A.png" differ, so the
            // source is removed once the new .jpg exists.
            if (string.Equals(jpg, pathImagem, StringComparison.OrdinalIgnoreCase))
                return pathImagem;
            File.Delete(pathImagem);
            return jpg;
        }

        /// <summary>
        /// ratio is the long side over the short side. Only images with ratio at most 2 are scaled,
        /// first to fit maxHeight and then maxWidth; more elongated images keep their size. For
        /// example, 3000x4000 gives ratio 1.33 and height scale 2048/4000 = 0.512, for 1536x2048
        /// whose width already fits. Every image is still re-encoded.
        /// </summary>
        private void ResizeImage(string fileName, string path, byte[] data, int maxWidth,int maxHeight)
        {
            using (var mem = new MemoryStream(data))
            using (var yourImage = Image.FromStream(mem))
            {
                float ratio = 0;

                if (yourImage.Width > yourImage.Height)
                {
                    ratio = (float)yourImage.Width / (float)yourImage.Height;
                }
                else
                {
                    ratio = (float)yourImage.Height / (float)yourImage.Width;
                }

                var wid = yourImage.Width;
                var hgt = yourImage.Height;

                if (ratio <= 2)
                {
                    decimal d1 = Convert.ToDecimal(yourImage.Height);
                    decimal d2 = Convert.ToDecimal(yourImage.Width);
                    if (d1 > maxHeight)
                    {
                        var sc = maxHeight / d1;
                        d1 *= sc;
                        d2 *= sc;
                    }

                    if (d2 > maxWidth)
                    {
                        var sc = maxWidth / d2;
                        d1 *= sc;
                        d2 *= sc;
                    }

                    wid = Convert.ToInt32(d2);
                    hgt = Convert.ToInt32(d1);
                }

                using (var test = new Bitmap(yourImage))
                using (var newBitp = new Bitmap(wid, hgt))
                {
                     using (var thumbGraph = Graphics.FromImage(newBitp))
                    {
                        thumbGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        thumbGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                        // JPEG has no alpha channel, so transparent areas, for example in a PNG,
                        // come out white.
                        thumbGraph.Clear(Color.White);                    
                        thumbGraph.DrawImage(test, 0, 0, newBitp.Width, newBitp.Height);

                    }

                    System.Drawing.Imaging.ImageCodecInfo codec = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);

                    System.Drawing.Imaging.EncoderParameters eps = new System.Drawing.Imaging.EncoderParameters(1);
                    // JPEG quality on the encoder's 0 to 100 scale.
                    eps.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);

                    newBitp.Save(path +fileName + ".jpg", codec, eps);
                }
            }
        }

        /// <summary>
        /// Returns the first codec whose FormatID equals the format's Guid, or null if none
        /// matches.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            var codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();

            foreach (var codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        private void updateLimits(int width, int height)
        {
            var maxSize = width < height ? width : height;
            // The handler is detached while Maximum and Value are set so these assignments do not
            // re-run _photoUtils_ValueChanged and shrink the area again. Maximum must be set
            // before Value, because NumericUpDown throws when Value exceeds Maximum. Maximum is
            // half the shorter side, so a margin on both sides cannot exceed that side. For
            // example, 300x400 allows up to 150.
            _photoUtils.ValueChanged -= _photoUtils_ValueChanged;
            CropOffset.Maximum = maxSize / 2;
            CropOffset.Value = _selectedPhoto.Offset;
            _photoUtils.ValueChanged += _photoUtils_ValueChanged;            

            // The numbers come from the preview image on selection and from the PhotoItem size
            // after applyCrop.
            LblPhotoPreview.Text = string.Format("Preview da foto (W: {0}  H: {1}):", width, height);

            // Redraws the crop rectangle through PreviewPhoto_Paint.
            PreviewPhoto.Invalidate();
        }

        /// <summary>
        /// Every crop change passes through here. clipAreaToPhoto gets the photo and the requested
        /// rectangle, then the spinner limits and preview are refreshed from the photo's size.
        /// </summary>
        private void applyCrop(Rectangle cropArea)
        {
            _photoUtils.clipAreaToPhoto(_selectedPhoto, cropArea);
            updateLimits(_selectedPhoto.Width, _selectedPhoto.Height);
        }
        /// <summary>
        /// Runs on the import worker, so name matching always uses the list fetched for this
        /// import.
        /// </summary>
        private void atualizarListaAlunos()
        {
            _alunosAmbiente = ApiUtils.SendPostJson<AlunoImplantacaoRespostaApiViewModel>("api/recuperar-alunos/implantacao/v1", new ApiRequisicaoBaseViewModel());
        }
        /// <summary>
        /// Runs on the FrmLoading worker, so the folder dialog is shown through Invoke on the UI
        /// thread with this form as owner. On cancel nothing is loaded and the previous folder is
        /// kept.
        /// </summary>
        private void selectDirectory(Label control)
        {
            using (var fbd = new OpenFolderDialog())
            {
                if ((DialogResult)this.Invoke(new Func<DialogResult>(() => { return fbd.ShowDialog(this); })) == DialogResult.OK)
                {
                    _selectedDirectory = fbd.Folder;
                }
                else
                    return;
            }
            loadDirectory(_selectedDirectory, control);
        }

        /// <summary>
        /// Lists the photos of the folder and its subfolders, as the folder button does once a folder
        /// is chosen. Call it off the UI thread (the form's handle must exist): every control access
        /// goes through Invoke. control, when given, shows the progress.
        /// </summary>
        public void loadDirectory(string directory, Label control)
        {
            _selectedDirectory = directory;
            if (!string.IsNullOrEmpty(_selectedDirectory))
            {
                this.Invoke(new MethodInvoker(() => { ListPhotos.Items.Clear(); }));
                this.Invoke(new MethodInvoker(() => { this.Text = this.Text + " - " + _selectedDirectory; }));

                List<PhotoItem> photos = new List<PhotoItem>();

                // The MIME type is matched as a substring against the accepted types, and files
                // are ordered smallest first.
                var directoryFiles = Directory.GetFiles(_selectedDirectory, "*.*", System.IO.SearchOption.AllDirectories)
                    .Where(i => containsAny(FileUtils.getMimeFromFile(i), "image/jpeg", "image/pjpeg", "image/png", "image/x-png", "image/bmp", "image/x-xbitmap"))
                    .OrderBy(i => new FileInfo(i).Length).ToList();

                // GetResizeRatio is tried from the smallest file upward until it returns a
                // non-empty size. That one size is shared by every PhotoItem; if no file yields
                // one, it stays empty.
                var bestSize = new Size();
                if (directoryFiles.Any())
                {
                    int index = 0;
                    bestSize = _photoUtils.GetResizeRatio(directoryFiles[index]);
                    while (bestSize.IsEmpty && index < directoryFiles.Count - 1)
                    {
                        index++;
                        bestSize = _photoUtils.GetResizeRatio(directoryFiles[index]);
                    }

                    this.Invoke(new MethodInvoker(() => { LblPicturesFound.Text = string.Format("Fotos no diretório ({0}):", directoryFiles.Count()); }));
                }

                bool ocorreramErros = false;
                string pastaErro = Path.Combine(_selectedDirectory, "Erro_img");
                // At most 30 files are processed at once. The lock is needed because List is not
                // thread-safe, and rows end up in completion order, not size order.
                ParallelOptions po = new ParallelOptions { MaxDegreeOfParallelism = 30 };
                Parallel.ForEach(directoryFiles, po, file => 
                {
                    if (control != null)
                    { 
                        this.Invoke(new MethodInvoker(() => { control.Text = string.Format("Carregando fotos do diretório ({0}/{1})...", photos.Count, directoryFiles.Count); }));
                    }
                    try
                    {
                        // Any failure while re-encoding a file or building its PhotoItem moves the
                        // original into Erro_img under the chosen folder.
                        var jpg = ResizeImage(file, 2048, 2048);
                        PhotoItem item = new PhotoItem(new string[] { Path.GetFileName(jpg), jpg }, _maximumPreviewSize, bestSize);
                        lock (photos)
                        {
                            photos.Add(item);
                        }
                    }
                    catch (Exception)
                    {
                        ocorreramErros = true;
                        var ArquivoErro = Path.Combine(pastaErro, Path.GetFileName(file));
                        if (!File.Exists(pastaErro))
                            Directory.CreateDirectory(pastaErro);
                        // A file of that name already there (another subfolder, an earlier run) is kept.
                        if (File.Exists(ArquivoErro))
                            ArquivoErro = Path.Combine(pastaErro, Path.GetFileNameWithoutExtension(file) + "_" + Guid.NewGuid().ToString("N") + Path.GetExtension(file));

                        File.Move(file, ArquivoErro);
                    }
                });

                if (ocorreramErros)
                {
                    MessageBox.Show("O rosto de algumas imagens não foram identificados, verifique a pasta: " + pastaErro);
                }

                // Rows are added in one batch. Import becomes available only after a folder has
                // been loaded.
                this.Invoke(new MethodInvoker(() =>
                {
                    ListPhotos.BeginUpdate();
                    ListPhotos.Items.AddRange(photos.ToArray());
                    ListPhotos.EndUpdate();
                    BtnImport.Enabled = true;
                }));
            }
        }

        private void initializeColumnList()
        {
            ListPhotos.Items.Clear();
            ListPhotos.Columns.Clear();
            // A single column, as wide as its header text plus 10 px.
            ListPhotos.Columns.Add("Nome do arquivo", (int) FormUtils.getStringSize(ListPhotos, "Nome do arquivo").Width + 10, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Uses one FrmLoading for two modal runs in sequence. The first fetches students, keeps
        /// the matched photos and uploads them; the second sends the associations. The second
        /// starts once the first dialog closes, whatever the first did.
        /// </summary>
        private void importPhotos()
        {

            if (MessageBox.Show(this, "Você está logado no ambiente: \r\n\r\n" + usuario.Endereco + "\r\n\r\ndeseja continuar com a importação?", "Info", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            var _frmLoading = new FrmLoading();

            _frmLoading.Processo = () =>
            {
                atualizarListaAlunos();
                // isPhotosValid runs first because it sets StudentId on each matched photo;
                // uploadPhotos then sets FileId.
                uploadPhotos(isPhotosValid(_frmLoading), _frmLoading);
            };
            _frmLoading.Texto = "Fazendo upload das fotos dos alunos...";
            _frmLoading.ExibirErro = true;
            _frmLoading.ShowDialog();
            _frmLoading.Processo = () =>
            {
                associateStudentPhoto(_frmLoading);
            };
            _frmLoading.Texto = "Associando alunos com as fotos...";
            _frmLoading.ExibirErro = true;
            _frmLoading.ShowDialog();
        }

        /// <summary>
        /// Returns the photos that match a student and logs the others. If any fail to match, the
        /// user is asked on the UI thread: Yes returns the matched ones, No returns an empty list
        /// so uploadPhotos does nothing. The log is saved in both cases.
        /// </summary>
        private List<PhotoItem> isPhotosValid(Form parent)
        {
            var photos = getPhotosFromList();

            var selectedPhotos = new List<PhotoItem>();

            bool mustLog = false;

            foreach (var photo in photos)
            {
                if (!photoHasAssociatedStudent(photo))
                {
                    _log.WriteLine("Foto {0} não foi associada à nenhum aluno!", photo.Filename);
                    mustLog = true;
                }
                else
                {
                    selectedPhotos.Add(photo);
                }
            }

            if (mustLog)
            {
                if ((DialogResult)this.Invoke(new Func<DialogResult>(() => { return MessageBox.Show(parent, string.Format("{0} fotos não foram associadas a alunos, deseja continuar asism mesmo?", _log.LineCount), "Info", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000); })) == DialogResult.Yes)
                {
                    _log.SaveLog();
                    return selectedPhotos;
                }
                _log.SaveLog();
                selectedPhotos.Clear();
                return selectedPhotos;
            }

            return selectedPhotos;
        }

        /// <summary>
        /// Uploads the photos one by one. Each success stores the returned id in FileId; each
        /// failure is logged and collected. Afterwards only the failed photos are offered for
        /// another attempt, which can repeat until all succeed or the user declines.
        /// </summary>
        private void uploadPhotos(List<PhotoItem> photos, Form parent)
        {
            if (!photos.Any())
            {
                return;
            }

            var statusLabel = parent.Controls.Find("lblTexto", true).FirstOrDefault() as Label;

            var uploadCount = 0;

            var erros = new List<PhotoItem>();

            foreach (var photo in photos)
            {
                if (statusLabel != null)
                {
                    this.Invoke(new MethodInvoker(() => { statusLabel.Text = string.Format("Fazendo upload das fotos dos alunos ({0}/{1})...", uploadCount, photos.Count); }));
                }
                try
                {
                    // A file gone or unreadable since it was listed is a failed upload like any other.
                    // FileShare.ReadWrite allows the read even while another handle has the file open
                    // for writing.
                    FileStream fileStream = new FileStream(photo.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    byte[] data = new byte[fileStream.Length];

                    fileStream.Read(data, 0, data.Length);
                    fileStream.Close();

                    var postData = new Dictionary<string, object>();
                    postData.Add("file", new FormUpload.FileParameter(data, photo.Filename, FileUtils.getMimeFromFile(photo.Path)));
                    postData.Add("file_tipo", "IMAGEM");
                    // The photo's full size goes with every upload; the crop fields are added only
                    // when a crop is set.
                    postData.Add("file_w", photo.Width);
                    postData.Add("file_h", photo.Height);

                    if (!photo.CropArea.IsEmpty)
                    {
                        // Corners as x,y and x2,y2. For example, the crop (20,30,200,200) is sent
                        // as 20, 30, 220, 230.
                        postData.Add("file_x", photo.CropArea.X);
                        postData.Add("file_y", photo.CropArea.Y);
                        postData.Add("file_x2", photo.CropArea.X + photo.CropArea.Width);
                        postData.Add("file_y2", photo.CropArea.Y + photo.CropArea.Height);
                    }

                    // Endereco may be stored with or without its trailing separator.
                    string urlUpload = usuario.Endereco.TrimEnd('/') + "/api/arquivo/upload";
                    HttpWebResponse response = FormUpload.MultipartFormDataPost(urlUpload, usuario.Token, postData);
                    var responseStream = new StreamReader(response.GetResponseStream());
                    var responseJson = responseStream.ReadToEnd();
                    response.Close();
                    responseStream.Close();
                    var arquivoResposta = JsonConvert.DeserializeObject<ArquivoRespostaApiViewModel>(responseJson);
                    // The platform refuses an upload with a non-zero Status and no file id.
                    if (arquivoResposta == null || arquivoResposta.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success || string.IsNullOrEmpty(arquivoResposta.id))
                        throw new InvalidOperationException(arquivoResposta == null ? responseJson : arquivoResposta.MensagemRetorno);
                    photo.FileId = arquivoResposta.id;
                    uploadCount++;
                }
                catch (Exception exc)
                {
                    erros.Add(photo);
                    _log.WriteLine("Erro ({0}) ao fazer o upload da foto '{1}'.", exc.Message, photo.Filename);
                }
            }

            if (erros.Any())
            {
                _log.SaveLog();
                retryPhotos(parent, erros);
            }
        }

        /// <summary>
        /// Normalizes the file name by trimming, removing spaces and upper-casing, and compares it
        /// with each student's Nome and RegistroAcademico normalized the same way. The delimiter is
        /// applied to that normalized form. For example, "777_foto.jpg" with "_" gives the parts
        /// "777" and "FOTO", and the first part matching a student wins.
        /// </summary>
        private bool photoHasAssociatedStudent(PhotoItem photo)
        {
            var filenameWithoutExtension = Path.GetFileNameWithoutExtension(photo.Path).Trim().Replace(" ", "").ToUpperInvariant();

            AlunoImplantacaoViewModel aluno = null;

            if (TbxDelimiter.Text != "Delimitador..." && !string.IsNullOrEmpty(TbxDelimiter.Text))
            {
                var split = filenameWithoutExtension.Split(new string[] { TbxDelimiter.Text }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var part in split)
                {
                    aluno = _alunosAmbiente.Alunos.Where(i => part.Equals(i.Nome.Trim().Replace(" ", "").ToUpperInvariant())
                    ||
                    part.Equals(i.RegistroAcademico.Trim().Replace(" ", "").ToUpperInvariant()))
                    .FirstOrDefault();
                    if (aluno != null)
                    {
                        break;
                    }
                }
            }
            else
            {
                aluno = _alunosAmbiente.Alunos.Where(i => filenameWithoutExtension.Equals(i.Nome.Trim().Replace(" ", "").ToUpperInvariant())
                    ||
                    filenameWithoutExtension.Equals(i.RegistroAcademico.Trim().Replace(" ", "").ToUpperInvariant()))
                    .FirstOrDefault();
            }

            if (aluno != null)
            {
                // StudentId is set on the photo as a side effect and is read later by
                // associateStudentPhoto.
                photo.StudentId = aluno.Id.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the pairs of photos whose FileId is not empty, in blocks of BLOCK_SIZE, starting
        /// from the last block. The same request object is reused, so its Alunos are cleared each
        /// round. erro is set when a response comes back with a status other than Success.
        /// </summary>
        private void associateStudentPhoto(Form parent)
        {
            var data = new RelacaoAlunoArquivoApiViewModel();

            var photos = getPhotosFromList().Where(i => i.FileId != string.Empty).ToList();

            var blocks = (int)Math.Ceiling(photos.Count() / (double)BLOCK_SIZE);

            var erro = false;

            while (blocks > 0)
            {
                data.Alunos.Clear();

                // For 450 photos, blocks starts at 3: the rounds send index 400 with 50 pairs,
                // then 200 with 200, then 0 with 200.
                var index = BLOCK_SIZE * (blocks - 1);
                var count = BLOCK_SIZE > (photos.Count() - index) ? (photos.Count() - index) : BLOCK_SIZE;

                foreach (var photo in photos.GetRange(index, count))
                {
                    var aluno = new AlunoArquivoApiViewModel();
                    aluno.IdAluno = photo.StudentId;
                    aluno.IdArquivo = photo.FileId;
                    data.Alunos.Add(aluno);
                }

                var resposta = ApiUtils.SendPostJson<ApiRespostaBaseViewModel>("api/aluno/adicionar-foto", data);

                if (resposta != null && resposta.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                {
                    erro = true;
                }

                blocks--;
            }

            if (erro)
            {
                this.Invoke(new Func<DialogResult>(() => { return MessageBox.Show(parent, "Ocorreram erros na importação!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000); }));
            }
            else
            {
                this.Invoke(new Func<DialogResult>(() => { return MessageBox.Show(parent, "Todos as fotos foram importadas com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000); }));
            }
        }

        /// <summary>
        /// Substring test that returns on the first hit; with no strings given it returns false.
        /// </summary>
        private bool containsAny(string source, params string[] strings)
        {
            foreach (string str in strings)
            {
                if (source.Contains(str))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the ListView on the UI thread, through Invoke when called from a worker. The new
        /// list holds the same PhotoItem objects, so FileId and StudentId set through it also reach
        /// the rows in the view.
        /// </summary>
        private List<PhotoItem> getPhotosFromList()
        {
            if (ListPhotos.InvokeRequired)
            {
                return (List<PhotoItem>)this.Invoke(new Func<List<PhotoItem>>(() => { return ListPhotos.Items.Cast<ListViewItem>().Select(i => (PhotoItem)i).ToList(); }));
            }
            else
            {
                return ListPhotos.Items.Cast<ListViewItem>().Select(i => (PhotoItem)i).ToList();
            }
        }

        /// <summary>
        /// A Yes re-enters uploadPhotos with only the failed photos, which can lead back here.
        /// </summary>
        private void retryPhotos(Form parent, List<PhotoItem> photos)
        {
            var respostaUsuario = (DialogResult)this.Invoke(new Func<DialogResult>(() => { return MessageBox.Show(parent, string.Format("O upload de {0} fotos falhou, deseja tentar novamente?", photos.Count()), "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question); }));
            if (respostaUsuario == DialogResult.Yes)
            {
                uploadPhotos(photos, parent);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top panel, fixed at 40 px, holds the folder and import buttons and the delimiter
        /// box. The bottom panel holds the photo list, the crop margin group and the preview.
        /// Import starts disabled until a folder has been loaded.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportarFotos));
            this.splitContainer1 = new SplitContainer();
            this.TbxDelimiter = new TextBox();
            this.BtnImport = new Button();
            this.BtnSelectDirectory = new Button();
            this.ManualCropBox = new GroupBox();
            this.BtnReset = new Button();
            this.CropOffset = new NumericUpDown();
            this.label2 = new Label();
            this.LblPhotoPreview = new Label();
            this.PreviewPhoto = new PictureBox();
            this.LblPicturesFound = new Label();
            this.ListPhotos = new ListView();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ManualCropBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CropOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PreviewPhoto).BeginInit();
            this.SuspendLayout();

            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.TbxDelimiter);
            this.splitContainer1.Panel1.Controls.Add(this.BtnImport);
            this.splitContainer1.Panel1.Controls.Add(this.BtnSelectDirectory);
            this.splitContainer1.Panel1MinSize = 40;
            this.splitContainer1.Panel2.Controls.Add(this.ManualCropBox);
            this.splitContainer1.Panel2.Controls.Add(this.LblPhotoPreview);
            this.splitContainer1.Panel2.Controls.Add(this.PreviewPhoto);
            this.splitContainer1.Panel2.Controls.Add(this.LblPicturesFound);
            this.splitContainer1.Panel2.Controls.Add(this.ListPhotos);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new Size(592, 373);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;

            this.TbxDelimiter.Location = new Point(227, 10);
            this.TbxDelimiter.Name = "TbxDelimiter";
            this.TbxDelimiter.Size = new Size(100, 20);
            this.TbxDelimiter.TabIndex = 2;

            this.BtnImport.Enabled = false;
            this.BtnImport.Location = new Point(130, 8);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new Size(91, 23);
            this.BtnImport.TabIndex = 1;
            this.BtnImport.Text = "Importar Fotos";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new EventHandler(this.BtnImport_Click);

            this.BtnSelectDirectory.Location = new Point(11, 8);
            this.BtnSelectDirectory.Name = "BtnSelectDirectory";
            this.BtnSelectDirectory.Size = new Size(113, 23);
            this.BtnSelectDirectory.TabIndex = 0;
            this.BtnSelectDirectory.Text = "Selecionar Diretório";
            this.BtnSelectDirectory.UseVisualStyleBackColor = true;
            this.BtnSelectDirectory.Click += new EventHandler(this.BtnSelectDirectory_Click);

            this.ManualCropBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ManualCropBox.Controls.Add(this.BtnReset);
            this.ManualCropBox.Controls.Add(this.CropOffset);
            this.ManualCropBox.Controls.Add(this.label2);
            this.ManualCropBox.Location = new Point(11, 235);
            this.ManualCropBox.Name = "ManualCropBox";
            this.ManualCropBox.Size = new Size(273, 71);
            this.ManualCropBox.TabIndex = 7;
            this.ManualCropBox.TabStop = false;
            this.ManualCropBox.Text = "Recorte:";

            this.BtnReset.Location = new Point(192, 22);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(57, 20);
            this.BtnReset.TabIndex = 8;
            this.BtnReset.Text = "Resetar";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);

            this.CropOffset.Location = new Point(111, 22);
            this.CropOffset.Name = "CropOffset";
            this.CropOffset.Size = new Size(75, 20);
            this.CropOffset.TabIndex = 8;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(99, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Margem de recorte:";

            this.LblPhotoPreview.AutoSize = true;
            this.LblPhotoPreview.Location = new Point(287, 10);
            this.LblPhotoPreview.Name = "LblPhotoPreview";
            this.LblPhotoPreview.Size = new Size(84, 13);
            this.LblPhotoPreview.TabIndex = 3;
            this.LblPhotoPreview.Text = "Preview da foto:";

            this.PreviewPhoto.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PreviewPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.PreviewPhoto.Location = new Point(290, 26);
            this.PreviewPhoto.Name = "PreviewPhoto";
            this.PreviewPhoto.Size = new Size(280, 280);
            this.PreviewPhoto.TabIndex = 2;
            this.PreviewPhoto.TabStop = false;
            this.PreviewPhoto.Paint += new PaintEventHandler(this.PreviewPhoto_Paint);
            this.PreviewPhoto.MouseDown += new MouseEventHandler(this.PreviewPhoto_MouseDown);
            this.PreviewPhoto.MouseMove += new MouseEventHandler(this.PreviewPhoto_MouseMove);
            this.PreviewPhoto.MouseUp += new MouseEventHandler(this.PreviewPhoto_MouseUp);

            this.LblPicturesFound.AutoSize = true;
            this.LblPicturesFound.Location = new Point(11, 10);
            this.LblPicturesFound.Name = "LblPicturesFound";
            this.LblPicturesFound.Size = new Size(91, 13);
            this.LblPicturesFound.TabIndex = 1;
            this.LblPicturesFound.Text = "Fotos no diretório:";

            this.ListPhotos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.ListPhotos.Location = new Point(11, 26);
            this.ListPhotos.MultiSelect = false;
            this.ListPhotos.Name = "ListPhotos";
            this.ListPhotos.Size = new Size(273, 203);
            this.ListPhotos.TabIndex = 0;
            this.ListPhotos.UseCompatibleStateImageBehavior = false;
            this.ListPhotos.View = View.Details;
            this.ListPhotos.SelectedIndexChanged += new EventHandler(this.ListPhotos_SelectedIndexChanged);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 373);
            this.Controls.Add(this.splitContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(600, 400);
            this.Name = "FrmImportarFotos";
            this.Text = "Importar Fotos";
            this.Load += new EventHandler(this.FrmImportarFotos_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ManualCropBox.ResumeLayout(false);
            this.ManualCropBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CropOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PreviewPhoto).EndInit();
            this.ResumeLayout(false);
        }
    }
}
