/*
 * Lets a user open an Excel workbook, map its columns to the fields of one import contract
 * (students, classes, users, the links between them, or synchronous messages), check the rows and
 * then send them. The workbook is held in m_ExcelRepresentation, the chosen sheet is shown in
 * m_ExcelGridView, and each column mapping is an item in m_LvColumns. Choosing a contract switches
 * to its mapping tab and calls setupActiveWizard. Validation runs inside a FrmLoading dialog and
 * appends its findings to g_SpreadsheetLog, and Import calls reconstructContracts only after the
 * user confirms the target environment. Adding or removing a mapping, or re-reading the sheet,
 * turns Import off again.
 */
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Sincronizacao;
using ExcelDataReader;
using Newtonsoft.Json;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alvetia.Gaia.Service.Acesso;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using System.Security.Cryptography;

namespace Zentedor.Implantacao.Forms.Importacao
{
    [Component("FrmImportarExcel")]
    [Scope((ObjectScope)(-1))]
    public partial class FrmImportarExcel : Form
    {
        #region Campos

        /// <summary>
        /// Workbook read by readExcelAsDataset, with its sheets held as tables; the sheet combo's
        /// value is used as an index into Tables.
        /// </summary>
        private DataSet m_ExcelRepresentation;
        private OpenFileDialog m_ExcelFileDialog = null;
        /// <summary>
        /// Compiled once and case-insensitive; the pattern is anchored with ^ and $, so the whole
        /// value must match and not just part of it.
        /// </summary>
        private Regex m_EmailRegex = new Regex(@"^(?(\"")(\"".+?(?<!\\)\""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Log line for one bad cell: {0} row, {1} column name, {2} reason. Every message template
        /// ends in a newline, so entries appended to the log stack one per line.
        /// </summary>
        private string m_InvalidRow = "Linha {0}, Coluna '{1}' - {2}" + Environment.NewLine;
        private string g_DifferentRA = "Aluno ({0}, {1}), apresentou RA's diferentes: (SERVER){2} e (LOCAL){3}" + Environment.NewLine;
        /// <summary>
        /// {0} is the shared RA, {1} and {2} are the server student's name and birthdate, and {3}
        /// and {4} are the spreadsheet student's name and birthdate, in the order
        /// validateStudentsWithSameRA passes them.
        /// </summary>
        private string g_SameRA = "Aluno (RA - {0}), apresentou o mesmo RA: (SERVER){1}, {2} e (LOCAL){3}, {4}" + Environment.NewLine;
        /// <summary>
        /// Same layout as g_SameRA, but both students come from the server list; filled by
        /// validateStudentsWithSameRAFromServer.
        /// </summary>
        private string g_SameRAServer = "Aluno (RA - {0}), apresentou o mesmo RA: (SERVER){1}, {2} e (SERVER){3}, {4}" + Environment.NewLine;
        private string g_SameNicknameClassMessage = "Turma ({0}), apresentou um apelido repetido." + Environment.NewLine;
        /// <summary>
        /// Text report of the validations; the duplicate checks below each append a banner line and
        /// then their results to it.
        /// </summary>
        private string g_SpreadsheetLog = string.Empty;
        /// <summary>
        /// Contract display text to preselect on Load, set through InitialContract before the form
        /// is shown.
        /// </summary>
        private string g_InitialContract = string.Empty;
        /// <summary>
        /// Message body plus its key-to-column relations. While it is null,
        /// CbxMessageBody_TextChanged leaves edits to the body alone.
        /// </summary>
        private TemplateItem g_MessageTemplateRelations;
        /// <summary>
        /// Classes already on the server. validateClassesNicknames reads it only when it is
        /// non-null and its Status is Success.
        /// </summary>
        private TurmaImplantacaoRespostaApiViewModel g_TurmasAmbiente = new TurmaImplantacaoRespostaApiViewModel();
        /// <summary>
        /// Students already on the server. The RA checks read it only when it is non-null and its
        /// Status is Success.
        /// </summary>
        private AlunoImplantacaoRespostaApiViewModel g_AlunosAmbiente = new AlunoImplantacaoRespostaApiViewModel();

        #region Serviços
        /// <summary>
        /// Set by Spring property injection after the constructor runs, so it is not available
        /// inside the constructor; read when Import is clicked.
        /// </summary>
        [Autowired]
        public IUsuarioLogadoService UsuarioLogadoService { get; set; }

        [Autowired]
        public IControleSincronizacaoService ControleSincronizacaoService { get; set; }

        #endregion

        #region Controles

        private IContainer components = null;
        private SplitContainer m_MainSplitContainer;
        private CheckBox m_ChkRowAsHeader;
        private Label m_LblContractType;
        private ComboBox m_CbxExcelSheet;
        private DataGridView m_ExcelGridView;
        private Label m_LblExcelSpreadsheet;
        private Button m_BtnOpenExcel;
        private Button m_BtnImport;
        private ToolTip m_TtpUserStudentHelp;
        private Button m_BtnValidateSpreadsheet;
        private TabControl TabControl;
        private TabPage TabRelations;
        private Button m_BtnLoadRelations;
        private Button m_BtnSaveRelations;
        private Button m_BtnRemove;
        private ComboBox m_CbxContractType;
        /// <summary>
        /// Holds the column-to-field relations; its add and remove events turn Import off.
        /// </summary>
        private MyListView m_LvColumns;
        private ComboBox m_CbxClassGradeName;
        private Label m_LblClassGradeName;
        private ComboBox m_CbxClassGradeId;
        private Label m_LblClassGradeId;
        private ComboBox m_CbxClassUnitName;
        private Label m_LblClassUnitName;
        private CheckBox m_ChkUserInternalAuthentication;
        private ComboBox m_CbxUserProfileName;
        private Label m_LblUserProfileName;
        private ComboBox m_CbxUserProfileId;
        private ComboBox m_CbxUserIntegrationID;
        private Label m_LblUserIntegrationID;
        private Button m_BtnUserAssociateClasses;
        private Button m_BtnUserAssociateStudents;
        private ComboBox m_CbxUserMobilephoneNumber;
        private Label m_LblUserMobilephoneNumber;
        private ComboBox m_CbxUserTelephoneNumber;
        private Label m_LblUserTelephoneNumber;
        private ComboBox m_CbxUserLogin;
        private Label m_LblUserLogin;
        private Button m_BtnAddUserAssociation;
        private Label m_LblUserProfileId;
        private ComboBox m_CbxUserEmail;
        private Label m_LblUserEmail;
        private ComboBox m_CbxUserName;
        private Label m_LblUserName;
        private Button m_BtnClassAssociateStudents;
        private Button m_BtnClassAssociateUsers;
        private ComboBox m_CbxClassIDIntegration;
        private Label m_LblClassIDIntegration;
        private ComboBox m_CbxClassDescription;
        private Label m_LblClassDescription;
        private ComboBox m_CbxClassEndDate;
        private Label m_LblClassEndDate;
        private ComboBox m_CbxClassStartDate;
        private Label m_LblClassStartDate;
        private ComboBox m_CbxClassShift;
        private Label m_LblClassShift;
        private ComboBox m_CbxClassUnitId;
        private Label m_LblClassUnitId;
        private Button m_BtnAddClassAssociation;
        private ComboBox m_CbxClassNickname;
        private Label m_LblClassNickname;
        private ComboBox m_CbxClassName;
        private Label m_LblClassName;
        private ComboBox m_CbxStudentInactivationType;
        private Label m_LblStudentInactivationType;
        private ComboBox m_CbxStudentIntegrationID;
        private Label m_LblStudentIntegrationID;
        private ComboBox m_CbxStudentNickname;
        private Label m_LblStudentNickname;
        private ComboBox m_CbxStudentGender;
        private Label m_LblStudentGender;
        private ComboBox m_CbxStudentBirthdate;
        private Label m_LblStudentBirthdate;
        private ComboBox m_CbxStudentName;
        private Label m_LblStudentName;
        private ComboBox m_CbxStudentRA;
        private Label m_LblStudentRA;
        private Button m_BtnAddStudentAssociation;
        private Button m_BtnStudentAssociateClass;
        private Button m_BtnStudentAssociateUser;
        private ComboBox m_CbxStudentClassRemovalType;
        private Label m_LblStudentClassRemovalType;
        private ComboBox m_CbxStudentClassRA;
        private Label m_LblStudentClassRA;
        private ComboBox m_CbxStudentClassIntegrationIDStudent;
        private Label m_LblStudentClassIntegrationIDStudent;
        private Label LblStudentClassName;
        private Button m_BtnAddStudentClassAssociation;
        private ComboBox CbxStudentClassName;
        private Label m_LblUserClassFunctions;
        private ComboBox m_CbxUserClassFunctions;
        private ComboBox m_CbxUserClassEmail;
        private Label m_LblUserClassEmail;
        private ComboBox m_CbxUserClassIntegrationIDUser;
        private Label m_LblUserClassIntegrationIDUser;
        private Label m_LblUserClassPermissions;
        private CheckedComboBox m_CcbUserClassPermissions;
        private Button m_BtnAddUserClassAssociation;
        private ComboBox m_CbxUserStudentUserEmail;
        private Label m_LblUserStudentEmail;
        private ComboBox m_CbxUserStudentUserIntegrationID;
        private Label m_LblUserStudentUserIntegrationID;
        private Label m_LblUserStudentPermissions;
        private ComboBox m_CbxUserStudentStudentRA;
        private Label m_LblUserStudentType;
        private ComboBox m_CbxUserStudentType;
        private Label m_LblUserStudentRA;
        private ComboBox m_CbxUserStudentStudentIntegrationID;
        private Label m_LblUserStudentStudentIntegrationID;
        private Button m_BtnAddUserStudentAssociation;
        private CheckedComboBox m_CcbUserStudentPermissions;
        private TabPage TabSpreadsheet;
        private ComboBox CbxUserClassName;
        private Label LblUserClassName;
        private TextBox m_TbxUserClassDelimiter;
        private Label m_LblUserClassDelimiter;
        private CheckBox ChkClassActive;
        private CheckBox ChkStudentActive;
        private CheckBox ChkUserActive;
        private TextBox m_TbxStudentClassDelimiter;
        private Label m_LblStudentClassDelimiter;
        private CheckBox ChkShowIntegrationFields;
        private TextBox TbxUserStudentDelimiter;
        private Label LblUserStudentDelimiter;
        private Label LblUserObservation;
        private ComboBox CbxUserObservation;
        private Label LblMessageLink;
        private ComboBox CbxMessageType;
        private Label LblMessageType;
        private Label LblMessageAnswerType;
        private ComboBox CbxMessageAnswerType;
        private ComboBox CbxMessageBody;
        private Label LblMessageBody;
        private ComboBox CbxMessageTitle;
        private Label LblMessageTitle;
        private Label LblMessageDaysAwaitingAnswer;
        private Button BtnAddMessageAssociation;
        private ComboBox CbxMessageLink;
        private ComboBox CbxMessageDaysAwaitingAnswer;
        private Label LblMessageRecipientSegmentType;
        private Label LblMessageRecipientType;
        private ComboBox CbxMessageRecipientSegmentType;
        private ComboBox CbxMessageRecipientType;
        private ComboBox CbxMessageRecipientId;
        private Label LblMessageRecipientId;
        private ComboBox CbxMessageRecipientName;
        private Label LblMessageRecipientName;
        private ComboBox CbxMessageScheduling;
        private Label LblMessageScheduling;
        private Button BtnMessageTemplate;
        private ComboBox m_CbxSenhaPadrao;
        private Label m_LblSenhaPadrao;
        private TabControl tabContratos;
        private TabPage tabUsuario;
        private TabPage tabMensagensSincrono;
        private TabPage tabUsuarioTurma;
        private TabPage tabTurma;
        private TabPage tabAluno;
        private TabPage tabAlunoTurma;
        private TabPage tabUsuarioAluno;
        private ComboBox m_CbxUserClassTelefone;
        private Label m_LblUserClassTelefone;
        private ComboBox m_CbxUserStudentUserTelefone;
        private Label m_LblUserStudentTelefone;

        #endregion

        #endregion

        #region Construtor
        /// <summary>
        /// Builds the controls, fills the column list and the contract combo, then hooks the list,
        /// grid and tab events. The list events are hooked after initColumnsList, so the items it
        /// adds do not fire them.
        /// </summary>
        public FrmImportarExcel()
        {
            InitializeComponent();

            this.initColumnsList();
            this.fillContractTypeCombobox();

            m_LvColumns.OnItemAdded += new MyListView.ItemAddHandler(this.m_LvColumns_OnItemAdded);
            m_LvColumns.OnItemRemoved += new MyListView.ItemAddHandler(this.m_LvColumns_OnItemRemoved);

            this.m_ExcelGridView.RowPostPaint += this.m_ExcelGridView_RowPostPaint;
            tabContratos.Selected += TabContratos_Selected;
        }

        /// <summary>
        /// Must be set before the form loads; Load looks it up by exact display text in the
        /// contract combo.
        /// </summary>
        public string InitialContract { get => g_InitialContract; set => g_InitialContract = value; }

        private void FrmImportarExcel_Load(object sender, EventArgs e)
        {
            // An empty value leaves the contract combo as it is.
            if (g_InitialContract != string.Empty)
            {
                m_CbxContractType.SelectedIndex = m_CbxContractType.FindStringExact(g_InitialContract);
            }

            // Import starts switched off and waits for a validation.
            changeImportControlsEnabled(false);
        }
        #endregion

        #region Métodos
        private void m_ExcelGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Brush in the header text colour, disposed after each row is painted.
            using (SolidBrush b = new SolidBrush(this.m_ExcelGridView.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The row number is 1-based and drawn in the row header. For example, RowIndex 0
                // is shown as "1".
                // Under Mono the inherited row style has no font: the grid's own font stands in.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font ?? this.m_ExcelGridView.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
        }

        #region Eventos

        /// <summary>
        /// Removing a relation makes any earlier validation stale, so Import is switched off. The
        /// check avoids setting Enabled when it is already false.
        /// </summary>
        private void m_LvColumns_OnItemRemoved(object sender, EventArgs e)
        {
            if (this.m_BtnImport.Enabled)
                this.m_BtnImport.Enabled = false;
        }

        /// <summary>
        /// Same rule as for removal: a new relation needs a fresh validation before Import.
        /// </summary>
        private void m_LvColumns_OnItemAdded(object sender, EventArgs e)
        {
            if (this.m_BtnImport.Enabled)
                this.m_BtnImport.Enabled = false;
        }

        private void m_BtnOpenExcel_Click(object sender, EventArgs e)
        {
            this.openExcelFile();
        }

        private void m_CbxExcelSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the table index of the chosen sheet. For example, value 2 shows
            // Tables[2], and the wizard is then set up again for that sheet's columns.
            fillExcelGridView(m_ExcelRepresentation.Tables[Convert.ToInt32(m_CbxExcelSheet.SelectedValue)]);
            this.setupActiveWizard();
        }

        private void m_CbxContractType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each contract shows its own mapping tab. Only some contracts refill their combos or
            // permissions when selected.
            // An InitialContract that matches no entry leaves nothing selected.
            if (m_CbxContractType.SelectedValue == null)
                return;
            switch ((ContratoImportacao)m_CbxContractType.SelectedValue)
            {
                case ContratoImportacao.ALUNO:
                    tabContratos.SelectTab(this.tabAluno);
                    this.onStudentContractSelected();
                    break;
                case ContratoImportacao.TURMA:
                    tabContratos.SelectTab(this.tabTurma);
                    this.onClassContractSelected();
                    break;
                case ContratoImportacao.USUARIO:
                    tabContratos.SelectTab(this.tabUsuario);
                    this.onUserContractSelected();
                    break;
                case ContratoImportacao.ALUNO_TURMA:
                    tabContratos.SelectTab(this.tabAlunoTurma);
                    break;
                case ContratoImportacao.USUARIO_TURMA:
                    tabContratos.SelectTab(this.tabUsuarioTurma);
                    this.fillUserClassPermissions();
                    break;
                case ContratoImportacao.USUARIO_ALUNO:
                    tabContratos.SelectTab(this.tabUsuarioAluno);
                    this.fillUserStudentPermissions();
                    break;
                case ContratoImportacao.MENSAGEM_SINCRONO:
                    tabContratos.SelectTab(this.tabMensagensSincrono);
                    break;
            }
            // Runs for every contract, including the ones that only switch tabs.
            this.setupActiveWizard();
        }

