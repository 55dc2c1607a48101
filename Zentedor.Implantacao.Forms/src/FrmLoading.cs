using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Resources;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Modal "please wait" window: each time it is shown it shows Texto, runs Processo off the UI thread
    /// and closes when Processo ends. The same instance may be shown again with another Processo.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmLoading : Form
    {
        private readonly Label lblTexto;

        public FrmLoading()
        {
            lblTexto = new Label { Name = "lblTexto", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblTexto);
            Text = ImplantacaoResources.comum_nome_sistema;
            Icon = ImplantacaoResources.Favicon;
            ClientSize = new Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
        }

        public Action Processo { get; set; }

        public string Texto { get; set; }

        /// <summary>
        /// Shows the error when Processo fails; otherwise the window just closes.
        /// </summary>
        public bool ExibirErro { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lblTexto.Text = Texto;
            var processo = Processo;
            Task.Run(() =>
            {
                try
                {
                    if (processo != null)
                        processo();
                }
                catch (Exception ex)
                {
                    if (ExibirErro)
                        Invoke(new Action(() => this.ShowMessageError(ex)));
                }
                finally
                {
                    BeginInvoke(new Action(Close));
                }
            });
        }
    }
}
