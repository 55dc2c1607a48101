/*
 * Tests drive the photo import window and its crop helper end to end: each test writes images into
 * its own temporary folder, opens the window the way the folder button does, and then acts on its
 * controls directly or reaches private members by reflection. Students are added straight into the
 * shared platform state under its SyncRoot lock and tracked here, so Dispose can remove them and
 * their photo links. Dialogs shown by the window are recorded in Janelas.Mensagens and answered
 * with Janelas.Resposta, which the tests read and set. Every test body runs inside
 * Janelas.Executar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Alvetia.Gaia.Utils;
using Xunit;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Forms;
using Zentedor.Implantacao.Forms.Importacao;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// The photo import window (FrmImportarFotos) and its crop rules (PhotoUtils), as a new user goes
    /// through them against the platform stand-in, on images made here in a temporary folder. The
    /// platform's students are set up directly in the stand-in's state (the window only reads them through
    /// api/recuperar-alunos) and removed again after each test.
    /// </summary>
    public class ImportarFotosTests : IDisposable
    {
        /// <summary>
        /// Static, so ids stay unique across every instance of this class; Interlocked makes the
        /// increment atomic, and the first student gets 90001.
        /// </summary>
        private static int proximoId = 90000;
        /// <summary>
        /// The platform server is shared by all tests, so every read or write of its lists below
        /// takes its SyncRoot lock.
        /// </summary>
        private readonly Plataforma.PlataformaServer plataforma = Ambiente.Plataforma;
        /// <summary>
        /// Unique per test instance, so tests never see each other's files; it is created lazily,
        /// by Imagem or by a test itself.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "fotos-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Only the students this instance created, so Dispose can remove exactly these from the
        /// shared platform.
        /// </summary>
        private readonly List<Plataforma.Aluno> alunos = new List<Plataforma.Aluno>();

        /// <summary>
        /// Removes this test's students and their photo links in one locked step, then deletes the
        /// folder and everything under it. A student a test already removed, as in the
        /// failed-upload test, just matches nothing here.
        /// </summary>
        public void Dispose()
        {
            lock (plataforma.SyncRoot)
            {
                plataforma.Alunos.RemoveAll(alunos.Contains);
                // Links are matched by student id, not by reference, so a link the window created
                // on the platform is found too.
                plataforma.FotosAlunos.RemoveAll(f => alunos.Any(a => a.Id == f.IdAluno));
            }
            if (Directory.Exists(pasta))
                Directory.Delete(pasta, true);
        }

        /// <summary>
        /// A private member of the window (or of one of its controls): a field's value, or what a method
        /// called with args returns.
        /// </summary>
        private static object Interno(object alvo, string nome, params object[] args)
        {
            // Only instance non-public members; public ones are reached directly by the tests.
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // A field with the name wins over a method, so a field's value is returned without
            // calling anything.
            var campo = alvo.GetType().GetField(nome, flags);
            if (campo != null)
                return campo.GetValue(alvo);
            try
            {
                return alvo.GetType().GetMethod(nome, flags).Invoke(alvo, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the window's own exception with its original stack, so a test sees its
                // real type instead of a TargetInvocationException.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached; it only satisfies the language rule that every path must return
                // or throw.
                throw;
            }
        }

        private static T Controle<T>(Form form, string nome) where T : Control
        {
            // Searches nested containers too; Single fails the test if the name is missing or used
            // twice.
            return (T)form.Controls.Find(nome, true).Single();
        }

        private static List<PhotoItem> Fotos(Form form)
        {
            // Every list entry is expected to be a PhotoItem; the cast fails the test otherwise.
            return Controle<ListView>(form, "ListPhotos").Items.Cast<PhotoItem>().ToList();
        }

        private string Imagem(string nome, int largura, int altura)
        {
            // The name may hold a subfolder, as "turma/x.jpg", which is created first.
            var caminho = Path.Combine(pasta, nome);
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            // A solid SteelBlue picture of exactly the requested size, saved as JPEG, so sizes
            // asserted later come from these numbers alone.
            using (var imagem = new Bitmap(largura, altura))
            {
                using (var grafico = Graphics.FromImage(imagem))
                    grafico.Clear(Color.SteelBlue);
                imagem.Save(caminho, ImageFormat.Jpeg);
            }
            return caminho;
        }

        private Plataforma.Aluno Aluno(string nome, string ra)
        {
            // Active, with a fresh id, so the platform offers it to the window.
            var aluno = new Plataforma.Aluno { Id = Interlocked.Increment(ref proximoId), Nome = nome, RegistroAcademico = ra, Ativo = true };
            lock (plataforma.SyncRoot)
                plataforma.Alunos.Add(aluno);
            alunos.Add(aluno);
            return aluno;
        }

        /// <summary>
        /// Signs in, creates the window as FormFactory does and loads the folder as the folder button does
        /// once a folder is chosen: loadDirectory run by a wait window, off the interface thread.
        /// </summary>
        private FrmImportarFotos Abrir()
        {
            // Signs in first, since the window reads students and uploads through the platform
            // session.
            Ambiente.Conectar();
            var form = ObjectFactory.GetObject<FrmImportarFotos>();
            form.Show();
            var espera = new FrmLoading { Texto = "Carregando fotos do diretório...", ExibirErro = true };
            var rotulo = (Label)espera.Controls.Find("lblTexto", true).Single();
            // The wait window's label is handed to loadDirectory, which runs inside the wait
            // window's process.
            espera.Processo = () => form.loadDirectory(pasta, rotulo);
            // Modal, so Abrir returns only after the wait window closes and the folder is fully
            // loaded.
            espera.ShowDialog();
            return form;
        }

        [Fact]
        public void PastaComSubpastasRedimensionaAsGrandesEMoveAsComErroParaErroImg()
        {
            Janelas.Executar(() =>
            {
                // A photo at the root and a large one in a subfolder, so loading has to descend
                // into subfolders.
                var pequena = Imagem("pequena.jpg", 300, 200);
                var grande = Imagem(Path.Combine("turma", "grande.jpg"), 3000, 2400);
                File.WriteAllText(Path.Combine(pasta, "leiame.txt"), "não é imagem");
                var ruim = Path.Combine(pasta, "turma", "ruim.jpg");
                // Bytes that cannot load as an image; the test expects this file to be moved to
                // Erro_img.
                File.WriteAllBytes(ruim, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4, 5, 6 });
                // One of that name left in Erro_img by an earlier run, and a PNG photo.
                var erroImg = Path.Combine(pasta, "Erro_img");
                Directory.CreateDirectory(erroImg);
                File.WriteAllBytes(Path.Combine(erroImg, "ruim.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 6, 5, 4, 3, 2, 1 });
                using (var imagem = new Bitmap(50, 60))
                    imagem.Save(Path.Combine(pasta, "clara.png"), ImageFormat.Png);

                // Loading must list the JPEGs, convert the PNG, shrink the large photo and set
                // aside the unreadable one.
                var form = Abrir();

                var fotos = Fotos(form);
                var clara = Path.Combine(pasta, "clara.jpg");
                // clara.png is expected to come back as clara.jpg, with the PNG removed;
                // leiame.txt and ruim.jpg are not listed.
                Assert.Equal(new[] { grande, pequena, clara }.OrderBy(p => p), fotos.Select(f => f.Path).OrderBy(p => p));
                Assert.False(File.Exists(Path.Combine(pasta, "clara.png")));
                var item = fotos.Single(f => f.Path == grande);
                // 3000x2400 shrunk to 2048 wide keeps the proportion: 2400*2048/3000 = 1638.4,
                // stored as 1638.
                Assert.Equal(new Size(2048, 1638), new Size(item.Width, item.Height));
                // The first crop is a square as tall as the photo, at its top-left.
                Assert.Equal(new Rectangle(0, 0, 1638, 1638), item.CropArea);
                using (var salva = Image.FromFile(grande))
                {
                    Assert.Equal(new Size(2048, 1638), salva.Size);
                    Assert.Equal(ImageFormat.Jpeg, salva.RawFormat);
                }

                Assert.False(File.Exists(ruim));
                // The earlier ruim.jpg is not overwritten: the moved one lands beside it under a
                // different ruim*.jpg name, giving two.
                Assert.Equal(2, Directory.GetFiles(erroImg, "ruim*.jpg").Length);
                // The only message names the Erro_img folder.
                Assert.Contains(erroImg, Janelas.Mensagens.Single());
                Assert.True(Controle<Button>(form, "BtnImport").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void RecorteArrastaRedimensionaPelaQuinaAplicaMargemEReseta()
        {
            Janelas.Executar(() =>
            {
                var paisagem = Imagem("paisagem.jpg", 300, 200);
                var sumida = Imagem("sumida.jpg", 100, 100);
                var form = Abrir();
                var foto = Fotos(form).Single(f => f.Path == paisagem);
                var preview = Controle<PictureBox>(form, "PreviewPhoto");
                // The click count is 1 while a button is down and 0 on a plain move, as the system
                // reports them.
                Action<string, MouseButtons, int, int> mouse = (evento, botao, x, y) =>
                    Interno(preview, "On" + evento, new MouseEventArgs(botao, botao == MouseButtons.None ? 0 : 1, x, y, 0));
                Action<int, int, int, int> arrastar = (x, y, paraX, paraY) =>
                {
                    // A plain move comes first, as a real pointer hovers over a spot before
                    // pressing it.
                    mouse("MouseMove", MouseButtons.None, x, y);
                    mouse("MouseDown", MouseButtons.Left, x, y);
                    mouse("MouseMove", MouseButtons.Left, paraX, paraY);
                    mouse("MouseUp", MouseButtons.Left, paraX, paraY);
                };

                // With no photo selected, Reset and a drag do nothing; nor does choosing a photo gone
                // from the folder.
                Controle<Button>(form, "BtnReset").PerformClick();
                // Ignored, since no photo is selected yet.
                arrastar(100, 100, 150, 100);
                File.Delete(sumida);
                var perdida = Fotos(form).Single(f => f.Path == sumida);
                // Selecting a photo whose file is gone brings a single message and shows no
                // preview.
                perdida.Selected = true;
                Assert.Equal("Esta Imagem não esta mais no diretorio atual.", Janelas.Mensagens.Single());
                Assert.Null(preview.Image);
                perdida.Selected = false;

                foto.Selected = true;
                Assert.Equal(new Size(300, 200), preview.Image.Size);
                // On a 300x200 photo the first crop is 200x200 at the origin.
                Assert.Equal(new Rectangle(0, 0, 200, 200), foto.CropArea);

                // Dragged from the middle: moved, and held inside the photo at its right edge.
                arrastar(100, 100, 150, 100);
                // Moving by 50 to the right shifts x from 0 to 50.
                Assert.Equal(new Rectangle(50, 0, 200, 200), foto.CropArea);
                arrastar(150, 100, 250, 100);
                // A further 100 would give x = 150, but 150 + 200 passes the 300-wide photo, so x
                // is held at 300 - 200 = 100.
                Assert.Equal(new Rectangle(100, 0, 200, 200), foto.CropArea);

                // Dragged by its top-left corner inwards: smaller, the opposite corner stays.
                arrastar(105, 5, 125, 25);
                // The press at (105,5) is 5 px inside the crop's top-left corner at (100,0);
                // moving by 20 puts that corner at (120,20) and keeps the bottom-right at
                // (300,200), so 180 square.
                Assert.Equal(new Rectangle(120, 20, 180, 180), foto.CropArea);

                // A larger margin shrinks it by the difference on every side.
                var margem = Controle<NumericUpDown>(form, "CropOffset");
                margem.Value += 10;
                // Ten more on the margin: 120+10, 20+10 and 180-2*10 give (130,30,160,160).
                Assert.Equal(new Rectangle(130, 30, 160, 160), foto.CropArea);

                Controle<Button>(form, "BtnReset").PerformClick();
                // Reset returns the first square crop whatever moves or margin came before.
                Assert.Equal(new Rectangle(0, 0, 200, 200), foto.CropArea);
                form.Close();
            });
        }

        [Fact]
        public void AssociaFotosAosAlunosPeloNomeOuPeloRA()
        {
            Janelas.Executar(() =>
            {
                var bruna = Aluno("Bruna Foto Teixeira", "FT-101");
                var caio = Aluno("Caio Foto Ramos", "FT-102");
                // Extra spaces and another case still match the student's name.
                Imagem(" bruna foto  TEIXEIRA .jpg", 40, 50);
                // The RA in lower case, inside a subfolder, still matches.
                Imagem(Path.Combine("turma", "ft-102.jpg"), 40, 50);
                Imagem("desconhecido.jpg", 40, 50);
                var form = Abrir();

                // Fetches the platform's students before matching; isPhotosValid uses that list.
                Interno(form, "atualizarListaAlunos");
                var associadas = (List<PhotoItem>)Interno(form, "isPhotosValid", form);

                Assert.Equal(new[] { bruna.Id.ToString() }, associadas.Where(f => f.Filename.Contains("bruna")).Select(f => f.StudentId));
                Assert.Equal(new[] { caio.Id.ToString() }, associadas.Where(f => f.Filename == "ft-102.jpg").Select(f => f.StudentId));
                Assert.Equal(2, associadas.Count);
                // The default answer to the question lets the two matched photos through.
                Assert.Equal("1 fotos não foram associadas a alunos, deseja continuar asism mesmo?", Janelas.Mensagens.First());

                // Declining the question leaves nothing to upload.
                Janelas.Resposta = DialogResult.No;
                // With "No", the unmatched photo cancels the whole list, matched ones included.
                Assert.Empty((List<PhotoItem>)Interno(form, "isPhotosValid", form));
                form.Close();
            });
        }

        [Fact]
        public void DelimitadorSeparaORAEONomeNoNomeDoArquivo()
        {
            Janelas.Executar(() =>
            {
                var dora = Aluno("Dora Foto Lins", "FT-201");
                var enzo = Aluno("Enzo Foto Prado", "FT-202");
                // "Dora Lins" is not her full name, so this file can only match by the RA before
                // the delimiter.
                Imagem("FT-201_Dora Lins.jpg", 40, 50);
                // "3B" is no student's RA, so this file can only match by the name after the
                // delimiter.
                Imagem("3B_Enzo Foto Prado.jpg", 40, 50);
                Imagem("FT-202.jpg", 40, 50);
                var form = Abrir();
                var delimitador = Controle<TextBox>(form, "TbxDelimiter");
                Interno(form, "atualizarListaAlunos");
                Func<string[]> associadas = () => ((List<PhotoItem>)Interno(form, "isPhotosValid", form))
                    .OrderBy(f => f.Filename).Select(f => f.Filename + "=" + f.StudentId).ToArray();

                // The placeholder is no delimiter: only the whole name matches.
                Assert.Equal("Delimitador...", delimitador.Text);
                // Only FT-202.jpg, whose whole name is an RA, matches while the box holds its
                // placeholder.
                Assert.Equal(new[] { "FT-202.jpg=" + enzo.Id }, associadas());

                // With one, the RA before it, the name after it, or the whole name without it.
                delimitador.Text = "_";
                // Once "_" is set, each file is matched by the RA part, the name part or the whole
                // name, ordered by file name here.
                Assert.Equal(new[] { "3B_Enzo Foto Prado.jpg=" + enzo.Id, "FT-201_Dora Lins.jpg=" + dora.Id, "FT-202.jpg=" + enzo.Id }, associadas());
                form.Close();
            });
        }

        [Fact]
        public void ImportarEnviaAsFotosComORecorteEAssociaAosAlunosEmBlocosDe200()
        {
            Janelas.Executar(() =>
            {
                // 201 students need two blocks: 200, then one.
                var turma = Enumerable.Range(0, 201).Select(i => Aluno("Aluno Foto " + i, "FT-3" + i.ToString("000"))).ToList();
                // Even ids go to the root, odd ones to a subfolder, so the upload spans both.
                var caminhos = turma.ToDictionary(a => a.Id, a => Imagem(Path.Combine(a.Id % 2 == 0 ? "" : "turma", a.RegistroAcademico + ".jpg"), 30, 40));
                // One photo with no student, which brings the question, answered yes by default.
                Imagem("ninguem.jpg", 30, 40);
                var form = Abrir();

                // The user narrows the crop of one photo by a margin of 2.
                var recortada = Fotos(form).Single(f => f.Filename == "FT-3000.jpg");
                recortada.Selected = true;
                // A 30x40 photo starts with a 30x30 crop at (0,0); a margin of 2 makes it (2,2) to
                // (28,28).
                Controle<NumericUpDown>(form, "CropOffset").Value = 2;
                Controle<Button>(form, "BtnImport").PerformClick();

                var mensagens = Janelas.Mensagens;
                // The first message names the platform's address.
                Assert.Contains(plataforma.BaseAddress, mensagens.First());
                Assert.Contains("1 fotos não foram associadas a alunos, deseja continuar asism mesmo?", mensagens);
                Assert.Equal("Todos as fotos foram importadas com sucesso!", mensagens.Last());
                lock (plataforma.SyncRoot)
                {
                    foreach (var aluno in turma)
                    {
                        var arquivo = plataforma.Arquivos[plataforma.FotosAlunos.Single(f => f.IdAluno == aluno.Id).IdArquivo];
                        Assert.Equal(aluno.RegistroAcademico + ".jpg", arquivo.NomeArquivo);
                        // The file goes up byte for byte as on disk; the crop travels only as
                        // fields.
                        Assert.Equal(File.ReadAllBytes(caminhos[aluno.Id]), arquivo.Conteudo);
                        Assert.Equal("image/jpeg", arquivo.ContentType);
                        Assert.Equal("IMAGEM", arquivo.Campos["file_tipo"]);
                    }
                    var campos = plataforma.Arquivos.Values.Single(a => a.NomeArquivo == "FT-3000.jpg").Campos;
                    // Width and height of the whole photo, then the crop's top-left and
                    // bottom-right corners, from the margin of 2 traced above.
                    Assert.Equal(new[] { "30", "40", "2", "2", "28", "28" },
                        new[] { "file_w", "file_h", "file_x", "file_y", "file_x2", "file_y2" }.Select(c => campos[c]));
                    // The unmatched photo is never sent.
                    Assert.DoesNotContain(plataforma.Arquivos.Values, a => a.NomeArquivo == "ninguem.jpg");
                }
                form.Close();
            });
        }

        [Fact]
        public void UploadQueFalhaEhOferecidoDeNovoEAssociacaoRecusadaEhAvisada()
        {
            Janelas.Executar(() =>
            {
                var turma = new[] { Aluno("Gil Foto Matos", "FT-401"), Aluno("Hugo Foto Reis", "FT-402") };
                foreach (var aluno in turma)
                    Imagem(aluno.RegistroAcademico + ".jpg", 30, 40);
                var form = Abrir();
                Interno(form, "atualizarListaAlunos");
                // Both photos match by RA, so both are in the list to upload.
                var fotos = (List<PhotoItem>)Interno(form, "isPhotosValid", form);

                // One file goes away after being listed and the platform ends the session; both are back
                // by the time the user is asked to try again (while the log is offered for saving).
                var sumida = fotos[0].Path;
                var conteudo = File.ReadAllBytes(sumida);
                File.Delete(sumida);
                // Removing the session's token makes the platform refuse the upload.
                var token = UsuarioIntegracao.Repository.Find().Token;
                lock (plataforma.SyncRoot)
                    plataforma.Tokens.Remove(token);
                EventHandler restaurar = null;
                // Unsubscribes itself first, so it restores the file and token once, on the first
                // idle of the message loop.
                restaurar = (s, e) =>
                {
                    Application.Idle -= restaurar;
                    File.WriteAllBytes(sumida, conteudo);
                    lock (plataforma.SyncRoot)
                        plataforma.Tokens.Add(token);
                };
                Application.Idle += restaurar;

                // Both uploads fail on the first pass; the retry must then succeed for both.
                Interno(form, "uploadPhotos", fotos, form);

                // A single retry question, so the second pass left nothing failed.
                Assert.Single(Janelas.Mensagens, m => m.StartsWith("O upload"));
                Assert.Contains("O upload de 2 fotos falhou, deseja tentar novamente?", Janelas.Mensagens);
                lock (plataforma.SyncRoot)
                    Assert.All(fotos, f => Assert.Equal(File.ReadAllBytes(f.Path), plataforma.Arquivos[f.FileId].Conteudo));

                // A student gone from the platform before the linking: the block is refused and the user told.
                lock (plataforma.SyncRoot)
                    plataforma.Alunos.Remove(turma[1]);
                // Links the uploaded photos; the platform refuses the block because one student no
                // longer exists.
                Interno(form, "associateStudentPhoto", form);
                Assert.Equal("Ocorreram erros na importação!", Janelas.Mensagens.Last());
                lock (plataforma.SyncRoot)
                    Assert.DoesNotContain(plataforma.FotosAlunos, f => f.IdAluno == turma[0].Id);
                form.Close();
            });
        }

        [Fact]
        public void RegrasDeRecorteDoPhotoUtils()
        {
            Janelas.Executar(() =>
            {
                var utils = new PhotoUtils(new NumericUpDown());

                // Corners of 15 px resize, the rest of the area moves, beyond its edges is outside.
                var area = new Rectangle(100, 100, 100, 100);
                // The corner zones reach 15 px into the area: (105,105) is 5 px from the left and
                // top edges.
                Assert.Equal(StatusMouseRecorte.REDIMENSIONAR_NW, utils.isInArea(area, new Point(105, 105)));
                // 195 is within 15 of the right edge 200, and 115 within 15 of the top.
                Assert.Equal(StatusMouseRecorte.REDIMENSIONAR_NE, utils.isInArea(area, new Point(195, 115)));
                Assert.Equal(StatusMouseRecorte.REDIMENSIONAR_SW, utils.isInArea(area, new Point(115, 185)));
                // The far edges belong to the area, so (200,200) is still a corner.
                Assert.Equal(StatusMouseRecorte.REDIMENSIONAR_SE, utils.isInArea(area, new Point(200, 200)));
                // 116 is 16 px from the left edge, one past the corner zone, so the area moves.
                Assert.Equal(StatusMouseRecorte.TRANSLADAR, utils.isInArea(area, new Point(116, 150)));
                Assert.Equal(StatusMouseRecorte.FORA, utils.isInArea(area, new Point(99, 150)));
                // 201 is one past the bottom edge 200.
                Assert.Equal(StatusMouseRecorte.FORA, utils.isInArea(area, new Point(150, 201)));

                // An area past one side of the photo is moved back inside, keeping its size.
                var foto = new Rectangle(0, 0, 300, 200);
                // 250 + 100 passes 300, so x becomes 300 - 100 = 200; y and size are left alone.
                Assert.Equal(new Rectangle(200, 10, 100, 100), utils.limitCropArea(foto, new Rectangle(250, 10, 100, 100)));
                Assert.Equal(new Rectangle(0, 10, 100, 100), utils.limitCropArea(foto, new Rectangle(-30, 10, 100, 100)));
                // 150 + 100 passes 200, so y becomes 100.
                Assert.Equal(new Rectangle(10, 100, 100, 100), utils.limitCropArea(foto, new Rectangle(10, 150, 100, 100)));
                Assert.Equal(new Rectangle(10, 0, 100, 100), utils.limitCropArea(foto, new Rectangle(10, -20, 100, 100)));
                Assert.Equal(new Rectangle(10, 20, 100, 100), utils.limitCropArea(foto, new Rectangle(10, 20, 100, 100)));

                // An area larger than the photo is cut to it; the margin is half the width left over.
                var item = new PhotoItem(new[] { "f.jpg", Imagem("f.jpg", 300, 200) }, Size.Empty, Size.Empty);
                // Width 400 is cut to the photo's 300 and x goes to 0; no width is left over, so
                // the margin is 0.
                utils.clipAreaToPhoto(item, new Rectangle(50, 0, 400, 100));
                Assert.Equal(new Rectangle(0, 0, 300, 100), item.CropArea);
                Assert.Equal(0, item.Offset);
                foreach (var maior in new[] { new Rectangle(0, 0, 210, 210), new Rectangle(-10, -10, 210, 210), new Rectangle(95, -5, 210, 210) })
                {
                    utils.clipAreaToPhoto(item, maior);
                    // Squares taller than the photo, at any start, must end fully inside it.
                    Assert.True(foto.Contains(item.CropArea), maior + " -> " + item.CropArea);
                }
                utils.clipAreaToPhoto(item, new Rectangle(20, 10, 200, 150));
                Assert.Equal(new Rectangle(20, 10, 200, 150), item.CropArea);
                // The area fits as given; the margin is (300 - 200) / 2 = 50.
                Assert.Equal(50, item.Offset);

                // The best size: the smallest with width/height from 0.7 to 1; others and bad files leave it.
                Assert.Equal(Size.Empty, utils.GetResizeRatio(Imagem("larga.jpg", 300, 200)));
                Assert.Equal(new Size(80, 100), utils.GetResizeRatio(Imagem("a.jpg", 80, 100)));
                // The same utils keeps the best size across calls: 90x120 (0.75) is larger than
                // 80x100 (0.8), so 80x100 stays.
                Assert.Equal(new Size(80, 100), utils.GetResizeRatio(Imagem("b.jpg", 90, 120)));
                // 0.7 is still in range and 70x100 is smaller, so it replaces 80x100.
                Assert.Equal(new Size(70, 100), utils.GetResizeRatio(Imagem("c.jpg", 70, 100)));
                // 60x60 (ratio 1) is smaller again.
                Assert.Equal(new Size(60, 60), utils.GetResizeRatio(Imagem("d.jpg", 60, 60)));
                // 40/60 is about 0.67, below 0.7, so 60x60 stays.
                Assert.Equal(new Size(60, 60), utils.GetResizeRatio(Imagem("e.jpg", 40, 60)));
                File.WriteAllBytes(Path.Combine(pasta, "ruim.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 1, 2 });
                // An unreadable file also leaves the last best size.
                Assert.Equal(new Size(60, 60), utils.GetResizeRatio(Path.Combine(pasta, "ruim.jpg")));
            });
        }
    }
}