        private void m_ChkRowAsHeader_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the file again from the last chosen path, with the checkbox deciding whether
            // the first row supplies the column names; the first sheet is shown and the sheet
            // combo is rebuilt to match.
            m_ExcelRepresentation = readExcelAsDataset(this.m_ExcelFileDialog.FileName, m_ChkRowAsHeader.Checked);
            fillExcelGridView(m_ExcelRepresentation.Tables[0]);
            fillExcelSheetCombobox();

            // Existing relations refer to the old column names, so they are dropped (with their
            // groups), and Import waits for a new validation: MyListView's events never arrive
            // under Mono.
            this.m_LvColumns.Items.Clear();
            this.m_LvColumns.Groups.Clear();
            changeImportControlsEnabled(false);
        }

        private void ChkShowIntegrationFields_CheckedChanged(object sender, EventArgs e)
        {
            this.setupActiveWizard();
        }

        private void m_BtnImport_Click(object sender, EventArgs e)
        {
            // The environment address shown below comes from the logged-in user, read as
            // UsuarioIntegracao.
            var usuarioLogado = UsuarioLogadoService.UsuarioLogado;
            var usuarioIntegracao = usuarioLogado.Usuario as UsuarioIntegracao;


            //Alerta - Confirmação de envio
            if (MessageBox.Show(this, "Você está logado no ambiente: \r\n\r\n" + usuarioIntegracao.Endereco + "\r\n\r\ndeseja continuar com a importação?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only on Yes; No leaves the form and the mappings untouched.
                this.reconstructContracts();
            }
        }

        private void m_BtnRemove_Click(object sender, EventArgs e)
        {
            this.removeColumn();
        }

        private void m_BtnSaveRelations_Click(object sender, EventArgs e)
        {
            this.saveRelations();
        }

        private void m_BtnLoadRelations_Click(object sender, EventArgs e)
        {
            this.loadRelations();
        }

        private void m_BtnValidateSpreadsheet_Click(object sender, EventArgs e)
        {
            // Validation needs at least one relation; with none, only an error box is shown.
            if (m_LvColumns.Items.Count == 0)
                MessageBox.Show("Não há nenhuma relação para realizar a validação!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The spreadsheet tab is brought to the front before the check runs.
                if (TabControl.SelectedTab != TabSpreadsheet)
                    TabControl.SelectedTab = TabSpreadsheet;

                var frmLoading = new FrmLoading();
                // True only when the selected contract is the entry whose text is "Mensagem
                // (Síncrono)"; the flag is handed to validateExcel.
                bool suppress = m_CbxContractType.SelectedIndex == m_CbxContractType.FindStringExact("Mensagem (Síncrono)");
                // validateExcel gets the loading form itself and runs as its Processo, with errors
                // shown through the dialog (ExibirErro). ShowDialog keeps this form modal until
                // the dialog closes.
                frmLoading.Processo = () => { this.validateExcel(frmLoading, suppress); };
                frmLoading.Texto = "Realizando a validação...";
                frmLoading.ExibirErro = true;
                frmLoading.ShowDialog();
            }
        }


        private void m_BtnAddStudentAssociation_Click(object sender, EventArgs e)
        {
            this.validateStudent();
        }

        private void m_BtnStudentAssociateUser_Click(object sender, EventArgs e)
        {
            this.associateUsers();
        }

        private void m_BtnStudentAssociateClass_Click(object sender, EventArgs e)
        {
            this.associateClasses();
        }

        private void m_BtnAddUserAssociation_Click(object sender, EventArgs e)
        {
            this.validateUser();
        }

        private void m_BtnUserAssociateStudents_Click(object sender, EventArgs e)
        {
            this.associateStudents();
        }

        private void m_BtnUserAssociateClasses_Click(object sender, EventArgs e)
        {
            this.associateUserClasses();
        }

        private void m_BtnAddClassAssociation_Click(object sender, EventArgs e)
        {
            this.validateClass();
        }

        private void m_BtnClassAssociateUsers_Click(object sender, EventArgs e)
        {
            this.associateClassUsers();
        }

        private void m_BtnClassAssociateStudents_Click(object sender, EventArgs e)
        {
            this.associateClassStudents();
        }

        private void m_BtnAddStudentClassAssociation_Click(object sender, EventArgs e)
        {
            this.validateStudentClass();
        }

        private void m_BtnAddUserStudentAssociation_Click(object sender, EventArgs e)
        {
            this.validateUserStudent();
        }

        private void m_BtnAddUserClassAssociation_Click(object sender, EventArgs e)
        {
            this.validateUserClass();
        }

        private void BtnAddMessageAssociation_Click(object sender, EventArgs e)
        {
            this.validateMessage();
        }

        private void BtnMessageTemplate_Click(object sender, EventArgs e)
        {
            openMessageTemplate();
        }

        /// <summary>
        /// Keeps the template relations in step with the body text, but only when the text is typed
        /// rather than picked from the list (SelectedIndex -1).
        /// </summary>
        private void CbxMessageBody_TextChanged(object sender, EventArgs e)
        {
            if (g_MessageTemplateRelations != null && CbxMessageBody.SelectedIndex == -1)
            {
                // The keys are copied out first so that entries can be removed from Relations
                // without enumerating the collection being changed.
                var keys = new string[g_MessageTemplateRelations.Relations.Count];
                g_MessageTemplateRelations.Relations.Keys.CopyTo(keys, 0);

                foreach(var key in keys)
                {
                    // A key the user has deleted from the text is cut from the stored body (every
                    // occurrence) and its relation dropped. For example, with keys "A" and "B" and
                    // a text holding only "A", "B" is removed from both.
                    if (!CbxMessageBody.Text.Contains(key))
                    {
                        g_MessageTemplateRelations.MessageBody = g_MessageTemplateRelations.MessageBody.Replace(key, "");
                        g_MessageTemplateRelations.Relations.Remove(key);
                    }
                }

                // The box is reset to the stored body, so typed edits that are not key deletions
                // are replaced. Setting Text raises TextChanged again; on that pass every
                // remaining key is present, so nothing more is removed.
                CbxMessageBody.Text = g_MessageTemplateRelations.MessageBody;
            }
        }

        /// <summary>
        /// Counts server students whose RA is also used by another server student, comparing by
        /// reference so a student does not match itself. Both members of a pair are counted: A and
        /// B with RA 10 give 2 and two log lines. Three students sharing an RA give 3, each
        /// reporting only the first other match.
        /// </summary>
        private int validateStudentsWithSameRAFromServer()
        {
            g_SpreadsheetLog += "\r\n\r\n################################################ Validação de Alunos Com RA's Iguais - SERVIDOR ################################################\r\n\r\n";

            int rep = 0;

            // When the server list is missing or its Status is not Success, only the banner is
            // logged and 0 is returned.
            if (g_AlunosAmbiente != null && g_AlunosAmbiente.Status == Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
            {
                var repMsg = string.Empty;
                foreach (var aluno in g_AlunosAmbiente.Alunos)
                {
                    //Validando alunos com RA's Iguais;
                    var same = g_AlunosAmbiente.Alunos.FirstOrDefault(i => i.RegistroAcademico == aluno.RegistroAcademico
                                                                             && i != aluno);

                    if (same != null)
                    {
                        repMsg += string.Format(g_SameRAServer, same.RegistroAcademico, aluno.Nome, aluno.DataNascimento, same.Nome, same.DataNascimento);
                        rep++;
                    }
                }

                g_SpreadsheetLog += rep + " alunos estão cadastrados com RA's iguais;\r\n\r\n";
                g_SpreadsheetLog += repMsg;
            }

            return rep;
        }

        private int validateClassesNicknames()
        {
            // Spreadsheet classes, taken from reconstructTurma.
            var turmasArquivo = reconstructTurma();

            // The banner is logged even when the sheet has no classes; in that case 0 is returned
            // with no count line.
            g_SpreadsheetLog += "\r\n\r\n################################################ Validação de Turmas ################################################\r\n\r\n";

            int rep = 0;

            if (turmasArquivo.Any())
            {
                if (g_TurmasAmbiente != null && g_TurmasAmbiente.Status == Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                {
                    var repMsg = string.Empty;
                    foreach (var turma in g_TurmasAmbiente.Turmas)
                    {
                        // Counts server classes, not spreadsheet rows: each active server class
                        // whose nickname is also used in the sheet counts once. For example, two
                        // active server classes named "X" and one sheet row "X" give 2. Inactive
                        // server classes never match, because turma.Ativo is part of the test.
                        var same = turmasArquivo.FirstOrDefault(i => i.apelido == turma.Apelido
                                                                     && turma.Ativo);

                        if (same != null)
                        {
                            repMsg += string.Format(g_SameNicknameClassMessage, same.apelido);
                            rep++;
                        }
                    }

                    g_SpreadsheetLog += rep + " turmas estão cadastradas com o mesmo Apelido;\r\n\r\n";
                    g_SpreadsheetLog += repMsg;
                }
            }

            return rep;
        }

        /// <summary>
        /// Counts server students whose RA appears in the spreadsheet on a student with a different
        /// name or a different birthdate. A row with the same RA, name and birthdate is treated as
        /// the same student and is not counted.
        /// </summary>
        private int validateStudentsWithSameRA()
        {
            var alunosArquivo = reconstructAluno();

            g_SpreadsheetLog += "\r\n\r\n################################################ Validação de Alunos Com RA's Iguais ################################################\r\n\r\n";

            int rep = 0;

            if (alunosArquivo.Any())
            {
                if (g_AlunosAmbiente != null && g_AlunosAmbiente.Status == Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                {
                    var repMsg = string.Empty;
                    foreach (var aluno in g_AlunosAmbiente.Alunos)
                    {
                        //Validando alunos com RA's Iguais;
                        var same = alunosArquivo.FirstOrDefault(i => (i.nome != aluno.Nome
                                                                 || i.dataNascimento != aluno.DataNascimento)
                                                                 && i.registroAcademico == aluno.RegistroAcademico);

                        if (same != null)
                        {
                            repMsg += string.Format(g_SameRA, same.registroAcademico, aluno.Nome, aluno.DataNascimento, same.nome, same.dataNascimento);
                            rep++;
                        }
                    }

                    // The count line and messages are appended only when the server list was
                    // usable; otherwise only the banner is logged.
                    g_SpreadsheetLog += rep + " alunos estão cadastrados com RA's iguais;\r\n\r\n";
                    g_SpreadsheetLog += repMsg;
                }
            }

            return rep;
        }
        #endregion

        #endregion
    }
}
