namespace Zentedor.Implantacao.Forms.Importacao
{
	partial class FrmImportarExcel
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components  = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources          = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportarExcel));
			this.m_MainSplitContainer = new System.Windows.Forms.SplitContainer();
			this.ChkShowIntegrationFields = new System.Windows.Forms.CheckBox();
			this.m_BtnValidateSpreadsheet = new System.Windows.Forms.Button();
			this.m_BtnOpenExcel = new System.Windows.Forms.Button();
			this.m_BtnImport = new System.Windows.Forms.Button();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabRelations = new System.Windows.Forms.TabPage();
			this.tabContratos = new System.Windows.Forms.TabControl();
			this.tabUsuario = new System.Windows.Forms.TabPage();
			this.CbxUserObservation = new System.Windows.Forms.ComboBox();
			this.m_LblUserName = new System.Windows.Forms.Label();
			this.LblUserObservation = new System.Windows.Forms.Label();
			this.m_LblSenhaPadrao = new System.Windows.Forms.Label();
			this.ChkUserActive = new System.Windows.Forms.CheckBox();
			this.m_CbxSenhaPadrao = new System.Windows.Forms.ComboBox();
			this.m_ChkUserInternalAuthentication = new System.Windows.Forms.CheckBox();
			this.m_CbxUserName = new System.Windows.Forms.ComboBox();
			this.m_CbxUserProfileName = new System.Windows.Forms.ComboBox();
			this.m_LblUserEmail = new System.Windows.Forms.Label();
			this.m_LblUserProfileName = new System.Windows.Forms.Label();
			this.m_CbxUserEmail = new System.Windows.Forms.ComboBox();
			this.m_CbxUserProfileId = new System.Windows.Forms.ComboBox();
			this.m_LblUserProfileId = new System.Windows.Forms.Label();
			this.m_CbxUserIntegrationID = new System.Windows.Forms.ComboBox();
			this.m_BtnUserAssociateStudents = new System.Windows.Forms.Button();
			this.m_LblUserIntegrationID = new System.Windows.Forms.Label();
			this.m_BtnUserAssociateClasses = new System.Windows.Forms.Button();
			this.m_CbxUserMobilephoneNumber = new System.Windows.Forms.ComboBox();
			this.m_BtnAddUserAssociation = new System.Windows.Forms.Button();
			this.m_LblUserMobilephoneNumber = new System.Windows.Forms.Label();
			this.m_LblUserLogin = new System.Windows.Forms.Label();
			this.m_CbxUserTelephoneNumber = new System.Windows.Forms.ComboBox();
			this.m_CbxUserLogin = new System.Windows.Forms.ComboBox();
			this.m_LblUserTelephoneNumber = new System.Windows.Forms.Label();
			this.tabMensagensSincrono = new System.Windows.Forms.TabPage();
			this.BtnMessageTemplate = new System.Windows.Forms.Button();
			this.LblMessageType = new System.Windows.Forms.Label();
			this.CbxMessageScheduling = new System.Windows.Forms.ComboBox();
			this.BtnAddMessageAssociation = new System.Windows.Forms.Button();
			this.LblMessageScheduling = new System.Windows.Forms.Label();
			this.LblMessageDaysAwaitingAnswer = new System.Windows.Forms.Label();
			this.CbxMessageRecipientId = new System.Windows.Forms.ComboBox();
			this.LblMessageTitle = new System.Windows.Forms.Label();
			this.LblMessageRecipientId = new System.Windows.Forms.Label();
			this.CbxMessageTitle = new System.Windows.Forms.ComboBox();
			this.CbxMessageRecipientName = new System.Windows.Forms.ComboBox();
			this.LblMessageBody = new System.Windows.Forms.Label();
			this.LblMessageRecipientName = new System.Windows.Forms.Label();
			this.CbxMessageBody = new System.Windows.Forms.ComboBox();
			this.CbxMessageRecipientSegmentType = new System.Windows.Forms.ComboBox();
			this.CbxMessageAnswerType = new System.Windows.Forms.ComboBox();
			this.CbxMessageRecipientType = new System.Windows.Forms.ComboBox();
			this.LblMessageAnswerType = new System.Windows.Forms.Label();
			this.LblMessageRecipientType = new System.Windows.Forms.Label();
			this.CbxMessageType = new System.Windows.Forms.ComboBox();
			this.CbxMessageLink = new System.Windows.Forms.ComboBox();
			this.LblMessageLink = new System.Windows.Forms.Label();
			this.CbxMessageDaysAwaitingAnswer = new System.Windows.Forms.ComboBox();
			this.LblMessageRecipientSegmentType = new System.Windows.Forms.Label();
			this.tabUsuarioTurma = new System.Windows.Forms.TabPage();
			this.m_CbxUserClassTelefone = new System.Windows.Forms.ComboBox();
			this.m_LblUserClassTelefone = new System.Windows.Forms.Label();
			this.m_TbxUserClassDelimiter = new System.Windows.Forms.TextBox();
			this.LblUserClassName = new System.Windows.Forms.Label();
			this.m_LblUserClassDelimiter = new System.Windows.Forms.Label();
			this.m_CcbUserClassPermissions = new CheckedComboBox();
			this.CbxUserClassName = new System.Windows.Forms.ComboBox();
			this.m_BtnAddUserClassAssociation = new System.Windows.Forms.Button();
			this.m_LblUserClassPermissions = new System.Windows.Forms.Label();
			this.m_LblUserClassFunctions = new System.Windows.Forms.Label();
			this.m_LblUserClassIntegrationIDUser = new System.Windows.Forms.Label();
			this.m_CbxUserClassFunctions = new System.Windows.Forms.ComboBox();
			this.m_CbxUserClassIntegrationIDUser = new System.Windows.Forms.ComboBox();
			this.m_CbxUserClassEmail = new System.Windows.Forms.ComboBox();
			this.m_LblUserClassEmail = new System.Windows.Forms.Label();
			this.tabTurma = new System.Windows.Forms.TabPage();
			this.ChkClassActive = new System.Windows.Forms.CheckBox();
			this.m_LblClassName = new System.Windows.Forms.Label();
			this.m_CbxClassGradeName = new System.Windows.Forms.ComboBox();
			this.m_CbxClassName = new System.Windows.Forms.ComboBox();
			this.m_LblClassGradeName = new System.Windows.Forms.Label();
			this.m_LblClassNickname = new System.Windows.Forms.Label();
			this.m_CbxClassGradeId = new System.Windows.Forms.ComboBox();
			this.m_CbxClassNickname = new System.Windows.Forms.ComboBox();
			this.m_LblClassGradeId = new System.Windows.Forms.Label();
			this.m_BtnAddClassAssociation = new System.Windows.Forms.Button();
			this.m_CbxClassUnitName = new System.Windows.Forms.ComboBox();
			this.m_LblClassUnitId = new System.Windows.Forms.Label();
			this.m_LblClassUnitName = new System.Windows.Forms.Label();
			this.m_CbxClassUnitId = new System.Windows.Forms.ComboBox();
			this.m_BtnClassAssociateStudents = new System.Windows.Forms.Button();
			this.m_LblClassShift = new System.Windows.Forms.Label();
			this.m_BtnClassAssociateUsers = new System.Windows.Forms.Button();
			this.m_CbxClassShift = new System.Windows.Forms.ComboBox();
			this.m_CbxClassIDIntegration = new System.Windows.Forms.ComboBox();
			this.m_LblClassStartDate = new System.Windows.Forms.Label();
			this.m_LblClassIDIntegration = new System.Windows.Forms.Label();
			this.m_CbxClassStartDate = new System.Windows.Forms.ComboBox();
			this.m_CbxClassDescription = new System.Windows.Forms.ComboBox();
			this.m_LblClassEndDate = new System.Windows.Forms.Label();
			this.m_LblClassDescription = new System.Windows.Forms.Label();
			this.m_CbxClassEndDate = new System.Windows.Forms.ComboBox();
			this.tabAluno = new System.Windows.Forms.TabPage();
			this.ChkStudentActive = new System.Windows.Forms.CheckBox();
			this.m_LblStudentRA = new System.Windows.Forms.Label();
			this.m_CbxStudentInactivationType = new System.Windows.Forms.ComboBox();
			this.m_BtnStudentAssociateUser = new System.Windows.Forms.Button();
			this.m_LblStudentInactivationType = new System.Windows.Forms.Label();
			this.m_BtnStudentAssociateClass = new System.Windows.Forms.Button();
			this.m_CbxStudentIntegrationID = new System.Windows.Forms.ComboBox();
			this.m_BtnAddStudentAssociation = new System.Windows.Forms.Button();
			this.m_LblStudentIntegrationID = new System.Windows.Forms.Label();
			this.m_CbxStudentRA = new System.Windows.Forms.ComboBox();
			this.m_CbxStudentNickname = new System.Windows.Forms.ComboBox();
			this.m_LblStudentName = new System.Windows.Forms.Label();
			this.m_LblStudentNickname = new System.Windows.Forms.Label();
			this.m_CbxStudentName = new System.Windows.Forms.ComboBox();
			this.m_CbxStudentGender = new System.Windows.Forms.ComboBox();
			this.m_LblStudentBirthdate = new System.Windows.Forms.Label();
			this.m_LblStudentGender = new System.Windows.Forms.Label();
			this.m_CbxStudentBirthdate = new System.Windows.Forms.ComboBox();
			this.tabAlunoTurma = new System.Windows.Forms.TabPage();
			this.m_TbxStudentClassDelimiter = new System.Windows.Forms.TextBox();
			this.LblStudentClassName = new System.Windows.Forms.Label();
			this.m_LblStudentClassDelimiter = new System.Windows.Forms.Label();
			this.CbxStudentClassName = new System.Windows.Forms.ComboBox();
			this.m_CbxStudentClassRemovalType = new System.Windows.Forms.ComboBox();
			this.m_BtnAddStudentClassAssociation = new System.Windows.Forms.Button();
			this.m_LblStudentClassRemovalType = new System.Windows.Forms.Label();
			this.m_LblStudentClassIntegrationIDStudent = new System.Windows.Forms.Label();
			this.m_CbxStudentClassRA = new System.Windows.Forms.ComboBox();
			this.m_CbxStudentClassIntegrationIDStudent = new System.Windows.Forms.ComboBox();
			this.m_LblStudentClassRA = new System.Windows.Forms.Label();
			this.tabUsuarioAluno = new System.Windows.Forms.TabPage();
			this.TbxUserStudentDelimiter = new System.Windows.Forms.TextBox();
			this.m_LblUserStudentStudentIntegrationID = new System.Windows.Forms.Label();
			this.LblUserStudentDelimiter = new System.Windows.Forms.Label();
			this.m_CcbUserStudentPermissions = new CheckedComboBox();
			this.m_CbxUserStudentUserEmail = new System.Windows.Forms.ComboBox();
			this.m_BtnAddUserStudentAssociation = new System.Windows.Forms.Button();
			this.m_LblUserStudentEmail = new System.Windows.Forms.Label();
			this.m_CbxUserStudentStudentIntegrationID = new System.Windows.Forms.ComboBox();
			this.m_CbxUserStudentUserIntegrationID = new System.Windows.Forms.ComboBox();
			this.m_LblUserStudentRA = new System.Windows.Forms.Label();
			this.m_LblUserStudentUserIntegrationID = new System.Windows.Forms.Label();
			this.m_CbxUserStudentType = new System.Windows.Forms.ComboBox();
			this.m_LblUserStudentPermissions = new System.Windows.Forms.Label();
			this.m_LblUserStudentType = new System.Windows.Forms.Label();
			this.m_CbxUserStudentStudentRA = new System.Windows.Forms.ComboBox();
			this.m_BtnLoadRelations = new System.Windows.Forms.Button();
			this.m_BtnSaveRelations = new System.Windows.Forms.Button();
			this.m_LblContractType = new System.Windows.Forms.Label();
			this.m_BtnRemove = new System.Windows.Forms.Button();
			this.m_CbxContractType = new System.Windows.Forms.ComboBox();
			this.m_LvColumns = new MyListView();
			this.TabSpreadsheet = new System.Windows.Forms.TabPage();
			this.m_ExcelGridView = new System.Windows.Forms.DataGridView();
			this.m_ChkRowAsHeader = new System.Windows.Forms.CheckBox();
			this.m_LblExcelSpreadsheet = new System.Windows.Forms.Label();
			this.m_CbxExcelSheet = new System.Windows.Forms.ComboBox();
			this.m_TtpUserStudentHelp = new System.Windows.Forms.ToolTip(components);
			this.m_CbxUserStudentUserTelefone = new System.Windows.Forms.ComboBox();
			this.m_LblUserStudentTelefone = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_MainSplitContainer)).BeginInit();
			this.m_MainSplitContainer.Panel1.SuspendLayout();
			this.m_MainSplitContainer.Panel2.SuspendLayout();
			this.m_MainSplitContainer.SuspendLayout();
			this.TabControl.SuspendLayout();
			this.TabRelations.SuspendLayout();
			this.tabContratos.SuspendLayout();
			this.tabUsuario.SuspendLayout();
			this.tabMensagensSincrono.SuspendLayout();
			this.tabUsuarioTurma.SuspendLayout();
			this.tabTurma.SuspendLayout();
			this.tabAluno.SuspendLayout();
			this.tabAlunoTurma.SuspendLayout();
			this.tabUsuarioAluno.SuspendLayout();
			this.TabSpreadsheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_ExcelGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// m_MainSplitContainer
			// 
			this.m_MainSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_MainSplitContainer.Dock        = System.Windows.Forms.DockStyle.Fill;
			this.m_MainSplitContainer.FixedPanel  = System.Windows.Forms.FixedPanel.Panel1;
			this.m_MainSplitContainer.IsSplitterFixed = true;
			this.m_MainSplitContainer.Location        = new System.Drawing.Point(0, 0);
			this.m_MainSplitContainer.Name            = "m_MainSplitContainer";
			this.m_MainSplitContainer.Orientation     = System.Windows.Forms.Orientation.Horizontal;
			// 
			// m_MainSplitContainer.Panel1
			// 
			this.m_MainSplitContainer.Panel1.Controls.Add(this.ChkShowIntegrationFields);
			this.m_MainSplitContainer.Panel1.Controls.Add(this.m_BtnValidateSpreadsheet);
			this.m_MainSplitContainer.Panel1.Controls.Add(this.m_BtnOpenExcel);
			this.m_MainSplitContainer.Panel1.Controls.Add(this.m_BtnImport);
			this.m_MainSplitContainer.Panel1MinSize = 40;
			// 
			// m_MainSplitContainer.Panel2
			// 
			this.m_MainSplitContainer.Panel2.Controls.Add(this.TabControl);
			this.m_MainSplitContainer.Size      = new System.Drawing.Size(804, 666);
			this.m_MainSplitContainer.SplitterDistance = 40;
			this.m_MainSplitContainer.TabIndex         = 0;
			// 
			// ChkShowIntegrationFields
			// 
			this.ChkShowIntegrationFields.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ChkShowIntegrationFields.AutoSize = true;
			this.ChkShowIntegrationFields.Checked  = true;
			this.ChkShowIntegrationFields.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.ChkShowIntegrationFields.Location = new System.Drawing.Point(342, 11);
			this.ChkShowIntegrationFields.Name     = "ChkShowIntegrationFields";
			this.ChkShowIntegrationFields.Size     = new System.Drawing.Size(164, 17);
			this.ChkShowIntegrationFields.TabIndex = 32;
			this.ChkShowIntegrationFields.Text      = "Mostrar campo de integração";
			this.ChkShowIntegrationFields.UseVisualStyleBackColor = true;
			this.ChkShowIntegrationFields.CheckedChanged         += new System.EventHandler(this.ChkShowIntegrationFields_CheckedChanged);
			// 
			// m_BtnValidateSpreadsheet
			// 
			this.m_BtnValidateSpreadsheet.Enabled  = false;
			this.m_BtnValidateSpreadsheet.Location = new System.Drawing.Point(115, 8);
			this.m_BtnValidateSpreadsheet.Name     = "m_BtnValidateSpreadsheet";
			this.m_BtnValidateSpreadsheet.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnValidateSpreadsheet.TabIndex = 31;
			this.m_BtnValidateSpreadsheet.Text      = "Validar Planilha";
			this.m_BtnValidateSpreadsheet.UseVisualStyleBackColor = true;
			this.m_BtnValidateSpreadsheet.Click                   += new System.EventHandler(this.m_BtnValidateSpreadsheet_Click);
			// 
			// m_BtnOpenExcel
			// 
			this.m_BtnOpenExcel.Location = new System.Drawing.Point(13, 8);
			this.m_BtnOpenExcel.Name     = "m_BtnOpenExcel";
			this.m_BtnOpenExcel.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnOpenExcel.TabIndex = 0;
			this.m_BtnOpenExcel.Text      = "Abrir Planilha";
			this.m_BtnOpenExcel.UseVisualStyleBackColor = true;
			this.m_BtnOpenExcel.Click                   += new System.EventHandler(this.m_BtnOpenExcel_Click);
			// 
			// m_BtnImport
			// 
			this.m_BtnImport.Enabled  = false;
			this.m_BtnImport.Location = new System.Drawing.Point(217, 8);
			this.m_BtnImport.Name     = "m_BtnImport";
			this.m_BtnImport.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnImport.TabIndex = 30;
			this.m_BtnImport.Text      = "Importar Dados";
			this.m_BtnImport.UseVisualStyleBackColor = true;
			this.m_BtnImport.Click                   += new System.EventHandler(this.m_BtnImport_Click);
			// 
			// TabControl
			// 
			this.TabControl.Controls.Add(this.TabRelations);
			this.TabControl.Controls.Add(this.TabSpreadsheet);
			this.TabControl.Dock         = System.Windows.Forms.DockStyle.Fill;
			this.TabControl.Location     = new System.Drawing.Point(0, 0);
			this.TabControl.Name         = "TabControl";
			this.TabControl.SelectedIndex = 0;
			this.TabControl.Size         = new System.Drawing.Size(802, 620);
			this.TabControl.TabIndex     = 36;
			// 
			// TabRelations
			// 
			this.TabRelations.Controls.Add(this.tabContratos);
			this.TabRelations.Controls.Add(this.m_BtnLoadRelations);
			this.TabRelations.Controls.Add(this.m_BtnSaveRelations);
			this.TabRelations.Controls.Add(this.m_LblContractType);
			this.TabRelations.Controls.Add(this.m_BtnRemove);
			this.TabRelations.Controls.Add(this.m_CbxContractType);
			this.TabRelations.Controls.Add(this.m_LvColumns);
			this.TabRelations.Location = new System.Drawing.Point(4, 22);
			this.TabRelations.Name     = "TabRelations";
			this.TabRelations.Padding  = new System.Windows.Forms.Padding(3);
			this.TabRelations.Size     = new System.Drawing.Size(794, 594);
			this.TabRelations.TabIndex = 0;
			this.TabRelations.Text     = "Mapeamento de campos";
			this.TabRelations.UseVisualStyleBackColor = true;
			// 
			// tabContratos
			// 
			this.tabContratos.Controls.Add(this.tabUsuario);
			this.tabContratos.Controls.Add(this.tabMensagensSincrono);
			this.tabContratos.Controls.Add(this.tabUsuarioTurma);
			this.tabContratos.Controls.Add(this.tabTurma);
			this.tabContratos.Controls.Add(this.tabAluno);
			this.tabContratos.Controls.Add(this.tabAlunoTurma);
			this.tabContratos.Controls.Add(this.tabUsuarioAluno);
			this.tabContratos.Location      = new System.Drawing.Point(9, 38);
			this.tabContratos.Name          = "tabContratos";
			this.tabContratos.SelectedIndex = 0;
			this.tabContratos.Size          = new System.Drawing.Size(351, 549);
			this.tabContratos.TabIndex      = 48;
			// 
			// tabUsuario
			// 
			this.tabUsuario.Controls.Add(this.CbxUserObservation);
			this.tabUsuario.Controls.Add(this.m_LblUserName);
			this.tabUsuario.Controls.Add(this.LblUserObservation);
			this.tabUsuario.Controls.Add(this.m_LblSenhaPadrao);
			this.tabUsuario.Controls.Add(this.ChkUserActive);
			this.tabUsuario.Controls.Add(this.m_CbxSenhaPadrao);
			this.tabUsuario.Controls.Add(this.m_ChkUserInternalAuthentication);
			this.tabUsuario.Controls.Add(this.m_CbxUserName);
			this.tabUsuario.Controls.Add(this.m_CbxUserProfileName);
			this.tabUsuario.Controls.Add(this.m_LblUserEmail);
			this.tabUsuario.Controls.Add(this.m_LblUserProfileName);
			this.tabUsuario.Controls.Add(this.m_CbxUserEmail);
			this.tabUsuario.Controls.Add(this.m_CbxUserProfileId);
			this.tabUsuario.Controls.Add(this.m_LblUserProfileId);
			this.tabUsuario.Controls.Add(this.m_CbxUserIntegrationID);
			this.tabUsuario.Controls.Add(this.m_BtnUserAssociateStudents);
			this.tabUsuario.Controls.Add(this.m_LblUserIntegrationID);
			this.tabUsuario.Controls.Add(this.m_BtnUserAssociateClasses);
			this.tabUsuario.Controls.Add(this.m_CbxUserMobilephoneNumber);
			this.tabUsuario.Controls.Add(this.m_BtnAddUserAssociation);
			this.tabUsuario.Controls.Add(this.m_LblUserMobilephoneNumber);
			this.tabUsuario.Controls.Add(this.m_LblUserLogin);
			this.tabUsuario.Controls.Add(this.m_CbxUserTelephoneNumber);
			this.tabUsuario.Controls.Add(this.m_CbxUserLogin);
			this.tabUsuario.Controls.Add(this.m_LblUserTelephoneNumber);
			this.tabUsuario.Location = new System.Drawing.Point(4, 22);
			this.tabUsuario.Name     = "tabUsuario";
			this.tabUsuario.Padding  = new System.Windows.Forms.Padding(3);
			this.tabUsuario.Size     = new System.Drawing.Size(343, 523);
			this.tabUsuario.TabIndex = 0;
			this.tabUsuario.Text     = "Usuário";
			this.tabUsuario.UseVisualStyleBackColor = true;
			// 
			// CbxUserObservation
			// 
			this.CbxUserObservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxUserObservation.FormattingEnabled = true;
			this.CbxUserObservation.Location         = new System.Drawing.Point(9, 353);
			this.CbxUserObservation.Name             = "CbxUserObservation";
			this.CbxUserObservation.Size             = new System.Drawing.Size(314, 21);
			this.CbxUserObservation.TabIndex         = 91;
			this.CbxUserObservation.Tag              = "Integracao";
			// 
			// m_LblUserName
			// 
			this.m_LblUserName.AutoSize = true;
			this.m_LblUserName.Location = new System.Drawing.Point(6, 11);
			this.m_LblUserName.Name     = "m_LblUserName";
			this.m_LblUserName.Size     = new System.Drawing.Size(42, 13);
			this.m_LblUserName.TabIndex = 0;
			this.m_LblUserName.Text      = "Nome *";
			// 
			// LblUserObservation
			// 
			this.LblUserObservation.AutoSize = true;
			this.LblUserObservation.Location = new System.Drawing.Point(7, 337);
			this.LblUserObservation.Name     = "LblUserObservation";
			this.LblUserObservation.Size     = new System.Drawing.Size(65, 13);
			this.LblUserObservation.TabIndex = 90;
			this.LblUserObservation.Text      = "Observação";
			// 
			// m_LblSenhaPadrao
			// 
			this.m_LblSenhaPadrao.AutoSize = true;
			this.m_LblSenhaPadrao.Location = new System.Drawing.Point(5, 381);
			this.m_LblSenhaPadrao.Name     = "m_LblSenhaPadrao";
			this.m_LblSenhaPadrao.Size     = new System.Drawing.Size(74, 13);
			this.m_LblSenhaPadrao.TabIndex = 44;
			this.m_LblSenhaPadrao.Text      = "Senha padrão";
			// 
			// ChkUserActive
			// 
			this.ChkUserActive.AutoSize = true;
			this.ChkUserActive.Checked  = true;
			this.ChkUserActive.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.ChkUserActive.Location = new System.Drawing.Point(10, 449);
			this.ChkUserActive.Name     = "ChkUserActive";
			this.ChkUserActive.Size     = new System.Drawing.Size(50, 17);
			this.ChkUserActive.TabIndex = 89;
			this.ChkUserActive.Text      = "Ativo";
			this.ChkUserActive.UseVisualStyleBackColor = true;
			// 
			// m_CbxSenhaPadrao
			// 
			this.m_CbxSenhaPadrao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxSenhaPadrao.FormattingEnabled = true;
			this.m_CbxSenhaPadrao.Location         = new System.Drawing.Point(10, 397);
			this.m_CbxSenhaPadrao.Name             = "m_CbxSenhaPadrao";
			this.m_CbxSenhaPadrao.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxSenhaPadrao.TabIndex         = 45;
			// 
			// m_ChkUserInternalAuthentication
			// 
			this.m_ChkUserInternalAuthentication.AutoSize = true;
			this.m_ChkUserInternalAuthentication.Checked  = true;
			this.m_ChkUserInternalAuthentication.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.m_ChkUserInternalAuthentication.Location = new System.Drawing.Point(10, 426);
			this.m_ChkUserInternalAuthentication.Name     = "m_ChkUserInternalAuthentication";
			this.m_ChkUserInternalAuthentication.Size     = new System.Drawing.Size(125, 17);
			this.m_ChkUserInternalAuthentication.TabIndex = 88;
			this.m_ChkUserInternalAuthentication.Text      = "Autenticação Interna";
			this.m_ChkUserInternalAuthentication.UseVisualStyleBackColor = true;
			// 
			// m_CbxUserName
			// 
			this.m_CbxUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserName.FormattingEnabled = true;
			this.m_CbxUserName.Location         = new System.Drawing.Point(9, 27);
			this.m_CbxUserName.Name             = "m_CbxUserName";
			this.m_CbxUserName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserName.TabIndex         = 1;
			// 
			// m_CbxUserProfileName
			// 
			this.m_CbxUserProfileName.FormattingEnabled = true;
			this.m_CbxUserProfileName.Location         = new System.Drawing.Point(9, 189);
			this.m_CbxUserProfileName.Name             = "m_CbxUserProfileName";
			this.m_CbxUserProfileName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserProfileName.TabIndex         = 87;
			// 
			// m_LblUserEmail
			// 
			this.m_LblUserEmail.AutoSize = true;
			this.m_LblUserEmail.Location = new System.Drawing.Point(6, 51);
			this.m_LblUserEmail.Name     = "m_LblUserEmail";
			this.m_LblUserEmail.Size     = new System.Drawing.Size(35, 13);
			this.m_LblUserEmail.TabIndex = 2;
			this.m_LblUserEmail.Text      = "E-mail";
			// 
			// m_LblUserProfileName
			// 
			this.m_LblUserProfileName.AutoSize = true;
			this.m_LblUserProfileName.Location = new System.Drawing.Point(6, 173);
			this.m_LblUserProfileName.Name     = "m_LblUserProfileName";
			this.m_LblUserProfileName.Size     = new System.Drawing.Size(73, 13);
			this.m_LblUserProfileName.TabIndex = 86;
			this.m_LblUserProfileName.Text      = "Nomes Perfil *";
			// 
			// m_CbxUserEmail
			// 
			this.m_CbxUserEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserEmail.FormattingEnabled = true;
			this.m_CbxUserEmail.Location         = new System.Drawing.Point(9, 67);
			this.m_CbxUserEmail.Name             = "m_CbxUserEmail";
			this.m_CbxUserEmail.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserEmail.TabIndex         = 3;
			// 
			// m_CbxUserProfileId
			// 
			this.m_CbxUserProfileId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserProfileId.FormattingEnabled = true;
			this.m_CbxUserProfileId.Location         = new System.Drawing.Point(9, 148);
			this.m_CbxUserProfileId.Name             = "m_CbxUserProfileId";
			this.m_CbxUserProfileId.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserProfileId.TabIndex         = 85;
			// 
			// m_LblUserProfileId
			// 
			this.m_LblUserProfileId.AutoSize = true;
			this.m_LblUserProfileId.Location = new System.Drawing.Point(6, 132);
			this.m_LblUserProfileId.Name     = "m_LblUserProfileId";
			this.m_LblUserProfileId.Size     = new System.Drawing.Size(49, 13);
			this.m_LblUserProfileId.TabIndex = 6;
			this.m_LblUserProfileId.Text      = "Id Perfil *";
			// 
			// m_CbxUserIntegrationID
			// 
			this.m_CbxUserIntegrationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserIntegrationID.FormattingEnabled = true;
			this.m_CbxUserIntegrationID.Location         = new System.Drawing.Point(9, 312);
			this.m_CbxUserIntegrationID.Name             = "m_CbxUserIntegrationID";
			this.m_CbxUserIntegrationID.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserIntegrationID.TabIndex         = 84;
			this.m_CbxUserIntegrationID.Tag              = "Integracao";
			// 
			// m_BtnUserAssociateStudents
			// 
			this.m_BtnUserAssociateStudents.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnUserAssociateStudents.Location = new System.Drawing.Point(10, 480);
			this.m_BtnUserAssociateStudents.Name     = "m_BtnUserAssociateStudents";
			this.m_BtnUserAssociateStudents.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnUserAssociateStudents.TabIndex = 25;
			this.m_BtnUserAssociateStudents.Text      = "Associar Aluno(s)";
			this.m_BtnUserAssociateStudents.UseVisualStyleBackColor = true;
			this.m_BtnUserAssociateStudents.Click                   += new System.EventHandler(this.m_BtnUserAssociateStudents_Click);
			// 
			// m_LblUserIntegrationID
			// 
			this.m_LblUserIntegrationID.AutoSize = true;
			this.m_LblUserIntegrationID.Location = new System.Drawing.Point(6, 296);
			this.m_LblUserIntegrationID.Name     = "m_LblUserIntegrationID";
			this.m_LblUserIntegrationID.Size     = new System.Drawing.Size(70, 13);
			this.m_LblUserIntegrationID.TabIndex = 83;
			this.m_LblUserIntegrationID.Tag      = "Integracao";
			this.m_LblUserIntegrationID.Text      = "Id Integração";
			// 
			// m_BtnUserAssociateClasses
			// 
			this.m_BtnUserAssociateClasses.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnUserAssociateClasses.Location = new System.Drawing.Point(117, 480);
			this.m_BtnUserAssociateClasses.Name     = "m_BtnUserAssociateClasses";
			this.m_BtnUserAssociateClasses.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnUserAssociateClasses.TabIndex = 26;
			this.m_BtnUserAssociateClasses.Text      = "Associar Turma(s)";
			this.m_BtnUserAssociateClasses.UseVisualStyleBackColor = true;
			this.m_BtnUserAssociateClasses.Click                   += new System.EventHandler(this.m_BtnUserAssociateClasses_Click);
			// 
			// m_CbxUserMobilephoneNumber
			// 
			this.m_CbxUserMobilephoneNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserMobilephoneNumber.FormattingEnabled = true;
			this.m_CbxUserMobilephoneNumber.Location         = new System.Drawing.Point(9, 271);
			this.m_CbxUserMobilephoneNumber.Name             = "m_CbxUserMobilephoneNumber";
			this.m_CbxUserMobilephoneNumber.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserMobilephoneNumber.TabIndex         = 22;
			// 
			// m_BtnAddUserAssociation
			// 
			this.m_BtnAddUserAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddUserAssociation.Location = new System.Drawing.Point(223, 480);
			this.m_BtnAddUserAssociation.Name     = "m_BtnAddUserAssociation";
			this.m_BtnAddUserAssociation.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnAddUserAssociation.TabIndex = 10;
			this.m_BtnAddUserAssociation.Text      = "Adicionar";
			this.m_BtnAddUserAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddUserAssociation.Click                   += new System.EventHandler(this.m_BtnAddUserAssociation_Click);
			// 
			// m_LblUserMobilephoneNumber
			// 
			this.m_LblUserMobilephoneNumber.AutoSize = true;
			this.m_LblUserMobilephoneNumber.Location = new System.Drawing.Point(6, 255);
			this.m_LblUserMobilephoneNumber.Name     = "m_LblUserMobilephoneNumber";
			this.m_LblUserMobilephoneNumber.Size     = new System.Drawing.Size(39, 13);
			this.m_LblUserMobilephoneNumber.TabIndex = 21;
			this.m_LblUserMobilephoneNumber.Text      = "Celular";
			// 
			// m_LblUserLogin
			// 
			this.m_LblUserLogin.AutoSize = true;
			this.m_LblUserLogin.Location = new System.Drawing.Point(6, 91);
			this.m_LblUserLogin.Name     = "m_LblUserLogin";
			this.m_LblUserLogin.Size     = new System.Drawing.Size(33, 13);
			this.m_LblUserLogin.TabIndex = 17;
			this.m_LblUserLogin.Text      = "Login";
			// 
			// m_CbxUserTelephoneNumber
			// 
			this.m_CbxUserTelephoneNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserTelephoneNumber.FormattingEnabled = true;
			this.m_CbxUserTelephoneNumber.Location         = new System.Drawing.Point(9, 230);
			this.m_CbxUserTelephoneNumber.Name             = "m_CbxUserTelephoneNumber";
			this.m_CbxUserTelephoneNumber.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserTelephoneNumber.TabIndex         = 20;
			// 
			// m_CbxUserLogin
			// 
			this.m_CbxUserLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserLogin.FormattingEnabled = true;
			this.m_CbxUserLogin.Location         = new System.Drawing.Point(9, 107);
			this.m_CbxUserLogin.Name             = "m_CbxUserLogin";
			this.m_CbxUserLogin.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserLogin.TabIndex         = 18;
			// 
			// m_LblUserTelephoneNumber
			// 
			this.m_LblUserTelephoneNumber.AutoSize = true;
			this.m_LblUserTelephoneNumber.Location = new System.Drawing.Point(6, 214);
			this.m_LblUserTelephoneNumber.Name     = "m_LblUserTelephoneNumber";
			this.m_LblUserTelephoneNumber.Size     = new System.Drawing.Size(71, 13);
			this.m_LblUserTelephoneNumber.TabIndex = 19;
			this.m_LblUserTelephoneNumber.Text      = "Telefone Fixo";
			// 
			// tabMensagensSincrono
			// 
			this.tabMensagensSincrono.Controls.Add(this.BtnMessageTemplate);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageType);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageScheduling);
			this.tabMensagensSincrono.Controls.Add(this.BtnAddMessageAssociation);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageScheduling);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageDaysAwaitingAnswer);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageRecipientId);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageTitle);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageRecipientId);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageTitle);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageRecipientName);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageBody);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageRecipientName);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageBody);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageRecipientSegmentType);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageAnswerType);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageRecipientType);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageAnswerType);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageRecipientType);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageType);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageLink);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageLink);
			this.tabMensagensSincrono.Controls.Add(this.CbxMessageDaysAwaitingAnswer);
			this.tabMensagensSincrono.Controls.Add(this.LblMessageRecipientSegmentType);
			this.tabMensagensSincrono.Location = new System.Drawing.Point(4, 22);
			this.tabMensagensSincrono.Name     = "tabMensagensSincrono";
			this.tabMensagensSincrono.Padding  = new System.Windows.Forms.Padding(3);
			this.tabMensagensSincrono.Size     = new System.Drawing.Size(343, 523);
			this.tabMensagensSincrono.TabIndex = 1;
			this.tabMensagensSincrono.Text     = "Mensagens (Síncrono)";
			this.tabMensagensSincrono.UseVisualStyleBackColor = true;
			// 
			// BtnMessageTemplate
			// 
			this.BtnMessageTemplate.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.BtnMessageTemplate.Location = new System.Drawing.Point(14, 480);
			this.BtnMessageTemplate.Name     = "BtnMessageTemplate";
			this.BtnMessageTemplate.Size     = new System.Drawing.Size(127, 23);
			this.BtnMessageTemplate.TabIndex = 103;
			this.BtnMessageTemplate.Text      = "Modelo de Mensagem";
			this.BtnMessageTemplate.UseVisualStyleBackColor = true;
			this.BtnMessageTemplate.Click                   += new System.EventHandler(this.BtnMessageTemplate_Click);
			// 
			// LblMessageType
			// 
			this.LblMessageType.AutoSize = true;
			this.LblMessageType.Location = new System.Drawing.Point(12, 11);
			this.LblMessageType.Name     = "LblMessageType";
			this.LblMessageType.Size     = new System.Drawing.Size(90, 13);
			this.LblMessageType.TabIndex = 70;
			this.LblMessageType.Text      = "Tipo Mensagem *";
			// 
			// CbxMessageScheduling
			// 
			this.CbxMessageScheduling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageScheduling.FormattingEnabled = true;
			this.CbxMessageScheduling.Location         = new System.Drawing.Point(15, 346);
			this.CbxMessageScheduling.Name             = "CbxMessageScheduling";
			this.CbxMessageScheduling.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageScheduling.TabIndex         = 102;
			// 
			// BtnAddMessageAssociation
			// 
			this.BtnAddMessageAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.BtnAddMessageAssociation.Location = new System.Drawing.Point(229, 480);
			this.BtnAddMessageAssociation.Name     = "BtnAddMessageAssociation";
			this.BtnAddMessageAssociation.Size     = new System.Drawing.Size(100, 23);
			this.BtnAddMessageAssociation.TabIndex = 10;
			this.BtnAddMessageAssociation.Text      = "Adicionar";
			this.BtnAddMessageAssociation.UseVisualStyleBackColor = true;
			this.BtnAddMessageAssociation.Click                   += new System.EventHandler(this.BtnAddMessageAssociation_Click);
			// 
			// LblMessageScheduling
			// 
			this.LblMessageScheduling.AutoSize = true;
			this.LblMessageScheduling.Location = new System.Drawing.Point(13, 330);
			this.LblMessageScheduling.Name     = "LblMessageScheduling";
			this.LblMessageScheduling.Size     = new System.Drawing.Size(73, 13);
			this.LblMessageScheduling.TabIndex = 101;
			this.LblMessageScheduling.Text      = "Agendamento";
			// 
			// LblMessageDaysAwaitingAnswer
			// 
			this.LblMessageDaysAwaitingAnswer.AutoSize = true;
			this.LblMessageDaysAwaitingAnswer.Location = new System.Drawing.Point(11, 371);
			this.LblMessageDaysAwaitingAnswer.Name     = "LblMessageDaysAwaitingAnswer";
			this.LblMessageDaysAwaitingAnswer.Size     = new System.Drawing.Size(137, 13);
			this.LblMessageDaysAwaitingAnswer.TabIndex = 22;
			this.LblMessageDaysAwaitingAnswer.Text      = "Dias Aguardando Resposta";
			// 
			// CbxMessageRecipientId
			// 
			this.CbxMessageRecipientId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageRecipientId.FormattingEnabled = true;
			this.CbxMessageRecipientId.Location         = new System.Drawing.Point(14, 228);
			this.CbxMessageRecipientId.Name             = "CbxMessageRecipientId";
			this.CbxMessageRecipientId.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageRecipientId.TabIndex         = 100;
			// 
			// LblMessageTitle
			// 
			this.LblMessageTitle.AutoSize = true;
			this.LblMessageTitle.Location = new System.Drawing.Point(12, 51);
			this.LblMessageTitle.Name     = "LblMessageTitle";
			this.LblMessageTitle.Size     = new System.Drawing.Size(42, 13);
			this.LblMessageTitle.TabIndex = 26;
			this.LblMessageTitle.Tag      = "Integracao";
			this.LblMessageTitle.Text      = "Título *";
			// 
			// LblMessageRecipientId
			// 
			this.LblMessageRecipientId.AutoSize = true;
			this.LblMessageRecipientId.Location = new System.Drawing.Point(11, 212);
			this.LblMessageRecipientId.Name     = "LblMessageRecipientId";
			this.LblMessageRecipientId.Size     = new System.Drawing.Size(82, 13);
			this.LblMessageRecipientId.TabIndex = 99;
			this.LblMessageRecipientId.Text      = "Id Destinatário *";
			// 
			// CbxMessageTitle
			// 
			this.CbxMessageTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageTitle.FormattingEnabled = true;
			this.CbxMessageTitle.Location         = new System.Drawing.Point(15, 67);
			this.CbxMessageTitle.Name             = "CbxMessageTitle";
			this.CbxMessageTitle.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageTitle.TabIndex         = 27;
			this.CbxMessageTitle.Tag              = "Integracao";
			// 
			// CbxMessageRecipientName
			// 
			this.CbxMessageRecipientName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageRecipientName.FormattingEnabled = true;
			this.CbxMessageRecipientName.Location         = new System.Drawing.Point(14, 268);
			this.CbxMessageRecipientName.Name             = "CbxMessageRecipientName";
			this.CbxMessageRecipientName.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageRecipientName.TabIndex         = 96;
			this.CbxMessageRecipientName.Tag              = "Integracao";
			// 
			// LblMessageBody
			// 
			this.LblMessageBody.AutoSize = true;
			this.LblMessageBody.Location = new System.Drawing.Point(12, 91);
			this.LblMessageBody.Name     = "LblMessageBody";
			this.LblMessageBody.Size     = new System.Drawing.Size(42, 13);
			this.LblMessageBody.TabIndex = 28;
			this.LblMessageBody.Text      = "Corpo *";
			// 
			// LblMessageRecipientName
			// 
			this.LblMessageRecipientName.AutoSize = true;
			this.LblMessageRecipientName.Location = new System.Drawing.Point(11, 252);
			this.LblMessageRecipientName.Name     = "LblMessageRecipientName";
			this.LblMessageRecipientName.Size     = new System.Drawing.Size(101, 13);
			this.LblMessageRecipientName.TabIndex = 95;
			this.LblMessageRecipientName.Tag      = "Integracao";
			this.LblMessageRecipientName.Text      = "Nome Destinatário *";
			// 
			// CbxMessageBody
			// 
			this.CbxMessageBody.FormattingEnabled = true;
			this.CbxMessageBody.Location         = new System.Drawing.Point(15, 106);
			this.CbxMessageBody.Name             = "CbxMessageBody";
			this.CbxMessageBody.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageBody.TabIndex         = 29;
			this.CbxMessageBody.TextChanged      += new System.EventHandler(this.CbxMessageBody_TextChanged);
			// 
			// CbxMessageRecipientSegmentType
			// 
			this.CbxMessageRecipientSegmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageRecipientSegmentType.FormattingEnabled = true;
			this.CbxMessageRecipientSegmentType.Location         = new System.Drawing.Point(15, 187);
			this.CbxMessageRecipientSegmentType.Name             = "CbxMessageRecipientSegmentType";
			this.CbxMessageRecipientSegmentType.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageRecipientSegmentType.TabIndex         = 94;
			// 
			// CbxMessageAnswerType
			// 
			this.CbxMessageAnswerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageAnswerType.FormattingEnabled = true;
			this.CbxMessageAnswerType.Location         = new System.Drawing.Point(15, 146);
			this.CbxMessageAnswerType.Name             = "CbxMessageAnswerType";
			this.CbxMessageAnswerType.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageAnswerType.TabIndex         = 68;
			// 
			// CbxMessageRecipientType
			// 
			this.CbxMessageRecipientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageRecipientType.FormattingEnabled = true;
			this.CbxMessageRecipientType.Location         = new System.Drawing.Point(15, 305);
			this.CbxMessageRecipientType.Name             = "CbxMessageRecipientType";
			this.CbxMessageRecipientType.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageRecipientType.TabIndex         = 93;
			// 
			// LblMessageAnswerType
			// 
			this.LblMessageAnswerType.AutoSize = true;
			this.LblMessageAnswerType.Location = new System.Drawing.Point(13, 131);
			this.LblMessageAnswerType.Name     = "LblMessageAnswerType";
			this.LblMessageAnswerType.Size     = new System.Drawing.Size(83, 13);
			this.LblMessageAnswerType.TabIndex = 69;
			this.LblMessageAnswerType.Text      = "Tipo Resposta *";
			// 
			// LblMessageRecipientType
			// 
			this.LblMessageRecipientType.AutoSize = true;
			this.LblMessageRecipientType.Location = new System.Drawing.Point(11, 290);
			this.LblMessageRecipientType.Name     = "LblMessageRecipientType";
			this.LblMessageRecipientType.Size     = new System.Drawing.Size(94, 13);
			this.LblMessageRecipientType.TabIndex = 92;
			this.LblMessageRecipientType.Text      = "Tipo Destinatário *";
			// 
			// CbxMessageType
			// 
			this.CbxMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageType.FormattingEnabled = true;
			this.CbxMessageType.Location         = new System.Drawing.Point(15, 27);
			this.CbxMessageType.Name             = "CbxMessageType";
			this.CbxMessageType.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageType.TabIndex         = 71;
			// 
			// CbxMessageLink
			// 
			this.CbxMessageLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageLink.FormattingEnabled = true;
			this.CbxMessageLink.Location         = new System.Drawing.Point(14, 427);
			this.CbxMessageLink.Name             = "CbxMessageLink";
			this.CbxMessageLink.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageLink.TabIndex         = 91;
			// 
			// LblMessageLink
			// 
			this.LblMessageLink.AutoSize = true;
			this.LblMessageLink.Location = new System.Drawing.Point(12, 411);
			this.LblMessageLink.Name     = "LblMessageLink";
			this.LblMessageLink.Size     = new System.Drawing.Size(27, 13);
			this.LblMessageLink.TabIndex = 86;
			this.LblMessageLink.Text      = "Link";
			// 
			// CbxMessageDaysAwaitingAnswer
			// 
			this.CbxMessageDaysAwaitingAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxMessageDaysAwaitingAnswer.FormattingEnabled = true;
			this.CbxMessageDaysAwaitingAnswer.Location         = new System.Drawing.Point(14, 387);
			this.CbxMessageDaysAwaitingAnswer.Name             = "CbxMessageDaysAwaitingAnswer";
			this.CbxMessageDaysAwaitingAnswer.Size             = new System.Drawing.Size(314, 21);
			this.CbxMessageDaysAwaitingAnswer.TabIndex         = 90;
			// 
			// LblMessageRecipientSegmentType
			// 
			this.LblMessageRecipientSegmentType.AutoSize = true;
			this.LblMessageRecipientSegmentType.Location = new System.Drawing.Point(12, 171);
			this.LblMessageRecipientSegmentType.Name     = "LblMessageRecipientSegmentType";
			this.LblMessageRecipientSegmentType.Size     = new System.Drawing.Size(145, 13);
			this.LblMessageRecipientSegmentType.TabIndex = 88;
			this.LblMessageRecipientSegmentType.Text      = "Segmento Tipo Destinatário *";
			// 
			// tabUsuarioTurma
			// 
			this.tabUsuarioTurma.Controls.Add(this.m_CbxUserClassTelefone);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassTelefone);
			this.tabUsuarioTurma.Controls.Add(this.m_TbxUserClassDelimiter);
			this.tabUsuarioTurma.Controls.Add(this.LblUserClassName);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassDelimiter);
			this.tabUsuarioTurma.Controls.Add(this.m_CcbUserClassPermissions);
			this.tabUsuarioTurma.Controls.Add(this.CbxUserClassName);
			this.tabUsuarioTurma.Controls.Add(this.m_BtnAddUserClassAssociation);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassPermissions);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassFunctions);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassIntegrationIDUser);
			this.tabUsuarioTurma.Controls.Add(this.m_CbxUserClassFunctions);
			this.tabUsuarioTurma.Controls.Add(this.m_CbxUserClassIntegrationIDUser);
			this.tabUsuarioTurma.Controls.Add(this.m_CbxUserClassEmail);
			this.tabUsuarioTurma.Controls.Add(this.m_LblUserClassEmail);
			this.tabUsuarioTurma.Location = new System.Drawing.Point(4, 22);
			this.tabUsuarioTurma.Name     = "tabUsuarioTurma";
			this.tabUsuarioTurma.Padding  = new System.Windows.Forms.Padding(3);
			this.tabUsuarioTurma.Size     = new System.Drawing.Size(343, 523);
			this.tabUsuarioTurma.TabIndex = 2;
			this.tabUsuarioTurma.Text     = "Usuário x Turma";
			this.tabUsuarioTurma.UseVisualStyleBackColor = true;
			// 
			// m_CbxUserClassTelefone
			// 
			this.m_CbxUserClassTelefone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserClassTelefone.FormattingEnabled = true;
			this.m_CbxUserClassTelefone.Location         = new System.Drawing.Point(8, 146);
			this.m_CbxUserClassTelefone.Name             = "m_CbxUserClassTelefone";
			this.m_CbxUserClassTelefone.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserClassTelefone.TabIndex         = 89;
			// 
			// m_LblUserClassTelefone
			// 
			this.m_LblUserClassTelefone.AutoSize = true;
			this.m_LblUserClassTelefone.Location = new System.Drawing.Point(5, 131);
			this.m_LblUserClassTelefone.Name     = "m_LblUserClassTelefone";
			this.m_LblUserClassTelefone.Size     = new System.Drawing.Size(93, 13);
			this.m_LblUserClassTelefone.TabIndex = 88;
			this.m_LblUserClassTelefone.Text      = "Telefone usuário *";
			// 
			// m_TbxUserClassDelimiter
			// 
			this.m_TbxUserClassDelimiter.Location  = new System.Drawing.Point(9, 266);
			this.m_TbxUserClassDelimiter.MaxLength = 1;
			this.m_TbxUserClassDelimiter.Name      = "m_TbxUserClassDelimiter";
			this.m_TbxUserClassDelimiter.Size      = new System.Drawing.Size(313, 20);
			this.m_TbxUserClassDelimiter.TabIndex  = 87;
			// 
			// LblUserClassName
			// 
			this.LblUserClassName.AutoSize = true;
			this.LblUserClassName.Location = new System.Drawing.Point(6, 11);
			this.LblUserClassName.Name     = "LblUserClassName";
			this.LblUserClassName.Size     = new System.Drawing.Size(143, 13);
			this.LblUserClassName.TabIndex = 70;
			this.LblUserClassName.Text      = "Nome ou Apelido da Turma *";
			// 
			// m_LblUserClassDelimiter
			// 
			this.m_LblUserClassDelimiter.AutoSize = true;
			this.m_LblUserClassDelimiter.Location = new System.Drawing.Point(6, 250);
			this.m_LblUserClassDelimiter.Name     = "m_LblUserClassDelimiter";
			this.m_LblUserClassDelimiter.Size     = new System.Drawing.Size(112, 13);
			this.m_LblUserClassDelimiter.TabIndex = 86;
			this.m_LblUserClassDelimiter.Text      = "Delimitador de Turmas";
			// 
			// m_CcbUserClassPermissions
			// 
			this.m_CcbUserClassPermissions.CheckOnClick  = true;
			this.m_CcbUserClassPermissions.DrawMode      = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.m_CcbUserClassPermissions.DropDownHeight = 1;
			this.m_CcbUserClassPermissions.IntegralHeight = false;
			this.m_CcbUserClassPermissions.Location       = new System.Drawing.Point(8, 226);
			this.m_CcbUserClassPermissions.Name           = "m_CcbUserClassPermissions";
			this.m_CcbUserClassPermissions.Size           = new System.Drawing.Size(314, 21);
			this.m_CcbUserClassPermissions.TabIndex       = 67;
			this.m_CcbUserClassPermissions.ValueSeparator = ", ";
			// 
			// CbxUserClassName
			// 
			this.CbxUserClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxUserClassName.FormattingEnabled = true;
			this.CbxUserClassName.Location         = new System.Drawing.Point(9, 27);
			this.CbxUserClassName.Name             = "CbxUserClassName";
			this.CbxUserClassName.Size             = new System.Drawing.Size(314, 21);
			this.CbxUserClassName.TabIndex         = 71;
			// 
			// m_BtnAddUserClassAssociation
			// 
			this.m_BtnAddUserClassAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddUserClassAssociation.Location = new System.Drawing.Point(223, 480);
			this.m_BtnAddUserClassAssociation.Name     = "m_BtnAddUserClassAssociation";
			this.m_BtnAddUserClassAssociation.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnAddUserClassAssociation.TabIndex = 10;
			this.m_BtnAddUserClassAssociation.Text      = "Adicionar";
			this.m_BtnAddUserClassAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddUserClassAssociation.Click                   += new System.EventHandler(this.m_BtnAddUserClassAssociation_Click);
			// 
			// m_LblUserClassPermissions
			// 
			this.m_LblUserClassPermissions.AutoSize = true;
			this.m_LblUserClassPermissions.Location = new System.Drawing.Point(5, 210);
			this.m_LblUserClassPermissions.Name     = "m_LblUserClassPermissions";
			this.m_LblUserClassPermissions.Size     = new System.Drawing.Size(60, 13);
			this.m_LblUserClassPermissions.TabIndex = 22;
			this.m_LblUserClassPermissions.Text      = "Permissões";
			// 
			// m_LblUserClassFunctions
			// 
			this.m_LblUserClassFunctions.AutoSize = true;
			this.m_LblUserClassFunctions.Location = new System.Drawing.Point(6, 170);
			this.m_LblUserClassFunctions.Name     = "m_LblUserClassFunctions";
			this.m_LblUserClassFunctions.Size     = new System.Drawing.Size(50, 13);
			this.m_LblUserClassFunctions.TabIndex = 69;
			this.m_LblUserClassFunctions.Text      = "Função *";
			// 
			// m_LblUserClassIntegrationIDUser
			// 
			this.m_LblUserClassIntegrationIDUser.AutoSize = true;
			this.m_LblUserClassIntegrationIDUser.Location = new System.Drawing.Point(6, 51);
			this.m_LblUserClassIntegrationIDUser.Name     = "m_LblUserClassIntegrationIDUser";
			this.m_LblUserClassIntegrationIDUser.Size     = new System.Drawing.Size(114, 13);
			this.m_LblUserClassIntegrationIDUser.TabIndex = 26;
			this.m_LblUserClassIntegrationIDUser.Tag      = "Integracao";
			this.m_LblUserClassIntegrationIDUser.Text      = "Id Integração usuário *";
			// 
			// m_CbxUserClassFunctions
			// 
			this.m_CbxUserClassFunctions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserClassFunctions.FormattingEnabled = true;
			this.m_CbxUserClassFunctions.Location         = new System.Drawing.Point(9, 186);
			this.m_CbxUserClassFunctions.Name             = "m_CbxUserClassFunctions";
			this.m_CbxUserClassFunctions.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserClassFunctions.TabIndex         = 68;
			// 
			// m_CbxUserClassIntegrationIDUser
			// 
			this.m_CbxUserClassIntegrationIDUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserClassIntegrationIDUser.FormattingEnabled = true;
			this.m_CbxUserClassIntegrationIDUser.Location         = new System.Drawing.Point(9, 67);
			this.m_CbxUserClassIntegrationIDUser.Name             = "m_CbxUserClassIntegrationIDUser";
			this.m_CbxUserClassIntegrationIDUser.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserClassIntegrationIDUser.TabIndex         = 27;
			this.m_CbxUserClassIntegrationIDUser.Tag              = "Integracao";
			// 
			// m_CbxUserClassEmail
			// 
			this.m_CbxUserClassEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserClassEmail.FormattingEnabled = true;
			this.m_CbxUserClassEmail.Location         = new System.Drawing.Point(9, 106);
			this.m_CbxUserClassEmail.Name             = "m_CbxUserClassEmail";
			this.m_CbxUserClassEmail.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserClassEmail.TabIndex         = 29;
			// 
			// m_LblUserClassEmail
			// 
			this.m_LblUserClassEmail.AutoSize = true;
			this.m_LblUserClassEmail.Location = new System.Drawing.Point(6, 91);
			this.m_LblUserClassEmail.Name     = "m_LblUserClassEmail";
			this.m_LblUserClassEmail.Size     = new System.Drawing.Size(79, 13);
			this.m_LblUserClassEmail.TabIndex = 28;
			this.m_LblUserClassEmail.Text      = "E-mail usuário *";
			// 
			// tabTurma
			// 
			this.tabTurma.Controls.Add(this.ChkClassActive);
			this.tabTurma.Controls.Add(this.m_LblClassName);
			this.tabTurma.Controls.Add(this.m_CbxClassGradeName);
			this.tabTurma.Controls.Add(this.m_CbxClassName);
			this.tabTurma.Controls.Add(this.m_LblClassGradeName);
			this.tabTurma.Controls.Add(this.m_LblClassNickname);
			this.tabTurma.Controls.Add(this.m_CbxClassGradeId);
			this.tabTurma.Controls.Add(this.m_CbxClassNickname);
			this.tabTurma.Controls.Add(this.m_LblClassGradeId);
			this.tabTurma.Controls.Add(this.m_BtnAddClassAssociation);
			this.tabTurma.Controls.Add(this.m_CbxClassUnitName);
			this.tabTurma.Controls.Add(this.m_LblClassUnitId);
			this.tabTurma.Controls.Add(this.m_LblClassUnitName);
			this.tabTurma.Controls.Add(this.m_CbxClassUnitId);
			this.tabTurma.Controls.Add(this.m_BtnClassAssociateStudents);
			this.tabTurma.Controls.Add(this.m_LblClassShift);
			this.tabTurma.Controls.Add(this.m_BtnClassAssociateUsers);
			this.tabTurma.Controls.Add(this.m_CbxClassShift);
			this.tabTurma.Controls.Add(this.m_CbxClassIDIntegration);
			this.tabTurma.Controls.Add(this.m_LblClassStartDate);
			this.tabTurma.Controls.Add(this.m_LblClassIDIntegration);
			this.tabTurma.Controls.Add(this.m_CbxClassStartDate);
			this.tabTurma.Controls.Add(this.m_CbxClassDescription);
			this.tabTurma.Controls.Add(this.m_LblClassEndDate);
			this.tabTurma.Controls.Add(this.m_LblClassDescription);
			this.tabTurma.Controls.Add(this.m_CbxClassEndDate);
			this.tabTurma.Location = new System.Drawing.Point(4, 22);
			this.tabTurma.Name     = "tabTurma";
			this.tabTurma.Padding  = new System.Windows.Forms.Padding(3);
			this.tabTurma.Size     = new System.Drawing.Size(343, 523);
			this.tabTurma.TabIndex = 3;
			this.tabTurma.Text     = "Turma";
			this.tabTurma.UseVisualStyleBackColor = true;
			// 
			// ChkClassActive
			// 
			this.ChkClassActive.AutoSize = true;
			this.ChkClassActive.Checked  = true;
			this.ChkClassActive.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.ChkClassActive.Location = new System.Drawing.Point(9, 456);
			this.ChkClassActive.Name     = "ChkClassActive";
			this.ChkClassActive.Size     = new System.Drawing.Size(50, 17);
			this.ChkClassActive.TabIndex = 31;
			this.ChkClassActive.Text      = "Ativo";
			this.ChkClassActive.UseVisualStyleBackColor = true;
			// 
			// m_LblClassName
			// 
			this.m_LblClassName.AutoSize = true;
			this.m_LblClassName.Location = new System.Drawing.Point(6, 11);
			this.m_LblClassName.Name     = "m_LblClassName";
			this.m_LblClassName.Size     = new System.Drawing.Size(42, 13);
			this.m_LblClassName.TabIndex = 0;
			this.m_LblClassName.Text      = "Nome *";
			// 
			// m_CbxClassGradeName
			// 
			this.m_CbxClassGradeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassGradeName.FormattingEnabled = true;
			this.m_CbxClassGradeName.Location         = new System.Drawing.Point(10, 229);
			this.m_CbxClassGradeName.Name             = "m_CbxClassGradeName";
			this.m_CbxClassGradeName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassGradeName.TabIndex         = 30;
			// 
			// m_CbxClassName
			// 
			this.m_CbxClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassName.FormattingEnabled = true;
			this.m_CbxClassName.Location         = new System.Drawing.Point(9, 27);
			this.m_CbxClassName.Name             = "m_CbxClassName";
			this.m_CbxClassName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassName.TabIndex         = 1;
			// 
			// m_LblClassGradeName
			// 
			this.m_LblClassGradeName.AutoSize = true;
			this.m_LblClassGradeName.Location = new System.Drawing.Point(7, 213);
			this.m_LblClassGradeName.Name     = "m_LblClassGradeName";
			this.m_LblClassGradeName.Size     = new System.Drawing.Size(69, 13);
			this.m_LblClassGradeName.TabIndex = 29;
			this.m_LblClassGradeName.Text      = "Nome Série *";
			// 
			// m_LblClassNickname
			// 
			this.m_LblClassNickname.AutoSize = true;
			this.m_LblClassNickname.Location = new System.Drawing.Point(6, 51);
			this.m_LblClassNickname.Name     = "m_LblClassNickname";
			this.m_LblClassNickname.Size     = new System.Drawing.Size(49, 13);
			this.m_LblClassNickname.TabIndex = 2;
			this.m_LblClassNickname.Text      = "Apelido *";
			// 
			// m_CbxClassGradeId
			// 
			this.m_CbxClassGradeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassGradeId.FormattingEnabled = true;
			this.m_CbxClassGradeId.Location         = new System.Drawing.Point(9, 188);
			this.m_CbxClassGradeId.Name             = "m_CbxClassGradeId";
			this.m_CbxClassGradeId.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassGradeId.TabIndex         = 28;
			// 
			// m_CbxClassNickname
			// 
			this.m_CbxClassNickname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassNickname.FormattingEnabled = true;
			this.m_CbxClassNickname.Location         = new System.Drawing.Point(9, 67);
			this.m_CbxClassNickname.Name             = "m_CbxClassNickname";
			this.m_CbxClassNickname.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassNickname.TabIndex         = 3;
			// 
			// m_LblClassGradeId
			// 
			this.m_LblClassGradeId.AutoSize = true;
			this.m_LblClassGradeId.Location = new System.Drawing.Point(6, 172);
			this.m_LblClassGradeId.Name     = "m_LblClassGradeId";
			this.m_LblClassGradeId.Size     = new System.Drawing.Size(50, 13);
			this.m_LblClassGradeId.TabIndex = 27;
			this.m_LblClassGradeId.Text      = "Id Série *";
			// 
			// m_BtnAddClassAssociation
			// 
			this.m_BtnAddClassAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddClassAssociation.Location = new System.Drawing.Point(227, 480);
			this.m_BtnAddClassAssociation.Name     = "m_BtnAddClassAssociation";
			this.m_BtnAddClassAssociation.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnAddClassAssociation.TabIndex = 10;
			this.m_BtnAddClassAssociation.Text      = "Adicionar";
			this.m_BtnAddClassAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddClassAssociation.Click                   += new System.EventHandler(this.m_BtnAddClassAssociation_Click);
			// 
			// m_CbxClassUnitName
			// 
			this.m_CbxClassUnitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassUnitName.FormattingEnabled = true;
			this.m_CbxClassUnitName.Location         = new System.Drawing.Point(10, 148);
			this.m_CbxClassUnitName.Name             = "m_CbxClassUnitName";
			this.m_CbxClassUnitName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassUnitName.TabIndex         = 26;
			// 
			// m_LblClassUnitId
			// 
			this.m_LblClassUnitId.AutoSize = true;
			this.m_LblClassUnitId.Location = new System.Drawing.Point(6, 91);
			this.m_LblClassUnitId.Name     = "m_LblClassUnitId";
			this.m_LblClassUnitId.Size     = new System.Drawing.Size(66, 13);
			this.m_LblClassUnitId.TabIndex = 11;
			this.m_LblClassUnitId.Text      = "Id Unidade *";
			// 
			// m_LblClassUnitName
			// 
			this.m_LblClassUnitName.AutoSize = true;
			this.m_LblClassUnitName.Location = new System.Drawing.Point(7, 132);
			this.m_LblClassUnitName.Name     = "m_LblClassUnitName";
			this.m_LblClassUnitName.Size     = new System.Drawing.Size(85, 13);
			this.m_LblClassUnitName.TabIndex = 25;
			this.m_LblClassUnitName.Text      = "Nome Unidade *";
			// 
			// m_CbxClassUnitId
			// 
			this.m_CbxClassUnitId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassUnitId.FormattingEnabled = true;
			this.m_CbxClassUnitId.Location         = new System.Drawing.Point(9, 107);
			this.m_CbxClassUnitId.Name             = "m_CbxClassUnitId";
			this.m_CbxClassUnitId.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassUnitId.TabIndex         = 12;
			// 
			// m_BtnClassAssociateStudents
			// 
			this.m_BtnClassAssociateStudents.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnClassAssociateStudents.Location = new System.Drawing.Point(9, 480);
			this.m_BtnClassAssociateStudents.Name     = "m_BtnClassAssociateStudents";
			this.m_BtnClassAssociateStudents.Size     = new System.Drawing.Size(99, 23);
			this.m_BtnClassAssociateStudents.TabIndex = 24;
			this.m_BtnClassAssociateStudents.Text      = "Associar Aluno(s)";
			this.m_BtnClassAssociateStudents.UseVisualStyleBackColor = true;
			this.m_BtnClassAssociateStudents.Click                   += new System.EventHandler(this.m_BtnClassAssociateStudents_Click);
			// 
			// m_LblClassShift
			// 
			this.m_LblClassShift.AutoSize = true;
			this.m_LblClassShift.Location = new System.Drawing.Point(7, 254);
			this.m_LblClassShift.Name     = "m_LblClassShift";
			this.m_LblClassShift.Size     = new System.Drawing.Size(42, 13);
			this.m_LblClassShift.TabIndex = 13;
			this.m_LblClassShift.Text      = "Turno *";
			// 
			// m_BtnClassAssociateUsers
			// 
			this.m_BtnClassAssociateUsers.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnClassAssociateUsers.Location = new System.Drawing.Point(114, 480);
			this.m_BtnClassAssociateUsers.Name     = "m_BtnClassAssociateUsers";
			this.m_BtnClassAssociateUsers.Size     = new System.Drawing.Size(107, 23);
			this.m_BtnClassAssociateUsers.TabIndex = 23;
			this.m_BtnClassAssociateUsers.Text      = "Associar Usuário(s)";
			this.m_BtnClassAssociateUsers.UseVisualStyleBackColor = true;
			this.m_BtnClassAssociateUsers.Click                   += new System.EventHandler(this.m_BtnClassAssociateUsers_Click);
			// 
			// m_CbxClassShift
			// 
			this.m_CbxClassShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassShift.FormattingEnabled = true;
			this.m_CbxClassShift.Location         = new System.Drawing.Point(9, 269);
			this.m_CbxClassShift.Name             = "m_CbxClassShift";
			this.m_CbxClassShift.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassShift.TabIndex         = 14;
			// 
			// m_CbxClassIDIntegration
			// 
			this.m_CbxClassIDIntegration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassIDIntegration.FormattingEnabled = true;
			this.m_CbxClassIDIntegration.Location         = new System.Drawing.Point(9, 429);
			this.m_CbxClassIDIntegration.Name             = "m_CbxClassIDIntegration";
			this.m_CbxClassIDIntegration.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassIDIntegration.TabIndex         = 22;
			this.m_CbxClassIDIntegration.Tag              = "Integracao";
			// 
			// m_LblClassStartDate
			// 
			this.m_LblClassStartDate.AutoSize = true;
			this.m_LblClassStartDate.Location = new System.Drawing.Point(6, 293);
			this.m_LblClassStartDate.Name     = "m_LblClassStartDate";
			this.m_LblClassStartDate.Size     = new System.Drawing.Size(60, 13);
			this.m_LblClassStartDate.TabIndex = 15;
			this.m_LblClassStartDate.Text      = "Data Início";
			// 
			// m_LblClassIDIntegration
			// 
			this.m_LblClassIDIntegration.AutoSize = true;
			this.m_LblClassIDIntegration.Location = new System.Drawing.Point(6, 413);
			this.m_LblClassIDIntegration.Name     = "m_LblClassIDIntegration";
			this.m_LblClassIDIntegration.Size     = new System.Drawing.Size(70, 13);
			this.m_LblClassIDIntegration.TabIndex = 21;
			this.m_LblClassIDIntegration.Tag      = "Integracao";
			this.m_LblClassIDIntegration.Text      = "Id Integração";
			// 
			// m_CbxClassStartDate
			// 
			this.m_CbxClassStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassStartDate.FormattingEnabled = true;
			this.m_CbxClassStartDate.Location         = new System.Drawing.Point(9, 309);
			this.m_CbxClassStartDate.Name             = "m_CbxClassStartDate";
			this.m_CbxClassStartDate.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassStartDate.TabIndex         = 16;
			// 
			// m_CbxClassDescription
			// 
			this.m_CbxClassDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassDescription.FormattingEnabled = true;
			this.m_CbxClassDescription.Location         = new System.Drawing.Point(9, 389);
			this.m_CbxClassDescription.Name             = "m_CbxClassDescription";
			this.m_CbxClassDescription.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassDescription.TabIndex         = 20;
			// 
			// m_LblClassEndDate
			// 
			this.m_LblClassEndDate.AutoSize = true;
			this.m_LblClassEndDate.Location = new System.Drawing.Point(6, 333);
			this.m_LblClassEndDate.Name     = "m_LblClassEndDate";
			this.m_LblClassEndDate.Size     = new System.Drawing.Size(49, 13);
			this.m_LblClassEndDate.TabIndex = 17;
			this.m_LblClassEndDate.Text      = "Data Fim";
			// 
			// m_LblClassDescription
			// 
			this.m_LblClassDescription.AutoSize = true;
			this.m_LblClassDescription.Location = new System.Drawing.Point(6, 373);
			this.m_LblClassDescription.Name     = "m_LblClassDescription";
			this.m_LblClassDescription.Size     = new System.Drawing.Size(55, 13);
			this.m_LblClassDescription.TabIndex = 19;
			this.m_LblClassDescription.Text      = "Descrição";
			// 
			// m_CbxClassEndDate
			// 
			this.m_CbxClassEndDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxClassEndDate.FormattingEnabled = true;
			this.m_CbxClassEndDate.Location         = new System.Drawing.Point(9, 349);
			this.m_CbxClassEndDate.Name             = "m_CbxClassEndDate";
			this.m_CbxClassEndDate.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxClassEndDate.TabIndex         = 18;
			// 
			// tabAluno
			// 
			this.tabAluno.Controls.Add(this.ChkStudentActive);
			this.tabAluno.Controls.Add(this.m_LblStudentRA);
			this.tabAluno.Controls.Add(this.m_CbxStudentInactivationType);
			this.tabAluno.Controls.Add(this.m_BtnStudentAssociateUser);
			this.tabAluno.Controls.Add(this.m_LblStudentInactivationType);
			this.tabAluno.Controls.Add(this.m_BtnStudentAssociateClass);
			this.tabAluno.Controls.Add(this.m_CbxStudentIntegrationID);
			this.tabAluno.Controls.Add(this.m_BtnAddStudentAssociation);
			this.tabAluno.Controls.Add(this.m_LblStudentIntegrationID);
			this.tabAluno.Controls.Add(this.m_CbxStudentRA);
			this.tabAluno.Controls.Add(this.m_CbxStudentNickname);
			this.tabAluno.Controls.Add(this.m_LblStudentName);
			this.tabAluno.Controls.Add(this.m_LblStudentNickname);
			this.tabAluno.Controls.Add(this.m_CbxStudentName);
			this.tabAluno.Controls.Add(this.m_CbxStudentGender);
			this.tabAluno.Controls.Add(this.m_LblStudentBirthdate);
			this.tabAluno.Controls.Add(this.m_LblStudentGender);
			this.tabAluno.Controls.Add(this.m_CbxStudentBirthdate);
			this.tabAluno.Location = new System.Drawing.Point(4, 22);
			this.tabAluno.Name     = "tabAluno";
			this.tabAluno.Padding  = new System.Windows.Forms.Padding(3);
			this.tabAluno.Size     = new System.Drawing.Size(343, 523);
			this.tabAluno.TabIndex = 4;
			this.tabAluno.Text     = "Aluno";
			this.tabAluno.UseVisualStyleBackColor = true;
			// 
			// ChkStudentActive
			// 
			this.ChkStudentActive.AutoSize = true;
			this.ChkStudentActive.Checked  = true;
			this.ChkStudentActive.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.ChkStudentActive.Location = new System.Drawing.Point(9, 302);
			this.ChkStudentActive.Name     = "ChkStudentActive";
			this.ChkStudentActive.Size     = new System.Drawing.Size(50, 17);
			this.ChkStudentActive.TabIndex = 33;
			this.ChkStudentActive.Text      = "Ativo";
			this.ChkStudentActive.UseVisualStyleBackColor = true;
			// 
			// m_LblStudentRA
			// 
			this.m_LblStudentRA.AutoSize = true;
			this.m_LblStudentRA.Location = new System.Drawing.Point(6, 11);
			this.m_LblStudentRA.Name     = "m_LblStudentRA";
			this.m_LblStudentRA.Size     = new System.Drawing.Size(109, 13);
			this.m_LblStudentRA.TabIndex = 0;
			this.m_LblStudentRA.Text      = "Registro Acadêmico *";
			// 
			// m_CbxStudentInactivationType
			// 
			this.m_CbxStudentInactivationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentInactivationType.FormattingEnabled = true;
			this.m_CbxStudentInactivationType.Location         = new System.Drawing.Point(9, 275);
			this.m_CbxStudentInactivationType.Name             = "m_CbxStudentInactivationType";
			this.m_CbxStudentInactivationType.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentInactivationType.TabIndex         = 32;
			// 
			// m_BtnStudentAssociateUser
			// 
			this.m_BtnStudentAssociateUser.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnStudentAssociateUser.Enabled  = false;
			this.m_BtnStudentAssociateUser.Location = new System.Drawing.Point(114, 480);
			this.m_BtnStudentAssociateUser.Name     = "m_BtnStudentAssociateUser";
			this.m_BtnStudentAssociateUser.Size     = new System.Drawing.Size(107, 23);
			this.m_BtnStudentAssociateUser.TabIndex = 8;
			this.m_BtnStudentAssociateUser.Text      = "Associar Usuário(s)";
			this.m_BtnStudentAssociateUser.UseVisualStyleBackColor = true;
			this.m_BtnStudentAssociateUser.Click                   += new System.EventHandler(this.m_BtnStudentAssociateUser_Click);
			// 
			// m_LblStudentInactivationType
			// 
			this.m_LblStudentInactivationType.AutoSize = true;
			this.m_LblStudentInactivationType.Location = new System.Drawing.Point(6, 259);
			this.m_LblStudentInactivationType.Name     = "m_LblStudentInactivationType";
			this.m_LblStudentInactivationType.Size     = new System.Drawing.Size(81, 13);
			this.m_LblStudentInactivationType.TabIndex = 31;
			this.m_LblStudentInactivationType.Text      = "Tipo Inativação";
			// 
			// m_BtnStudentAssociateClass
			// 
			this.m_BtnStudentAssociateClass.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnStudentAssociateClass.Enabled  = false;
			this.m_BtnStudentAssociateClass.Location = new System.Drawing.Point(9, 480);
			this.m_BtnStudentAssociateClass.Name     = "m_BtnStudentAssociateClass";
			this.m_BtnStudentAssociateClass.Size     = new System.Drawing.Size(99, 23);
			this.m_BtnStudentAssociateClass.TabIndex = 9;
			this.m_BtnStudentAssociateClass.Text      = "Associar Turma(s)";
			this.m_BtnStudentAssociateClass.UseVisualStyleBackColor = true;
			this.m_BtnStudentAssociateClass.Click                   += new System.EventHandler(this.m_BtnStudentAssociateClass_Click);
			// 
			// m_CbxStudentIntegrationID
			// 
			this.m_CbxStudentIntegrationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentIntegrationID.FormattingEnabled = true;
			this.m_CbxStudentIntegrationID.Location         = new System.Drawing.Point(9, 232);
			this.m_CbxStudentIntegrationID.Name             = "m_CbxStudentIntegrationID";
			this.m_CbxStudentIntegrationID.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentIntegrationID.TabIndex         = 30;
			this.m_CbxStudentIntegrationID.Tag              = "Integracao";
			// 
			// m_BtnAddStudentAssociation
			// 
			this.m_BtnAddStudentAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddStudentAssociation.Location = new System.Drawing.Point(227, 480);
			this.m_BtnAddStudentAssociation.Name     = "m_BtnAddStudentAssociation";
			this.m_BtnAddStudentAssociation.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnAddStudentAssociation.TabIndex = 10;
			this.m_BtnAddStudentAssociation.Text      = "Adicionar";
			this.m_BtnAddStudentAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddStudentAssociation.Click                   += new System.EventHandler(this.m_BtnAddStudentAssociation_Click);
			// 
			// m_LblStudentIntegrationID
			// 
			this.m_LblStudentIntegrationID.AutoSize = true;
			this.m_LblStudentIntegrationID.Location = new System.Drawing.Point(6, 216);
			this.m_LblStudentIntegrationID.Name     = "m_LblStudentIntegrationID";
			this.m_LblStudentIntegrationID.Size     = new System.Drawing.Size(70, 13);
			this.m_LblStudentIntegrationID.TabIndex = 29;
			this.m_LblStudentIntegrationID.Tag      = "Integracao";
			this.m_LblStudentIntegrationID.Text      = "Id Integração";
			// 
			// m_CbxStudentRA
			// 
			this.m_CbxStudentRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentRA.FormattingEnabled = true;
			this.m_CbxStudentRA.Location         = new System.Drawing.Point(9, 27);
			this.m_CbxStudentRA.Name             = "m_CbxStudentRA";
			this.m_CbxStudentRA.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentRA.TabIndex         = 1;
			// 
			// m_CbxStudentNickname
			// 
			this.m_CbxStudentNickname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentNickname.FormattingEnabled = true;
			this.m_CbxStudentNickname.Location         = new System.Drawing.Point(9, 189);
			this.m_CbxStudentNickname.Name             = "m_CbxStudentNickname";
			this.m_CbxStudentNickname.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentNickname.TabIndex         = 12;
			// 
			// m_LblStudentName
			// 
			this.m_LblStudentName.AutoSize = true;
			this.m_LblStudentName.Location = new System.Drawing.Point(6, 51);
			this.m_LblStudentName.Name     = "m_LblStudentName";
			this.m_LblStudentName.Size     = new System.Drawing.Size(42, 13);
			this.m_LblStudentName.TabIndex = 2;
			this.m_LblStudentName.Text      = "Nome *";
			// 
			// m_LblStudentNickname
			// 
			this.m_LblStudentNickname.AutoSize = true;
			this.m_LblStudentNickname.Location = new System.Drawing.Point(6, 173);
			this.m_LblStudentNickname.Name     = "m_LblStudentNickname";
			this.m_LblStudentNickname.Size     = new System.Drawing.Size(42, 13);
			this.m_LblStudentNickname.TabIndex = 11;
			this.m_LblStudentNickname.Text      = "Apelido";
			// 
			// m_CbxStudentName
			// 
			this.m_CbxStudentName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentName.FormattingEnabled = true;
			this.m_CbxStudentName.Location         = new System.Drawing.Point(9, 67);
			this.m_CbxStudentName.Name             = "m_CbxStudentName";
			this.m_CbxStudentName.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentName.TabIndex         = 3;
			// 
			// m_CbxStudentGender
			// 
			this.m_CbxStudentGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentGender.FormattingEnabled = true;
			this.m_CbxStudentGender.Location         = new System.Drawing.Point(9, 147);
			this.m_CbxStudentGender.Name             = "m_CbxStudentGender";
			this.m_CbxStudentGender.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentGender.TabIndex         = 7;
			// 
			// m_LblStudentBirthdate
			// 
			this.m_LblStudentBirthdate.AutoSize = true;
			this.m_LblStudentBirthdate.Location = new System.Drawing.Point(6, 91);
			this.m_LblStudentBirthdate.Name     = "m_LblStudentBirthdate";
			this.m_LblStudentBirthdate.Size     = new System.Drawing.Size(104, 13);
			this.m_LblStudentBirthdate.TabIndex = 4;
			this.m_LblStudentBirthdate.Text      = "Data de Nascimento";
			// 
			// m_LblStudentGender
			// 
			this.m_LblStudentGender.AutoSize = true;
			this.m_LblStudentGender.Location = new System.Drawing.Point(6, 131);
			this.m_LblStudentGender.Name     = "m_LblStudentGender";
			this.m_LblStudentGender.Size     = new System.Drawing.Size(38, 13);
			this.m_LblStudentGender.TabIndex = 6;
			this.m_LblStudentGender.Text      = "Sexo *";
			// 
			// m_CbxStudentBirthdate
			// 
			this.m_CbxStudentBirthdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentBirthdate.FormattingEnabled = true;
			this.m_CbxStudentBirthdate.Location         = new System.Drawing.Point(9, 107);
			this.m_CbxStudentBirthdate.Name             = "m_CbxStudentBirthdate";
			this.m_CbxStudentBirthdate.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentBirthdate.TabIndex         = 5;
			// 
			// tabAlunoTurma
			// 
			this.tabAlunoTurma.Controls.Add(this.m_TbxStudentClassDelimiter);
			this.tabAlunoTurma.Controls.Add(this.LblStudentClassName);
			this.tabAlunoTurma.Controls.Add(this.m_LblStudentClassDelimiter);
			this.tabAlunoTurma.Controls.Add(this.CbxStudentClassName);
			this.tabAlunoTurma.Controls.Add(this.m_CbxStudentClassRemovalType);
			this.tabAlunoTurma.Controls.Add(this.m_BtnAddStudentClassAssociation);
			this.tabAlunoTurma.Controls.Add(this.m_LblStudentClassRemovalType);
			this.tabAlunoTurma.Controls.Add(this.m_LblStudentClassIntegrationIDStudent);
			this.tabAlunoTurma.Controls.Add(this.m_CbxStudentClassRA);
			this.tabAlunoTurma.Controls.Add(this.m_CbxStudentClassIntegrationIDStudent);
			this.tabAlunoTurma.Controls.Add(this.m_LblStudentClassRA);
			this.tabAlunoTurma.Location = new System.Drawing.Point(4, 22);
			this.tabAlunoTurma.Name     = "tabAlunoTurma";
			this.tabAlunoTurma.Padding  = new System.Windows.Forms.Padding(3);
			this.tabAlunoTurma.Size     = new System.Drawing.Size(343, 523);
			this.tabAlunoTurma.TabIndex = 5;
			this.tabAlunoTurma.Text     = "Aluno x Turma";
			this.tabAlunoTurma.UseVisualStyleBackColor = true;
			// 
			// m_TbxStudentClassDelimiter
			// 
			this.m_TbxStudentClassDelimiter.Location  = new System.Drawing.Point(9, 189);
			this.m_TbxStudentClassDelimiter.MaxLength = 1;
			this.m_TbxStudentClassDelimiter.Name      = "m_TbxStudentClassDelimiter";
			this.m_TbxStudentClassDelimiter.Size      = new System.Drawing.Size(314, 20);
			this.m_TbxStudentClassDelimiter.TabIndex  = 77;
			// 
			// LblStudentClassName
			// 
			this.LblStudentClassName.AutoSize = true;
			this.LblStudentClassName.Location = new System.Drawing.Point(6, 11);
			this.LblStudentClassName.Name     = "LblStudentClassName";
			this.LblStudentClassName.Size     = new System.Drawing.Size(143, 13);
			this.LblStudentClassName.TabIndex = 15;
			this.LblStudentClassName.Text      = "Nome ou Apelido da Turma *";
			// 
			// m_LblStudentClassDelimiter
			// 
			this.m_LblStudentClassDelimiter.AutoSize = true;
			this.m_LblStudentClassDelimiter.Location = new System.Drawing.Point(6, 173);
			this.m_LblStudentClassDelimiter.Name     = "m_LblStudentClassDelimiter";
			this.m_LblStudentClassDelimiter.Size     = new System.Drawing.Size(112, 13);
			this.m_LblStudentClassDelimiter.TabIndex = 76;
			this.m_LblStudentClassDelimiter.Text      = "Delimitador de Turmas";
			// 
			// CbxStudentClassName
			// 
			this.CbxStudentClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbxStudentClassName.FormattingEnabled = true;
			this.CbxStudentClassName.Location         = new System.Drawing.Point(9, 27);
			this.CbxStudentClassName.Name             = "CbxStudentClassName";
			this.CbxStudentClassName.Size             = new System.Drawing.Size(314, 21);
			this.CbxStudentClassName.TabIndex         = 16;
			// 
			// m_CbxStudentClassRemovalType
			// 
			this.m_CbxStudentClassRemovalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentClassRemovalType.FormattingEnabled = true;
			this.m_CbxStudentClassRemovalType.Location         = new System.Drawing.Point(9, 147);
			this.m_CbxStudentClassRemovalType.Name             = "m_CbxStudentClassRemovalType";
			this.m_CbxStudentClassRemovalType.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentClassRemovalType.TabIndex         = 67;
			// 
			// m_BtnAddStudentClassAssociation
			// 
			this.m_BtnAddStudentClassAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddStudentClassAssociation.Location = new System.Drawing.Point(227, 480);
			this.m_BtnAddStudentClassAssociation.Name     = "m_BtnAddStudentClassAssociation";
			this.m_BtnAddStudentClassAssociation.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnAddStudentClassAssociation.TabIndex = 10;
			this.m_BtnAddStudentClassAssociation.Text      = "Adicionar";
			this.m_BtnAddStudentClassAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddStudentClassAssociation.Click                   += new System.EventHandler(this.m_BtnAddStudentClassAssociation_Click);
			// 
			// m_LblStudentClassRemovalType
			// 
			this.m_LblStudentClassRemovalType.AutoSize = true;
			this.m_LblStudentClassRemovalType.Location = new System.Drawing.Point(7, 131);
			this.m_LblStudentClassRemovalType.Name     = "m_LblStudentClassRemovalType";
			this.m_LblStudentClassRemovalType.Size     = new System.Drawing.Size(99, 13);
			this.m_LblStudentClassRemovalType.TabIndex = 66;
			this.m_LblStudentClassRemovalType.Text      = "Tipo de Remoção *";
			// 
			// m_LblStudentClassIntegrationIDStudent
			// 
			this.m_LblStudentClassIntegrationIDStudent.AutoSize = true;
			this.m_LblStudentClassIntegrationIDStudent.Location = new System.Drawing.Point(6, 51);
			this.m_LblStudentClassIntegrationIDStudent.Name     = "m_LblStudentClassIntegrationIDStudent";
			this.m_LblStudentClassIntegrationIDStudent.Size     = new System.Drawing.Size(106, 13);
			this.m_LblStudentClassIntegrationIDStudent.TabIndex = 26;
			this.m_LblStudentClassIntegrationIDStudent.Tag      = "Integracao";
			this.m_LblStudentClassIntegrationIDStudent.Text      = "Id Integração aluno *";
			// 
			// m_CbxStudentClassRA
			// 
			this.m_CbxStudentClassRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentClassRA.FormattingEnabled = true;
			this.m_CbxStudentClassRA.Location         = new System.Drawing.Point(9, 107);
			this.m_CbxStudentClassRA.Name             = "m_CbxStudentClassRA";
			this.m_CbxStudentClassRA.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentClassRA.TabIndex         = 29;
			// 
			// m_CbxStudentClassIntegrationIDStudent
			// 
			this.m_CbxStudentClassIntegrationIDStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxStudentClassIntegrationIDStudent.FormattingEnabled = true;
			this.m_CbxStudentClassIntegrationIDStudent.Location         = new System.Drawing.Point(9, 67);
			this.m_CbxStudentClassIntegrationIDStudent.Name             = "m_CbxStudentClassIntegrationIDStudent";
			this.m_CbxStudentClassIntegrationIDStudent.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxStudentClassIntegrationIDStudent.TabIndex         = 27;
			this.m_CbxStudentClassIntegrationIDStudent.Tag              = "Integracao";
			// 
			// m_LblStudentClassRA
			// 
			this.m_LblStudentClassRA.AutoSize = true;
			this.m_LblStudentClassRA.Location = new System.Drawing.Point(6, 91);
			this.m_LblStudentClassRA.Name     = "m_LblStudentClassRA";
			this.m_LblStudentClassRA.Size     = new System.Drawing.Size(109, 13);
			this.m_LblStudentClassRA.TabIndex = 28;
			this.m_LblStudentClassRA.Text      = "Registro Acadêmico *";
			// 
			// tabUsuarioAluno
			// 
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentUserTelefone);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentTelefone);
			this.tabUsuarioAluno.Controls.Add(this.TbxUserStudentDelimiter);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentStudentIntegrationID);
			this.tabUsuarioAluno.Controls.Add(this.LblUserStudentDelimiter);
			this.tabUsuarioAluno.Controls.Add(this.m_CcbUserStudentPermissions);
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentUserEmail);
			this.tabUsuarioAluno.Controls.Add(this.m_BtnAddUserStudentAssociation);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentEmail);
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentStudentIntegrationID);
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentUserIntegrationID);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentRA);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentUserIntegrationID);
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentType);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentPermissions);
			this.tabUsuarioAluno.Controls.Add(this.m_LblUserStudentType);
			this.tabUsuarioAluno.Controls.Add(this.m_CbxUserStudentStudentRA);
			this.tabUsuarioAluno.Location = new System.Drawing.Point(4, 22);
			this.tabUsuarioAluno.Name     = "tabUsuarioAluno";
			this.tabUsuarioAluno.Padding  = new System.Windows.Forms.Padding(3);
			this.tabUsuarioAluno.Size     = new System.Drawing.Size(343, 523);
			this.tabUsuarioAluno.TabIndex = 6;
			this.tabUsuarioAluno.Text     = "Usuário x Aluno";
			this.tabUsuarioAluno.UseVisualStyleBackColor = true;
			// 
			// TbxUserStudentDelimiter
			// 
			this.TbxUserStudentDelimiter.Location  = new System.Drawing.Point(9, 294);
			this.TbxUserStudentDelimiter.MaxLength = 1;
			this.TbxUserStudentDelimiter.Name      = "TbxUserStudentDelimiter";
			this.TbxUserStudentDelimiter.Size      = new System.Drawing.Size(313, 20);
			this.TbxUserStudentDelimiter.TabIndex  = 89;
			// 
			// m_LblUserStudentStudentIntegrationID
			// 
			this.m_LblUserStudentStudentIntegrationID.AutoSize = true;
			this.m_LblUserStudentStudentIntegrationID.Location = new System.Drawing.Point(6, 3);
			this.m_LblUserStudentStudentIntegrationID.Name     = "m_LblUserStudentStudentIntegrationID";
			this.m_LblUserStudentStudentIntegrationID.Size     = new System.Drawing.Size(106, 13);
			this.m_LblUserStudentStudentIntegrationID.TabIndex = 15;
			this.m_LblUserStudentStudentIntegrationID.Tag      = "Integracao";
			this.m_LblUserStudentStudentIntegrationID.Text      = "Id Integração aluno *";
			// 
			// LblUserStudentDelimiter
			// 
			this.LblUserStudentDelimiter.AutoSize = true;
			this.LblUserStudentDelimiter.Location = new System.Drawing.Point(6, 278);
			this.LblUserStudentDelimiter.Name     = "LblUserStudentDelimiter";
			this.LblUserStudentDelimiter.Size     = new System.Drawing.Size(108, 13);
			this.LblUserStudentDelimiter.TabIndex = 88;
			this.LblUserStudentDelimiter.Text      = "Delimitador de alunos";
			// 
			// m_CcbUserStudentPermissions
			// 
			this.m_CcbUserStudentPermissions.CheckOnClick  = true;
			this.m_CcbUserStudentPermissions.DrawMode      = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.m_CcbUserStudentPermissions.DropDownHeight = 1;
			this.m_CcbUserStudentPermissions.IntegralHeight = false;
			this.m_CcbUserStudentPermissions.Location       = new System.Drawing.Point(9, 256);
			this.m_CcbUserStudentPermissions.Name           = "m_CcbUserStudentPermissions";
			this.m_CcbUserStudentPermissions.Size           = new System.Drawing.Size(314, 21);
			this.m_CcbUserStudentPermissions.TabIndex       = 65;
			this.m_CcbUserStudentPermissions.ValueSeparator = ", ";
			// 
			// m_CbxUserStudentUserEmail
			// 
			this.m_CbxUserStudentUserEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentUserEmail.FormattingEnabled = true;
			this.m_CbxUserStudentUserEmail.Location         = new System.Drawing.Point(9, 139);
			this.m_CbxUserStudentUserEmail.Name             = "m_CbxUserStudentUserEmail";
			this.m_CbxUserStudentUserEmail.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentUserEmail.TabIndex         = 29;
			// 
			// m_BtnAddUserStudentAssociation
			// 
			this.m_BtnAddUserStudentAssociation.Anchor   = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.m_BtnAddUserStudentAssociation.Location = new System.Drawing.Point(227, 472);
			this.m_BtnAddUserStudentAssociation.Name     = "m_BtnAddUserStudentAssociation";
			this.m_BtnAddUserStudentAssociation.Size     = new System.Drawing.Size(96, 23);
			this.m_BtnAddUserStudentAssociation.TabIndex = 10;
			this.m_BtnAddUserStudentAssociation.Text      = "Adicionar";
			this.m_BtnAddUserStudentAssociation.UseVisualStyleBackColor = true;
			this.m_BtnAddUserStudentAssociation.Click                   += new System.EventHandler(this.m_BtnAddUserStudentAssociation_Click);
			// 
			// m_LblUserStudentEmail
			// 
			this.m_LblUserStudentEmail.AutoSize = true;
			this.m_LblUserStudentEmail.Location = new System.Drawing.Point(6, 123);
			this.m_LblUserStudentEmail.Name     = "m_LblUserStudentEmail";
			this.m_LblUserStudentEmail.Size     = new System.Drawing.Size(79, 13);
			this.m_LblUserStudentEmail.TabIndex = 28;
			this.m_LblUserStudentEmail.Text      = "E-mail usuário *";
			// 
			// m_CbxUserStudentStudentIntegrationID
			// 
			this.m_CbxUserStudentStudentIntegrationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentStudentIntegrationID.FormattingEnabled = true;
			this.m_CbxUserStudentStudentIntegrationID.Location         = new System.Drawing.Point(9, 19);
			this.m_CbxUserStudentStudentIntegrationID.Name             = "m_CbxUserStudentStudentIntegrationID";
			this.m_CbxUserStudentStudentIntegrationID.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentStudentIntegrationID.TabIndex         = 16;
			this.m_CbxUserStudentStudentIntegrationID.Tag              = "Integracao";
			// 
			// m_CbxUserStudentUserIntegrationID
			// 
			this.m_CbxUserStudentUserIntegrationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentUserIntegrationID.FormattingEnabled = true;
			this.m_CbxUserStudentUserIntegrationID.Location         = new System.Drawing.Point(9, 99);
			this.m_CbxUserStudentUserIntegrationID.Name             = "m_CbxUserStudentUserIntegrationID";
			this.m_CbxUserStudentUserIntegrationID.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentUserIntegrationID.TabIndex         = 27;
			this.m_CbxUserStudentUserIntegrationID.Tag              = "Integracao";
			// 
			// m_LblUserStudentRA
			// 
			this.m_LblUserStudentRA.AutoSize = true;
			this.m_LblUserStudentRA.Location = new System.Drawing.Point(6, 43);
			this.m_LblUserStudentRA.Name     = "m_LblUserStudentRA";
			this.m_LblUserStudentRA.Size     = new System.Drawing.Size(109, 13);
			this.m_LblUserStudentRA.TabIndex = 18;
			this.m_LblUserStudentRA.Text      = "Registro Acadêmico *";
			// 
			// m_LblUserStudentUserIntegrationID
			// 
			this.m_LblUserStudentUserIntegrationID.AutoSize = true;
			this.m_LblUserStudentUserIntegrationID.Location = new System.Drawing.Point(6, 83);
			this.m_LblUserStudentUserIntegrationID.Name     = "m_LblUserStudentUserIntegrationID";
			this.m_LblUserStudentUserIntegrationID.Size     = new System.Drawing.Size(114, 13);
			this.m_LblUserStudentUserIntegrationID.TabIndex = 26;
			this.m_LblUserStudentUserIntegrationID.Tag      = "Integracao";
			this.m_LblUserStudentUserIntegrationID.Text      = "Id Integração usuário *";
			// 
			// m_CbxUserStudentType
			// 
			this.m_CbxUserStudentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentType.FormattingEnabled = true;
			this.m_CbxUserStudentType.Location         = new System.Drawing.Point(9, 219);
			this.m_CbxUserStudentType.Name             = "m_CbxUserStudentType";
			this.m_CbxUserStudentType.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentType.TabIndex         = 19;
			// 
			// m_LblUserStudentPermissions
			// 
			this.m_LblUserStudentPermissions.AutoSize = true;
			this.m_LblUserStudentPermissions.Location = new System.Drawing.Point(6, 243);
			this.m_LblUserStudentPermissions.Name     = "m_LblUserStudentPermissions";
			this.m_LblUserStudentPermissions.Size     = new System.Drawing.Size(60, 13);
			this.m_LblUserStudentPermissions.TabIndex = 22;
			this.m_LblUserStudentPermissions.Text      = "Permissões";
			// 
			// m_LblUserStudentType
			// 
			this.m_LblUserStudentType.AutoSize = true;
			this.m_LblUserStudentType.Location = new System.Drawing.Point(6, 203);
			this.m_LblUserStudentType.Name     = "m_LblUserStudentType";
			this.m_LblUserStudentType.Size     = new System.Drawing.Size(89, 13);
			this.m_LblUserStudentType.TabIndex = 20;
			this.m_LblUserStudentType.Text      = "Tipo de Usuário *";
			// 
			// m_CbxUserStudentStudentRA
			// 
			this.m_CbxUserStudentStudentRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentStudentRA.FormattingEnabled = true;
			this.m_CbxUserStudentStudentRA.Location         = new System.Drawing.Point(9, 59);
			this.m_CbxUserStudentStudentRA.Name             = "m_CbxUserStudentStudentRA";
			this.m_CbxUserStudentStudentRA.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentStudentRA.TabIndex         = 21;
			// 
			// m_BtnLoadRelations
			// 
			this.m_BtnLoadRelations.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_BtnLoadRelations.Enabled  = false;
			this.m_BtnLoadRelations.Location = new System.Drawing.Point(672, 9);
			this.m_BtnLoadRelations.Name     = "m_BtnLoadRelations";
			this.m_BtnLoadRelations.Size     = new System.Drawing.Size(115, 23);
			this.m_BtnLoadRelations.TabIndex = 37;
			this.m_BtnLoadRelations.Text      = "Carregar Relações";
			this.m_BtnLoadRelations.UseVisualStyleBackColor = true;
			this.m_BtnLoadRelations.Click                   += new System.EventHandler(this.m_BtnLoadRelations_Click);
			// 
			// m_BtnSaveRelations
			// 
			this.m_BtnSaveRelations.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_BtnSaveRelations.Enabled  = false;
			this.m_BtnSaveRelations.Location = new System.Drawing.Point(566, 9);
			this.m_BtnSaveRelations.Name     = "m_BtnSaveRelations";
			this.m_BtnSaveRelations.Size     = new System.Drawing.Size(100, 23);
			this.m_BtnSaveRelations.TabIndex = 36;
			this.m_BtnSaveRelations.Text      = "Salvar Relações";
			this.m_BtnSaveRelations.UseVisualStyleBackColor = true;
			this.m_BtnSaveRelations.Click                   += new System.EventHandler(this.m_BtnSaveRelations_Click);
			// 
			// m_LblContractType
			// 
			this.m_LblContractType.AutoSize = true;
			this.m_LblContractType.Location = new System.Drawing.Point(6, 16);
			this.m_LblContractType.Name     = "m_LblContractType";
			this.m_LblContractType.Size     = new System.Drawing.Size(89, 13);
			this.m_LblContractType.TabIndex = 27;
			this.m_LblContractType.Text      = "Tipo de Contrato:";
			// 
			// m_BtnRemove
			// 
			this.m_BtnRemove.Enabled  = false;
			this.m_BtnRemove.Location = new System.Drawing.Point(368, 11);
			this.m_BtnRemove.Name     = "m_BtnRemove";
			this.m_BtnRemove.Size     = new System.Drawing.Size(106, 23);
			this.m_BtnRemove.TabIndex = 41;
			this.m_BtnRemove.Text      = "Remover Relação";
			this.m_BtnRemove.UseVisualStyleBackColor = true;
			this.m_BtnRemove.Click                   += new System.EventHandler(this.m_BtnRemove_Click);
			// 
			// m_CbxContractType
			// 
			this.m_CbxContractType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxContractType.Enabled   = false;
			this.m_CbxContractType.FormattingEnabled = true;
			this.m_CbxContractType.Location         = new System.Drawing.Point(101, 11);
			this.m_CbxContractType.Name             = "m_CbxContractType";
			this.m_CbxContractType.Size             = new System.Drawing.Size(259, 21);
			this.m_CbxContractType.TabIndex         = 39;
			this.m_CbxContractType.SelectedIndexChanged += new System.EventHandler(this.m_CbxContractType_SelectedIndexChanged);
			// 
			// m_LvColumns
			// 
			this.m_LvColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
			this.m_LvColumns.Location = new System.Drawing.Point(368, 36);
			this.m_LvColumns.Name     = "m_LvColumns";
			this.m_LvColumns.Size     = new System.Drawing.Size(419, 550);
			this.m_LvColumns.TabIndex = 38;
			this.m_LvColumns.Tag      = "ImportTypeDependent";
			this.m_LvColumns.UseCompatibleStateImageBehavior = false;
			this.m_LvColumns.View = System.Windows.Forms.View.Details;
			// 
			// TabSpreadsheet
			// 
			this.TabSpreadsheet.Controls.Add(this.m_ExcelGridView);
			this.TabSpreadsheet.Controls.Add(this.m_ChkRowAsHeader);
			this.TabSpreadsheet.Controls.Add(this.m_LblExcelSpreadsheet);
			this.TabSpreadsheet.Controls.Add(this.m_CbxExcelSheet);
			this.TabSpreadsheet.Location = new System.Drawing.Point(4, 22);
			this.TabSpreadsheet.Name     = "TabSpreadsheet";
			this.TabSpreadsheet.Padding  = new System.Windows.Forms.Padding(3);
			this.TabSpreadsheet.Size     = new System.Drawing.Size(794, 594);
			this.TabSpreadsheet.TabIndex = 1;
			this.TabSpreadsheet.Text      = "Planilhas";
			this.TabSpreadsheet.UseVisualStyleBackColor = true;
			// 
			// m_ExcelGridView
			// 
			this.m_ExcelGridView.AllowUserToAddRows    = false;
			this.m_ExcelGridView.AllowUserToDeleteRows = false;
			this.m_ExcelGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)| System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle4.Alignment            =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor            =  System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font                 = new  System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor            =  System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor   =  System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor   =  System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode             =  System.Windows.Forms.DataGridViewTriState.True;
			this.m_ExcelGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.m_ExcelGridView.ColumnHeadersHeightSizeMode   =  System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment            =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor            =  System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font                 = new  System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor            =  System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor   =  System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor   =  System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode             =  System.Windows.Forms.DataGridViewTriState.False;
			this.m_ExcelGridView.DefaultCellStyle = dataGridViewCellStyle5;
			this.m_ExcelGridView.Location         = new System.Drawing.Point(7, 35);
			this.m_ExcelGridView.Name             = "m_ExcelGridView";
			dataGridViewCellStyle6.Alignment            =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor            =  System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font                 = new  System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor            =  System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor   =  System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor   =  System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode             =  System.Windows.Forms.DataGridViewTriState.True;
			this.m_ExcelGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.m_ExcelGridView.Size                       = new System.Drawing.Size(781, 552);
			this.m_ExcelGridView.TabIndex                   = 24;
			// 
			// m_ChkRowAsHeader
			// 
			this.m_ChkRowAsHeader.Anchor   = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_ChkRowAsHeader.AutoSize = true;
			this.m_ChkRowAsHeader.Checked  = true;
			this.m_ChkRowAsHeader.CheckState =
				System.Windows.Forms.CheckState.Checked;
			this.m_ChkRowAsHeader.Enabled = false;
			this.m_ChkRowAsHeader.Location = new System.Drawing.Point(529, 12);
			this.m_ChkRowAsHeader.Name     = "m_ChkRowAsHeader";
			this.m_ChkRowAsHeader.Size     = new System.Drawing.Size(258, 17);
			this.m_ChkRowAsHeader.TabIndex = 28;
			this.m_ChkRowAsHeader.Tag      = "ImportTypeDependent";
			this.m_ChkRowAsHeader.Text      = "Usar a primeira linha como colunas do cabeçalho";
			this.m_ChkRowAsHeader.UseVisualStyleBackColor = true;
			this.m_ChkRowAsHeader.CheckedChanged          += new System.EventHandler(this.m_ChkRowAsHeader_CheckedChanged);
			// 
			// m_LblExcelSpreadsheet
			// 
			this.m_LblExcelSpreadsheet.AutoSize = true;
			this.m_LblExcelSpreadsheet.Location = new System.Drawing.Point(6, 16);
			this.m_LblExcelSpreadsheet.Name     = "m_LblExcelSpreadsheet";
			this.m_LblExcelSpreadsheet.Size     = new System.Drawing.Size(91, 13);
			this.m_LblExcelSpreadsheet.TabIndex = 23;
			this.m_LblExcelSpreadsheet.Text      = "Planilha do Excel:";
			// 
			// m_CbxExcelSheet
			// 
			this.m_CbxExcelSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxExcelSheet.Enabled   = false;
			this.m_CbxExcelSheet.FormattingEnabled = true;
			this.m_CbxExcelSheet.Location         = new System.Drawing.Point(103, 11);
			this.m_CbxExcelSheet.Name             = "m_CbxExcelSheet";
			this.m_CbxExcelSheet.Size             = new System.Drawing.Size(281, 21);
			this.m_CbxExcelSheet.TabIndex         = 26;
			this.m_CbxExcelSheet.Tag              = "ImportTypeDependent";
			this.m_CbxExcelSheet.SelectedIndexChanged += new System.EventHandler(this.m_CbxExcelSheet_SelectedIndexChanged);
			// 
			// m_CbxUserStudentUserTelefone
			// 
			this.m_CbxUserStudentUserTelefone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_CbxUserStudentUserTelefone.FormattingEnabled = true;
			this.m_CbxUserStudentUserTelefone.Location         = new System.Drawing.Point(9, 179);
			this.m_CbxUserStudentUserTelefone.Name             = "m_CbxUserStudentUserTelefone";
			this.m_CbxUserStudentUserTelefone.Size             = new System.Drawing.Size(314, 21);
			this.m_CbxUserStudentUserTelefone.TabIndex         = 91;
			// 
			// m_LblUserStudentTelefone
			// 
			this.m_LblUserStudentTelefone.AutoSize = true;
			this.m_LblUserStudentTelefone.Location = new System.Drawing.Point(6, 164);
			this.m_LblUserStudentTelefone.Name     = "m_LblUserStudentTelefone";
			this.m_LblUserStudentTelefone.Size     = new System.Drawing.Size(93, 13);
			this.m_LblUserStudentTelefone.TabIndex = 90;
			this.m_LblUserStudentTelefone.Text      = "Telefone usuário *";
			// 
			// FrmImportarExcel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize    = new System.Drawing.Size(804, 666);
			this.Controls.Add(this.m_MainSplitContainer);
			this.Icon     = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name     = "FrmImportarExcel";
			this.Text      = "Importar Planilha";
			this.Load     += new System.EventHandler(this.FrmImportarExcel_Load);
			this.m_MainSplitContainer.Panel1.ResumeLayout(false);
			this.m_MainSplitContainer.Panel1.PerformLayout();
			this.m_MainSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_MainSplitContainer)).EndInit();
			this.m_MainSplitContainer.ResumeLayout(false);
			this.TabControl.ResumeLayout(false);
			this.TabRelations.ResumeLayout(false);
			this.TabRelations.PerformLayout();
			this.tabContratos.ResumeLayout(false);
			this.tabUsuario.ResumeLayout(false);
			this.tabUsuario.PerformLayout();
			this.tabMensagensSincrono.ResumeLayout(false);
			this.tabMensagensSincrono.PerformLayout();
			this.tabUsuarioTurma.ResumeLayout(false);
			this.tabUsuarioTurma.PerformLayout();
			this.tabTurma.ResumeLayout(false);
			this.tabTurma.PerformLayout();
			this.tabAluno.ResumeLayout(false);
			this.tabAluno.PerformLayout();
			this.tabAlunoTurma.ResumeLayout(false);
			this.tabAlunoTurma.PerformLayout();
			this.tabUsuarioAluno.ResumeLayout(false);
			this.tabUsuarioAluno.PerformLayout();
			this.TabSpreadsheet.ResumeLayout(false);
			this.TabSpreadsheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_ExcelGridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
