/*
 * Lists sync runs in a read-only grid, filtered by an optional date range, a result and a
 * contract. OnLoad fills the two combo boxes and then runs the first search. Each search builds a
 * HistoricoSincronizacaoViewModel as the filter, asks the repository for the matching runs and
 * shows them newest first. "Ver log" loads the selected run's errors from the repository and hands
 * the run to the log window, which opens modally over this one. The repositories are injected as
 * properties after construction, so they are only used from OnLoad onwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Forms.Config;
using Zentedor.Implantacao.Resources;

namespace Zentedor.Implantacao.Forms.Sincronizacao
{
    /// <summary>
    /// The sync runs, filtered by period, result and contract; "Ver log" shows a run's log and errors.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmConHistoricoSincronizacao : Form
    {
        /// <summary>
        /// Both date filters start unchecked, so by default no period limit applies; the check box
        /// lets the user turn on each bound separately.
        /// </summary>
        private readonly DateTimePicker dtpInicio = new DateTimePicker { Name = "dtpInicio", ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtpFim = new DateTimePicker { Name = "dtpFim", ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Short };
        private readonly ComboBox cbxResultado = new ComboBox { Name = "cbxResultado", DropDownStyle = ComboBoxStyle.DropDownList, Width = 170 };
        private readonly ComboBox cbxContrato = new ComboBox { Name = "cbxContrato", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        /// <summary>
        /// The columns are added by hand because AutoGenerateColumns is off, and they bind by
        /// DataPropertyName; only one row can be selected, and that row is the one VerLog reads
        /// through CurrentRow.
        /// </summary>
        private readonly DataGridView dgvHistoricos = new DataGridView
        {
            Name = "dgvHistoricos", Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public FrmConHistoricoSincronizacao()
        {
            Text = "Histórico de sincronização";
            Icon = ImplantacaoResources.Favicon;
            // Each tuple is (view model property, header text), and the property name also becomes
            // the column Name.
            foreach (var coluna in new[] { Tuple.Create("InicioExecucao", "Início"), Tuple.Create("FimExecucao", "Fim"), Tuple.Create("ContratoDesc", "Contrato"),
                Tuple.Create("ResultadoDesc", "Resultado"), Tuple.Create("Tentativas", "Tentativas"), Tuple.Create("TempoGasto", "Tempo gasto") })
                dgvHistoricos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = coluna.Item1, HeaderText = coluna.Item2, Name = coluna.Item1 });

            var btnPesquisar = new Button { Name = "btnPesquisar", Text = "Pesquisar", AutoSize = true };
            btnPesquisar.Click += (s, e) => Pesquisar();
            var btnVerLog = new Button { Name = "btnVerLog", Text = "Ver log", AutoSize = true };
            btnVerLog.Click += (s, e) => VerLog();
            var filtros = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(5) };
            filtros.Controls.AddRange(new Control[] { new Label { Text = "De", AutoSize = true }, dtpInicio, new Label { Text = "até", AutoSize = true }, dtpFim,
                new Label { Text = "Resultado", AutoSize = true }, cbxResultado, new Label { Text = "Contrato", AutoSize = true }, cbxContrato, btnPesquisar, btnVerLog });
            // The grid is added before the filter panel because the control added last is docked
            // first, so the top panel takes its height and the Fill grid gets the rest.
            Controls.Add(dgvHistoricos);
            Controls.Add(filtros);
            MinimumSize = new Size(900, 400);
        }

        [Autowired]
        public IHistoricoSincronizacaoRepository HistoricoSincronizacaoRepository { get; set; }

        [Autowired]
        public IContratoRepository ContratoRepository { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormUtils.AttachEnumDataSource<ResultadoHistoricoSincronizacao>(cbxResultado, true);
            // The contract list is read once each time the form opens, so contracts added later
            // appear only after it is reopened.
            FormUtils.AttachDataSource(cbxContrato, "Id", "Nome", ContratoRepository.FindAll(), true);
            // Searches right away with the default filters, so the grid is not empty when the form
            // first shows.
            Pesquisar();
        }

        private void Pesquisar()
        {
            // The start is cut to midnight and the end is pushed to the last tick of its day, so
            // runs on the end day still match: choosing 10 to 12 gives 10 00:00:00 up to 12
            // 23:59:59.9999999. An unchecked picker leaves its bound null, and a selected item
            // that is not a ContratoViewModel gives a null contract.
            var filtro = new HistoricoSincronizacaoViewModel
            {
                InicioExecucao = dtpInicio.Checked ? dtpInicio.Value.Date : (DateTime?)null,
                FimExecucao = dtpFim.Checked ? dtpFim.Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null,
                Resultado = (ResultadoHistoricoSincronizacao?)cbxResultado.SelectedValue,
                Contrato = cbxContrato.SelectedItem as ContratoViewModel
            };
            // The result is sorted here, newest start first, and copied to a List so the grid
            // binds to a fixed list.
            dgvHistoricos.DataSource = HistoricoSincronizacaoRepository.FindAll(filtro).OrderByDescending(h => h.InicioExecucao).ToList();
        }

        private void VerLog()
        {
            // With no current row, or a row not bound to a HistoricoSincronizacaoViewModel,
            // historico is null and the user is told to select a row.
            var historico = dgvHistoricos.CurrentRow == null ? null : dgvHistoricos.CurrentRow.DataBoundItem as HistoricoSincronizacaoViewModel;
            if (historico == null)
            {
                this.ShowMessageError(ImplantacaoResources.comum_erro_selecione_linha);
                return;
            }
            // Errors are loaded only when the log is asked for, and they are kept on the row's
            // view model, which the log window reads.
            historico.Erros = HistoricoSincronizacaoRepository.FindAllErros(historico);
            // A run with no log text and no errors has nothing to show, so no window opens.
            if (string.IsNullOrEmpty(historico.Log) && !historico.Erros.Any())
            {
                this.ShowMessageError(ImplantacaoResources.sincronizacao_erro_linha_sem_log);
                return;
            }
            // Historico must be set before ShowDialog, because its setter is what fills the
            // window's title and text.
            var frmLog = FormFactory.FrmVerLogControleSincronizacao;
            frmLog.Historico = historico;
            frmLog.ShowDialog(this);
        }
    }
}
