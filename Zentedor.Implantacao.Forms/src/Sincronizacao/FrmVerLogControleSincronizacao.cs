/*
 * Shows one sync run's log and error messages as read-only text in a dialog centred on its owner.
 * All of its content comes from the write-only Historico property, which must be set before the
 * form is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Resources;

namespace Zentedor.Implantacao.Forms.Sincronizacao
{
    /// <summary>
    /// The log and the errors of one sync run.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmVerLogControleSincronizacao : Form
    {
        private readonly TextBox txtLog = new TextBox { Name = "txtLog", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public FrmVerLogControleSincronizacao()
        {
            Text = "Log da sincronização";
            Icon = ImplantacaoResources.Favicon;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            Controls.Add(txtLog);
        }

        /// <summary>
        /// The run shown, with its errors loaded.
        /// </summary>
        public HistoricoSincronizacaoViewModel Historico
        {
            set
            {
                Text = string.Format("Log da sincronização - {0} ({1})", value.ContratoDesc, value.InicioExecucao);
                // The log comes first, then each error's Valor in order, one per line. Null or
                // empty entries are dropped, so a run that has only errors shows no blank first
                // line.
                txtLog.Text = string.Join(Environment.NewLine, new[] { value.Log }.Concat(value.Erros.Select(e => e.Valor)).Where(l => !string.IsNullOrEmpty(l)));
            }
        }
    }
}
