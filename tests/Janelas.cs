using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// Test helper for the windows: gives the process a display (a private Xvfb when DISPLAY is not
    /// set), runs every window test on one interface thread (as the program has one), and plays the
    /// user at the dialogs a test opens: each message box is recorded and answered with Resposta, each
    /// file dialog (Mono shows the save dialog as a CommonDialog+DialogForm) is cancelled, and the windows of the types in Fechar are recorded (the text of their
    /// text boxes and labels) and closed.
    /// </summary>
    public static class Janelas
    {
        private static readonly List<string> mensagens = new List<string>();
        private static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();

        public static DialogResult Resposta { get; set; } = DialogResult.Yes;

        public static HashSet<Type> Fechar { get; } = new HashSet<Type>();

        public static IList<string> Mensagens { get { lock (mensagens) return mensagens.ToList(); } }

        public static void Limpar()
        {
            lock (mensagens)
                mensagens.Clear();
            Resposta = DialogResult.Yes;
            Fechar.Clear();
        }

        internal static void Iniciar()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                var display = ":" + (100 + Process.GetCurrentProcess().Id % 400);
                // The server is stopped when the test run's process ends.
                var vigia = string.Format("Xvfb {0} -screen 0 1280x1024x24 -nolisten tcp & x=$!; while kill -0 {1} 2>/dev/null; do sleep 1; done; kill $x",
                    display, Process.GetCurrentProcess().Id);
                Process.Start(new ProcessStartInfo("sh", "-c \"" + vigia + "\"") { UseShellExecute = false });
                for (var i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X" + display.Substring(1)); i++)
                    Thread.Sleep(100);
                Environment.SetEnvironmentVariable("DISPLAY", display);
            }
            new Thread(Vigiar) { IsBackground = true }.Start();
            var interfaceThread = new Thread(() => { foreach (var acao in fila.GetConsumingEnumerable()) acao(); }) { IsBackground = true };
            interfaceThread.SetApartmentState(ApartmentState.STA);
            interfaceThread.Start();
        }

        /// <summary>
        /// Runs a window test on the interface thread and waits for it.
        /// </summary>
        public static void Executar(Action teste)
        {
            Ambiente.Limpo();
            Limpar();
            Exception erro = null;
            using (var feito = new ManualResetEventSlim())
            {
                fila.Add(() =>
                {
                    try { teste(); }
                    catch (Exception ex) { erro = ex; }
                    finally { feito.Set(); }
                });
                feito.Wait();
            }
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        private static void Vigiar()
        {
            var tratadas = new HashSet<Form>();
            while (true)
            {
                Thread.Sleep(100);
                List<Form> abertas;
                try
                {
                    // A hidden window may be shown again (the login window is kept), and is then handled again.
                    tratadas.RemoveWhere(f => f.IsDisposed || !f.Visible);
                    abertas = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !tratadas.Contains(f)).ToList();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (var form in abertas)
                {
                    var tipo = form.GetType();
                    if (tipo.Name.Contains("MessageBox"))
                        Responder(form, (string)tipo.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form), Resposta);
                    else if (tipo.Name.Contains("FileDialog") || tipo.Name.Contains("FolderBrowser") || tipo.Name == "DialogForm")
                        Responder(form, null, DialogResult.Cancel);
                    else if (Fechar.Contains(tipo))
                        Responder(form, string.Join(Environment.NewLine, Textos(form)), DialogResult.Cancel);
                    else
                        continue;
                    tratadas.Add(form);
                }
            }
        }

        private static IEnumerable<string> Textos(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => c is TextBox || c is Label ? new[] { c.Text } : Textos(c));
        }

        private static void Responder(Form form, string texto, DialogResult resposta)
        {
            form.BeginInvoke(new Action(() =>
            {
                if (texto != null)
                    lock (mensagens)
                        mensagens.Add(texto);
                form.DialogResult = resposta;
                form.Close();
            }));
        }
    }
}
