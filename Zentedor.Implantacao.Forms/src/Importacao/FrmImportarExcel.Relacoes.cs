/*
 * Holds the part of the spreadsheet import window that loads a workbook, maps its columns to
 * contract fields and turns sheet rows into API view models. A file is read into
 * m_ExcelRepresentation, one DataTable per sheet, and the chosen sheet becomes
 * m_ExcelGridView.DataSource, which every later step reads as the current table. Each contract tab
 * fills its combos from that table (setupActiveWizard). A validate method collects the tab's
 * fields into a RelacoesUtils, and storeRelations replaces that contract's items in m_LvColumns,
 * grouped by tab header. m_LvColumns is the shared state: saving, loading and every reconstruct
 * method read their relations from it, and each change turns the import button off. reconstruct
 * runs on a worker thread and reaches the list view through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Alvetia.Gaia.Utils.Extensions;
using ExcelDataReader;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;

namespace Zentedor.Implantacao.Forms.Importacao
{
    public partial class FrmImportarExcel : Form
    {
        /// <summary>
        /// Set while a contract tab and the contract combobox are being brought in step, so their
        /// handlers do not call each other again.
        /// </summary>
        private bool g_SelectingContract;

        #region Planilha

        private void initColumnsList()
        {
            m_LvColumns.Items.Clear();
            m_LvColumns.Columns.Clear();
            m_LvColumns.Groups.Clear();
            m_LvColumns.FullRowSelect = true;

            // One column per SubItem: spreadsheet column or constant, field, contract, delimiter.
            foreach (string v_Header in new[] { "Coluna", "Campo", "Contrato", "Delimitador" })
            {
                // Each header's width is its measured text plus 10 pixels. storeRelations and
                // loadRelationsFromFile auto-size the columns later.
                m_LvColumns.Columns.Add(v_Header, (int)FormUtils.getStringSize(m_LvColumns, v_Header).Width + 10, HorizontalAlignment.Left);
            }
        }

        /// <summary>
        /// Value is bound to the enum value and the displayed text to its description, which is why
        /// selectContract can find an item by description with FindStringExact.
        /// </summary>
        private void fillContractTypeCombobox()
        {
            // NA and MENSAGEM have no tab; the contract switch handles the other seven.
            FormUtils.AttachDataSource(m_CbxContractType, "Value", "Description",
                Zentedor.Implantacao.Domain.Comum.EnumExtensions.ToList(typeof(ContratoImportacao))
                    .Where(i => !ContratoImportacao.NA.Equals(i.Value) && !ContratoImportacao.MENSAGEM.Equals(i.Value))
                    .ToList());
        }

        private void openExcelFile()
        {
            OpenFileDialog v_Dialog = new OpenFileDialog();
            v_Dialog.Title = "Abrir Planilha";
            v_Dialog.Filter = "Planilhas do Excel (*.xls;*.xlsx)|*.xls;*.xlsx|Todos os Arquivos (*.*)|*.*";
            v_Dialog.RestoreDirectory = true;

            if (v_Dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The dialog is kept only after OK, so a cancelled dialog leaves the earlier file
                // and its name in place.
                m_ExcelFileDialog = v_Dialog;
                loadExcelFile(v_Dialog.FileName);
            }
        }

        /// <summary>
        /// Loads the spreadsheet at p_Path as if it had been chosen in the open dialog.
        /// </summary>
        private void loadExcelFile(string p_Path)
        {
            // Validation and import read the file name from the dialog.
            if (m_ExcelFileDialog == null || m_ExcelFileDialog.FileName != p_Path)
                m_ExcelFileDialog = new OpenFileDialog { FileName = p_Path };

            // The header checkbox is read once, here. The DataSet holds every sheet, so changing
            // sheet later needs no second read of the file.
            m_ExcelRepresentation = readExcelAsDataset(p_Path, m_ChkRowAsHeader.Checked);

            // These controls depend on a loaded sheet and are turned on only once a file has been
            // read without throwing.
            m_ChkRowAsHeader.Enabled = true;
            m_CbxExcelSheet.Enabled = true;
            m_CbxContractType.Enabled = true;
            m_BtnValidateSpreadsheet.Enabled = true;
            m_BtnSaveRelations.Enabled = true;
            m_BtnLoadRelations.Enabled = true;
            m_BtnRemove.Enabled = true;

            // Relations of an earlier file refer to its columns.
            m_LvColumns.Items.Clear();
            m_LvColumns.Groups.Clear();

            // The binding selects the first sheet, and its handler fills the grid.
            fillExcelSheetCombobox();
            // The new file starts with the import button off.
            changeImportControlsEnabled(false);
        }

        /// <summary>
        /// One DataTable per sheet, named after it. Cells keep the reader's values (DateTime, double,
        /// string) and empty cells are DBNull. With p_FirstRowIsHeader the first row names the
        /// columns (a blank name becomes ColumnN, a repeated one gets a _N suffix).
        /// </summary>
        private DataSet readExcelAsDataset(string p_Path, bool p_FirstRowIsHeader)
        {
            DataSet v_DataSet = new DataSet();

            // FileShare.ReadWrite lets the file be read while another program still has it open
            // for writing.
            using (FileStream v_Stream = File.Open(p_Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader v_Reader = ExcelReaderFactory.CreateReader(v_Stream))
            {
                // Each pass of the do-while reads one sheet; v_Reader.Name names the table that
                // fillExcelSheetCombobox later shows.
                do
                {
                    DataTable v_Table = new DataTable(v_Reader.Name);
                    bool v_Header = p_FirstRowIsHeader;

                    while (v_Reader.Read())
                    {
                        // Columns are added on the first row wide enough to need them. With a
                        // header, the first row names them: blank or missing names become ColumnN,
                        // with N counted from 1, so an unnamed third column is "Column3". Columns
                        // first added on a later row are always named ColumnN.
                        while (v_Table.Columns.Count < v_Reader.FieldCount)
                        {
                            int v_Index = v_Table.Columns.Count;
                            string v_Name = v_Header ? Convert.ToString(v_Reader.GetValue(v_Index)) : null;
                            if (string.IsNullOrWhiteSpace(v_Name))
                                v_Name = "Column" + (v_Index + 1);

                            string v_Unique = v_Name;
                            // Columns.Contains ignores case, so "Nome", "nome" becomes "Nome",
                            // "nome_1". Three "Nome" columns become "Nome", "Nome_1", "Nome_2":
                            // for the third, "Nome" and "Nome_1" both exist, so i reaches 2.
                            for (int i = 1; v_Table.Columns.Contains(v_Unique); i++)
                                v_Unique = v_Name + "_" + i;

                            // Object columns keep whatever type the reader returns, which
                            // dateValue and validRow rely on.
                            v_Table.Columns.Add(v_Unique, typeof(object));
                        }

                        if (v_Header)
                        {
                            // The header row only names columns and is not added as data.
                            v_Header = false;
                            continue;
                        }

                        DataRow v_Row = v_Table.NewRow();
                        // Cells past this row's FieldCount stay DBNull, the default of an object
                        // column in a new DataRow.
                        for (int i = 0; i < v_Reader.FieldCount; i++)
                            v_Row[i] = v_Reader.GetValue(i) ?? DBNull.Value;
                        v_Table.Rows.Add(v_Row);
                    }

                    // A sheet with no rows still becomes a table, with no columns, so it still
                    // appears in the sheet combobox.
                    v_DataSet.Tables.Add(v_Table);
                } while (v_Reader.NextResult());
            }

            return v_DataSet;
        }

        private void fillExcelSheetCombobox()
        {
            // The value is the table index in m_ExcelRepresentation.
            Dictionary<int, string> v_Sheets = new Dictionary<int, string>();
            // The key is the index in m_ExcelRepresentation.Tables, so two sheets never clash even
            // when their names do.
            for (int i = 0; i < m_ExcelRepresentation.Tables.Count; i++)
                v_Sheets.Add(i, m_ExcelRepresentation.Tables[i].TableName);

            FormUtils.PopulateCombobox(m_CbxExcelSheet, v_Sheets);
        }

        private void fillExcelGridView(DataTable p_Table)
        {
            // The grid is bound to the table itself, and its rows keep the table's order.
            m_ExcelGridView.DataSource = p_Table;
            foreach (DataGridViewColumn v_Column in m_ExcelGridView.Columns)
                v_Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        #endregion

        #region Contratos

        /// <summary>
        /// Fills the combos of the selected tab: the enum-valued ones with the enum names, the others
        /// with the sheet's columns, each after an empty entry. Shows or hides the integration fields.
        /// Nothing happens until a sheet is loaded.
        /// </summary>
        private void setupActiveWizard()
        {
            DataTable v_Table = m_ExcelGridView.DataSource as DataTable;
            if (v_Table == null || tabContratos.SelectedTab == null)
                return;

            string[] v_Columns = v_Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

            // Only the tab page's direct children are visited. Combos placed inside another
            // container on the page are neither tagged nor filled here.
            foreach (Control v_Control in tabContratos.SelectedTab.Controls)
            {
                // Controls tagged "Integracao" follow ChkShowIntegrationFields each time the tab
                // is set up.
                if ("Integracao".Equals(v_Control.Tag))
                    v_Control.Visible = ChkShowIntegrationFields.Checked;

                ComboBox v_Cbx = v_Control as ComboBox;
                // Permission boxes are skipped: their items are permission names, filled once by
                // fillPermissions.
                if (v_Cbx == null || v_Cbx is CheckedComboBox)
                    continue;

                Type v_Enum = enumOfCombobox(v_Cbx);
                List<string> v_Values = new List<string> { string.Empty };
                // An enum-valued combo gets "" followed by the enum names; any other combo gets ""
                // followed by the sheet's column names in table order.
                v_Values.AddRange(v_Enum != null ? Enum.GetNames(v_Enum) : v_Columns);

                // Refilling is skipped when nothing changed, so the choices (and a message
                // template typed in the body) stay as they are.
                if (v_Cbx.Items.Cast<object>().Select(i => i.ToString()).SequenceEqual(v_Values))
                    continue;

                string v_Current = v_Cbx.Text;
                v_Cbx.Items.Clear();
                v_Cbx.Items.AddRange(v_Values.ToArray());
                // A DropDownList keeps its earlier choice when the new list still has it.
                // Otherwise IndexOf returns -1 and Math.Max selects index 0, the empty entry. For
                // example, "Nome" chosen on a sheet without that column comes back unmapped.
                if (v_Cbx.DropDownStyle == ComboBoxStyle.DropDownList)
                    v_Cbx.SelectedIndex = Math.Max(0, v_Values.IndexOf(v_Current));
                else
                    v_Cbx.Text = v_Current;
            }
        }

        /// <summary>
        /// The combos whose choices are the names of an enum, not spreadsheet columns.
        /// </summary>
        private Type enumOfCombobox(ComboBox p_Cbx)
        {
            if (p_Cbx == m_CbxStudentInactivationType) return typeof(TipoInativacaoAlunoImportacao);
            if (p_Cbx == m_CbxStudentClassRemovalType) return typeof(TipoRemocaoAlunos);
            if (p_Cbx == CbxMessageType) return typeof(TipoMensagem);
            if (p_Cbx == CbxMessageAnswerType) return typeof(TipoRespostaMensagem);
            if (p_Cbx == CbxMessageRecipientSegmentType) return typeof(TipoSegmentoDestinatarioMensagem);
            if (p_Cbx == CbxMessageRecipientType) return typeof(TipoDestinatarioMensagem);
            // null marks a combo whose choices are sheet columns; addRelation and
            // setupActiveWizard both rely on that.
            return null;
        }

        private void TabContratos_Selected(object sender, TabControlEventArgs e)
        {
            if (g_SelectingContract || e.TabPage == null)
                return;

            // The flag is raised before selectContract, because changing the combobox's selection
            // can bring its own handler back to the tabs.
            g_SelectingContract = true;
            try
            {
                // Tab texts are the contract descriptions, except the synchronous message tab.
                selectContract(e.TabPage == tabMensagensSincrono ? ContratoImportacao.MENSAGEM_SINCRONO.GetDescription() : e.TabPage.Text);
                // The tab is set up after the combobox matches it, so its combos reflect the
                // current sheet.
                this.setupActiveWizard();
            }
            finally
            {
                // finally resets the flag even when selection or setup throws, so later tab
                // changes are not ignored.
                g_SelectingContract = false;
            }
        }

        private void selectContract(string p_Description)
        {
            // FindStringExact compares with the displayed descriptions. When none matches it
            // returns -1, which clears the selection.
            m_CbxContractType.SelectedIndex = m_CbxContractType.FindStringExact(p_Description);
        }

        private void changeImportControlsEnabled(bool p_Enabled)
        {
            m_BtnImport.Enabled = p_Enabled;
        }

        private void onStudentContractSelected()
        {
            // Links to users and classes are offered once the students are mapped.
            bool v_HasStudents = getRelacoes(x => x.Contrato == ContratoImportacao.ALUNO).Any();
            m_BtnStudentAssociateUser.Enabled = v_HasStudents;
            m_BtnStudentAssociateClass.Enabled = v_HasStudents;
        }

        private void onClassContractSelected()
        {
            // Nothing to prepare: setupActiveWizard fills the tab.
        }

        private void onUserContractSelected()
        {
            // Nothing to prepare: setupActiveWizard fills the tab.
        }

        private void fillUserClassPermissions()
        {
            fillPermissions(m_CcbUserClassPermissions);
        }

        private void fillUserStudentPermissions()
        {
            fillPermissions(m_CcbUserStudentPermissions);
        }

        private void fillPermissions(CheckedComboBox p_Ccb)
        {
            // Filled once, so the checked permissions survive a change of contract.
            if (p_Ccb.Items.Count == 0)
                p_Ccb.Items.AddRange(permissoes());
        }

        /// <summary>
        /// The permission names a user may get on a student or class link: appSettings
        /// "implantacao.permissoes", comma separated.
        /// </summary>
        internal static string[] permissoes()
        {
            // A missing key gives an empty array. For example, "a, b,,c" gives a, b and c: the
            // empty entry is dropped and the spaces are trimmed.
            return (ConfigurationManager.AppSettings["implantacao.permissoes"] ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())
                .ToArray();
        }

        #endregion

        #region Relações

        private void removeColumn()
        {
            // SelectedItems is copied first, since removing an item changes that collection while
            // it is being enumerated.
            foreach (ListViewItem v_Item in m_LvColumns.SelectedItems.Cast<ListViewItem>().ToList())
                m_LvColumns.Items.Remove(v_Item);

            // Groups left without items are dropped.
            List<ListViewGroup> v_Used = m_LvColumns.Items.Cast<ListViewItem>().Select(i => i.Group).ToList();
            foreach (ListViewGroup v_Group in m_LvColumns.Groups.Cast<ListViewGroup>().Where(g => !v_Used.Contains(g)).ToList())
                m_LvColumns.Groups.Remove(v_Group);

            // MyListView's events never arrive under Mono.
            changeImportControlsEnabled(false);
        }

        private void saveRelations()
        {
            SaveFileDialog v_Dialog = new SaveFileDialog();
            v_Dialog.Title = "Salvar Relações";
            v_Dialog.Filter = "Relações (*.rel)|*.rel|Todos os Arquivos (*.*)|*.*";
            v_Dialog.RestoreDirectory = true;

            // A cancelled dialog writes nothing.
            if (v_Dialog.ShowDialog(this) == DialogResult.OK)
                saveRelationsToFile(v_Dialog.FileName);
        }

        /// <summary>
        /// Writes the relations and the message template to p_Path (BinaryFormatter over
        /// CompoundRelation).
        /// </summary>
        private void saveRelationsToFile(string p_Path)
        {
            // Detached copies are written: the groups and the list view stay out of the file.
            CompoundRelation v_Relation = new CompoundRelation();
            v_Relation.Relations = m_LvColumns.Items.Cast<RelationItem>()
                .Select(i => new RelationItem(i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray())
                {
                    Contrato = i.Contrato,
                    CampoExcel = i.CampoExcel,
                    Obrigatorio = i.Obrigatorio
                })
                .ToList();
            // The template is written as it is, including null when none was set.
            v_Relation.TemplateItens = g_MessageTemplateRelations;

            // File.Create overwrites an existing file at p_Path.
            using (FileStream v_Stream = File.Create(p_Path))
                new BinaryFormatter().Serialize(v_Stream, v_Relation);
        }

        private void loadRelations()
        {
            OpenFileDialog v_Dialog = new OpenFileDialog();
            v_Dialog.Title = "Carregar Relações";
            v_Dialog.Filter = "Relações (*.rel)|*.rel|Todos os Arquivos (*.*)|*.*";
            v_Dialog.RestoreDirectory = true;

            if (v_Dialog.ShowDialog(this) == DialogResult.OK)
                loadRelationsFromFile(v_Dialog.FileName);
        }

        /// <summary>
        /// Replaces the relations with those saved in p_Path. Groups come back from SubItems[2]
        /// and CampoExcel is taken again from the sheet now loaded.
        /// </summary>
        private void loadRelationsFromFile(string p_Path)
        {
            CompoundRelation v_Relation;
            using (FileStream v_Stream = File.OpenRead(p_Path))
                v_Relation = (CompoundRelation)new BinaryFormatter().Deserialize(v_Stream);

            // With no sheet loaded, v_Table is null and each relation keeps its saved CampoExcel.
            DataTable v_Table = m_ExcelGridView.DataSource as DataTable;

            m_LvColumns.Items.Clear();
            m_LvColumns.Groups.Clear();
            foreach (RelationItem v_Item in v_Relation.Relations)
            {
                // A constant stays one; a column relation keeps its column only if this sheet has it
                // (by its exact name: Columns.Contains ignores case).
                if (v_Table != null)
                    v_Item.CampoExcel = v_Item.CampoExcel && v_Table.Columns.Contains(v_Item.SubItems[0].Text)
                        && v_Table.Columns[v_Item.SubItems[0].Text].ColumnName == v_Item.SubItems[0].Text;
                // Groups are not saved, so they are rebuilt from the header text, one per tab.
                v_Item.Group = groupOf(v_Item.SubItems[2].Text);
                m_LvColumns.Items.Add(v_Item);
            }

            // The saved template replaces the current one even when it is null. The body text is
            // changed only when a template was saved.
            g_MessageTemplateRelations = v_Relation.TemplateItens;
            if (g_MessageTemplateRelations != null)
                CbxMessageBody.Text = g_MessageTemplateRelations.MessageBody;

            m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Loaded relations have not been checked against this sheet, so the import button
            // stays off.
            changeImportControlsEnabled(false);
        }

        /// <summary>
        /// The group of m_LvColumns with that header, added when missing.
        /// </summary>
        private ListViewGroup groupOf(string p_Header)
        {
            // Matching is by header text, so all relations of one tab share one group whatever
            // path added them.
            ListViewGroup v_Group = m_LvColumns.Groups.Cast<ListViewGroup>().FirstOrDefault(g => g.Header == p_Header);
            if (v_Group == null)
            {
                v_Group = new ListViewGroup(p_Header);
                m_LvColumns.Groups.Add(v_Group);
            }
            return v_Group;
        }

        /// <summary>
        /// Adds the relation of one field. Empty optional fields, and the unused member of a one-of
        /// group (p_OneOf), are left out; an empty required field is kept so valida() rejects it.
        /// </summary>
        private void addRelation(RelacoesUtils p_Relacoes, Control p_Field, Label p_Label, TabPage p_Tab, bool p_OneOf = false, string p_Delimiter = null)
        {
            // Whether a field is required comes from its label: "Nome *" is required, "Apelido" is
            // not.
            bool v_Required = p_Label.Text.EndsWith(" *");
            // An empty member of a one-of group is skipped even when its label ends with " *",
            // because validoMultiplaEscolha or validOneOf has already checked the group.
            if (p_Field.Text == string.Empty && (p_OneOf || !v_Required))
                return;

            // The choices of the enum-valued combos are constants, never columns.
            bool v_Column = !(p_Field is ComboBox) || enumOfCombobox((ComboBox)p_Field) == null;
            // The delimiter overload is used only when one is given. That relation then gets a
            // fourth subitem, which fieldValues reads.
            if (p_Delimiter == null)
                p_Relacoes.addRelation(v_Required, v_Column, p_Field.Text, p_Label.Text, p_Tab.Text);
            else
                p_Relacoes.addRelation(v_Required, v_Column, p_Field.Text, p_Label.Text, p_Tab.Text, p_Delimiter);
        }

        /// <summary>
        /// Exactly one of the fields must be filled (validoMultiplaEscolha for more than two).
        /// </summary>
        private bool validOneOf(ComboBox[] p_Fields, Label[] p_Labels)
        {
            // Exactly one filled field passes. None, or two or more, fail: for example, e-mail and
            // telephone both mapped gives a count of 2.
            if (p_Fields.Count(f => f.Text != string.Empty) == 1)
                return true;

            MessageBox.Show("Apenas um dos campos ('" + string.Join("', '", p_Labels.Select(l => l.Text)) + "') deve ser preenchido!", "Erro");
            return false;
        }

        /// <summary>
        /// Replaces the relations of p_Contrato with the new ones, if all required fields are set.
        /// </summary>
        private bool storeRelations(RelacoesUtils p_Relacoes, ContratoImportacao p_Contrato)
        {
            // Validation comes first, so a failure leaves the contract's earlier relations in the
            // list.
            if (!p_Relacoes.valida())
            {
                MessageBox.Show("Preencha todos os campos obrigatórios (*)!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // getRelacoes returns a copy, so items can be removed while that copy is enumerated.
            foreach (RelationItem v_Item in getRelacoes(x => x.Contrato == p_Contrato))
                m_LvColumns.Items.Remove(v_Item);

            foreach (RelationItem v_Item in p_Relacoes.Relacoes)
            {
                // Each relation joins the group of its tab header (SubItems[2]), created when
                // missing.
                v_Item.Group = groupOf(v_Item.SubItems[2].Text);
                m_LvColumns.Items.Add(v_Item);
            }

            m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            m_LvColumns.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // MyListView's events never arrive under Mono.
            changeImportControlsEnabled(false);
            return true;
        }

        private RelacoesUtils newRelacoes()
        {
            // Planilha is null until a sheet is loaded.
            return new RelacoesUtils { Planilha = m_ExcelGridView.DataSource as DataTable };
        }

        private string yesNo(CheckBox p_Chk)
        {
            // These are the same strings that the reconstruct methods compare with "Sim".
            return p_Chk.Checked ? "Sim" : "Não";
        }

        private void validateStudent()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            addRelation(v_Relacoes, m_CbxStudentRA, m_LblStudentRA, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentName, m_LblStudentName, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentBirthdate, m_LblStudentBirthdate, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentGender, m_LblStudentGender, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentNickname, m_LblStudentNickname, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentIntegrationID, m_LblStudentIntegrationID, tabAluno);
            addRelation(v_Relacoes, m_CbxStudentInactivationType, m_LblStudentInactivationType, tabAluno);
            // The flag is stored under the checkbox's text. reconstructAluno reads it by the label
            // "Ativo", so the two must match.
            v_Relacoes.addRelation(false, false, yesNo(ChkStudentActive), ChkStudentActive.Text, tabAluno.Text);

            // The link buttons are refreshed only after the student relations were actually
            // stored.
            if (storeRelations(v_Relacoes, ContratoImportacao.ALUNO))
                onStudentContractSelected();
        }

        private void validateUser()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            // The pair is checked before any relation is built. The two members are then added
            // with p_OneOf set, so only the filled one is kept.
            if (!v_Relacoes.validoMultiplaEscolha(m_CbxUserProfileId.Text, m_CbxUserProfileName.Text, m_LblUserProfileId.Text, m_LblUserProfileName.Text))
                return;

            addRelation(v_Relacoes, m_CbxUserName, m_LblUserName, tabUsuario);
            addRelation(v_Relacoes, m_CbxUserEmail, m_LblUserEmail, tabUsuario);
            addRelation(v_Relacoes, m_CbxUserLogin, m_LblUserLogin, tabUsuario);
            addRelation(v_Relacoes, m_CbxUserProfileId, m_LblUserProfileId, tabUsuario, true);
            addRelation(v_Relacoes, m_CbxUserProfileName, m_LblUserProfileName, tabUsuario, true);
            addRelation(v_Relacoes, m_CbxUserTelephoneNumber, m_LblUserTelephoneNumber, tabUsuario);
            addRelation(v_Relacoes, m_CbxUserMobilephoneNumber, m_LblUserMobilephoneNumber, tabUsuario);
            addRelation(v_Relacoes, m_CbxUserIntegrationID, m_LblUserIntegrationID, tabUsuario);
            addRelation(v_Relacoes, CbxUserObservation, LblUserObservation, tabUsuario);
            addRelation(v_Relacoes, m_CbxSenhaPadrao, m_LblSenhaPadrao, tabUsuario);
            v_Relacoes.addRelation(false, false, yesNo(ChkUserActive), ChkUserActive.Text, tabUsuario.Text);
            // reconstructUsuario reads these flags by the labels "Ativo" and "Autenticação
            // Interna", so the checkbox texts must be exactly these.
            v_Relacoes.addRelation(false, false, yesNo(m_ChkUserInternalAuthentication), m_ChkUserInternalAuthentication.Text, tabUsuario.Text);

            storeRelations(v_Relacoes, ContratoImportacao.USUARIO);
        }

        private void validateClass()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            // || short-circuits, so the grade pair is checked only after the unit pair passes.
            if (!v_Relacoes.validoMultiplaEscolha(m_CbxClassUnitId.Text, m_CbxClassUnitName.Text, m_LblClassUnitId.Text, m_LblClassUnitName.Text)
                || !v_Relacoes.validoMultiplaEscolha(m_CbxClassGradeId.Text, m_CbxClassGradeName.Text, m_LblClassGradeId.Text, m_LblClassGradeName.Text))
                return;

            addRelation(v_Relacoes, m_CbxClassName, m_LblClassName, tabTurma);
            addRelation(v_Relacoes, m_CbxClassNickname, m_LblClassNickname, tabTurma);
            addRelation(v_Relacoes, m_CbxClassShift, m_LblClassShift, tabTurma);
            addRelation(v_Relacoes, m_CbxClassUnitId, m_LblClassUnitId, tabTurma, true);
            addRelation(v_Relacoes, m_CbxClassUnitName, m_LblClassUnitName, tabTurma, true);
            addRelation(v_Relacoes, m_CbxClassGradeId, m_LblClassGradeId, tabTurma, true);
            addRelation(v_Relacoes, m_CbxClassGradeName, m_LblClassGradeName, tabTurma, true);
            addRelation(v_Relacoes, m_CbxClassStartDate, m_LblClassStartDate, tabTurma);
            addRelation(v_Relacoes, m_CbxClassEndDate, m_LblClassEndDate, tabTurma);
            addRelation(v_Relacoes, m_CbxClassDescription, m_LblClassDescription, tabTurma);
            addRelation(v_Relacoes, m_CbxClassIDIntegration, m_LblClassIDIntegration, tabTurma);
            // Always present: reconstructTurma reads it for every row.
            v_Relacoes.addRelation(false, false, yesNo(ChkClassActive), ChkClassActive.Text, tabTurma.Text);

            storeRelations(v_Relacoes, ContratoImportacao.TURMA);
        }

        private void validateStudentClass()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            // The student is identified by either the academic record or the integration id, never
            // both.
            if (!v_Relacoes.validoMultiplaEscolha(m_CbxStudentClassRA.Text, m_CbxStudentClassIntegrationIDStudent.Text, m_LblStudentClassRA.Text, m_LblStudentClassIntegrationIDStudent.Text))
                return;

            addRelation(v_Relacoes, m_CbxStudentClassRA, m_LblStudentClassRA, tabAlunoTurma, true);
            addRelation(v_Relacoes, m_CbxStudentClassIntegrationIDStudent, m_LblStudentClassIntegrationIDStudent, tabAlunoTurma, true);
            // The class column is checked against the platform's classes under this field name.
            v_Relacoes.addRelation(true, true, CbxStudentClassName.Text, "idIntegracaoTurma", tabAlunoTurma.Text, m_TbxStudentClassDelimiter.Text);
            addRelation(v_Relacoes, m_CbxStudentClassRemovalType, m_LblStudentClassRemovalType, tabAlunoTurma);

            storeRelations(v_Relacoes, ContratoImportacao.ALUNO_TURMA);
        }

        private void validateUserStudent()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            // The user is identified by exactly one of three fields, and the student by one of a
            // pair. The second check runs only when the first passes.
            if (!validOneOf(new[] { m_CbxUserStudentUserEmail, m_CbxUserStudentUserIntegrationID, m_CbxUserStudentUserTelefone },
                            new[] { m_LblUserStudentEmail, m_LblUserStudentUserIntegrationID, m_LblUserStudentTelefone })
                || !v_Relacoes.validoMultiplaEscolha(m_CbxUserStudentStudentRA.Text, m_CbxUserStudentStudentIntegrationID.Text, m_LblUserStudentRA.Text, m_LblUserStudentStudentIntegrationID.Text))
                return;

            addRelation(v_Relacoes, m_CbxUserStudentUserEmail, m_LblUserStudentEmail, tabUsuarioAluno, true);
            addRelation(v_Relacoes, m_CbxUserStudentUserIntegrationID, m_LblUserStudentUserIntegrationID, tabUsuarioAluno, true);
            addRelation(v_Relacoes, m_CbxUserStudentUserTelefone, m_LblUserStudentTelefone, tabUsuarioAluno, true);
            // The delimiter is passed with the student fields because one cell may list several
            // students, which reconstructUsuarioAluno splits with fieldValues.
            addRelation(v_Relacoes, m_CbxUserStudentStudentRA, m_LblUserStudentRA, tabUsuarioAluno, true, TbxUserStudentDelimiter.Text);
            addRelation(v_Relacoes, m_CbxUserStudentStudentIntegrationID, m_LblUserStudentStudentIntegrationID, tabUsuarioAluno, true, TbxUserStudentDelimiter.Text);
            addRelation(v_Relacoes, m_CbxUserStudentType, m_LblUserStudentType, tabUsuarioAluno);
            addRelation(v_Relacoes, m_CcbUserStudentPermissions, m_LblUserStudentPermissions, tabUsuarioAluno);

            storeRelations(v_Relacoes, ContratoImportacao.USUARIO_ALUNO);
        }

        private void validateUserClass()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            if (!validOneOf(new[] { m_CbxUserClassEmail, m_CbxUserClassIntegrationIDUser, m_CbxUserClassTelefone },
                            new[] { m_LblUserClassEmail, m_LblUserClassIntegrationIDUser, m_LblUserClassTelefone }))
                return;

            addRelation(v_Relacoes, m_CbxUserClassEmail, m_LblUserClassEmail, tabUsuarioTurma, true);
            addRelation(v_Relacoes, m_CbxUserClassIntegrationIDUser, m_LblUserClassIntegrationIDUser, tabUsuarioTurma, true);
            addRelation(v_Relacoes, m_CbxUserClassTelefone, m_LblUserClassTelefone, tabUsuarioTurma, true);
            // The class column is checked against the platform's classes under this field name.
            v_Relacoes.addRelation(true, true, CbxUserClassName.Text, "idIntegracaoTurma", tabUsuarioTurma.Text, m_TbxUserClassDelimiter.Text);
            addRelation(v_Relacoes, m_CbxUserClassFunctions, m_LblUserClassFunctions, tabUsuarioTurma);
            addRelation(v_Relacoes, m_CcbUserClassPermissions, m_LblUserClassPermissions, tabUsuarioTurma);

            storeRelations(v_Relacoes, ContratoImportacao.USUARIO_TURMA);
        }

        private void validateMessage()
        {
            RelacoesUtils v_Relacoes = newRelacoes();
            addRelation(v_Relacoes, CbxMessageType, LblMessageType, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageTitle, LblMessageTitle, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageBody, LblMessageBody, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageAnswerType, LblMessageAnswerType, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageDaysAwaitingAnswer, LblMessageDaysAwaitingAnswer, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageScheduling, LblMessageScheduling, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageLink, LblMessageLink, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageRecipientSegmentType, LblMessageRecipientSegmentType, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageRecipientType, LblMessageRecipientType, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageRecipientId, LblMessageRecipientId, tabMensagensSincrono);
            addRelation(v_Relacoes, CbxMessageRecipientName, LblMessageRecipientName, tabMensagensSincrono);
            // addRelation knows no contract for this tab's header.
            v_Relacoes.Relacoes.ForEach(i => i.Contrato = ContratoImportacao.MENSAGEM_SINCRONO);

            // On success the relations are grouped under the header of the synchronous message
            // tab.
            storeRelations(v_Relacoes, ContratoImportacao.MENSAGEM_SINCRONO);
        }

        // The link buttons of the Aluno and Usuário tabs open the matching link tab.
        private void associateUsers()
        {
            selectContract(ContratoImportacao.USUARIO_ALUNO.GetDescription());
        }

        private void associateClasses()
        {
            selectContract(ContratoImportacao.ALUNO_TURMA.GetDescription());
        }

        private void associateStudents()
        {
            selectContract(ContratoImportacao.USUARIO_ALUNO.GetDescription());
        }

        private void associateUserClasses()
        {
            selectContract(ContratoImportacao.USUARIO_TURMA.GetDescription());
        }

        /// <summary>
        /// SubItems[0] of the first of p_Labels mapped (to a non-empty column) in contract
        /// p_Contrato, or null.
        /// </summary>
        private string ChooseField(List<RelationItem> p_Relations, ContratoImportacao p_Contrato, params string[] p_Labels)
        {
            // Only relations with a non-empty column text count. Among those, findRelation takes
            // the first label of p_Labels that is present.
            RelationItem v_Item = findRelation(p_Relations.Where(i => i.Contrato == p_Contrato && i.SubItems[0].Text != string.Empty).ToList(), p_Labels);
            return v_Item != null ? v_Item.SubItems[0].Text : null;
        }

        /// <summary>
        /// Adds a generated link column. hasCreateClass: the classes are created by this same
        /// sheet (all callers are on the Turma tab), so the class column is not required and not
        /// looked up among the platform's classes during validation.
        /// </summary>
        private void addColumn(string p_Column, string p_Field, ListViewGroup p_Group, ContratoImportacao p_Contrato, string p_Header, bool hasCreateClass = false)
        {
            // MyListView's events never arrive under Mono.
            changeImportControlsEnabled(false);

            // The import button is already off when this returns early, and the list view is left
            // unchanged.
            if (string.IsNullOrEmpty(p_Column))
            {
                MessageBox.Show("Não foi possível relacionar o campo '" + p_Field + "' (" + p_Header + "): mapeie antes a coluna correspondente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An earlier relation for the same field and contract is removed first, so each field
            // keeps one item.
            foreach (RelationItem v_Item in getRelacoes(x => x.Contrato == p_Contrato && x.SubItems[1].Text == p_Field))
                m_LvColumns.Items.Remove(v_Item);

            // The caller's group is added when the list view does not have it yet.
            if (!m_LvColumns.Groups.Contains(p_Group))
                m_LvColumns.Groups.Add(p_Group);

            // Only three subitems and no delimiter, so fieldValues reads the cell as a single
            // value.
            RelationItem v_Column = new RelationItem(new[] { p_Column, p_Field, p_Header });
            v_Column.Group = p_Group;
            v_Column.Contrato = p_Contrato;
            v_Column.CampoExcel = true;
            // For example, hasCreateClass with p_Field "idIntegracaoTurma" gives Obrigatorio
            // false, so validRow does not require the class cell; any other field stays required.
            v_Column.Obrigatorio = !(hasCreateClass && p_Field == "idIntegracaoTurma");
            m_LvColumns.Items.Add(v_Column);
        }

        private List<RelationItem> getRelacoes(Func<RelationItem, bool> p_Predicate)
        {
            // Validation calls this from FrmLoading's worker thread.
            if (InvokeRequired)
                return (List<RelationItem>)Invoke(new Func<List<RelationItem>>(() => getRelacoes(p_Predicate)));

            // ToList returns a copy, so callers may remove the items they get from the list view.
            return m_LvColumns.Items.Cast<RelationItem>().Where(p_Predicate).ToList();
        }

        private bool validRow(List<RelationItem> p_Required, DataRow p_Row)
        {
            // Only column relations are checked; constants always pass. A cell that is DBNull or
            // only whitespace fails the row. A column missing from the table makes the indexer
            // throw, which reconstruct reports.
            return p_Required.Where(i => i.CampoExcel)
                             .All(i => p_Row[i.SubItems[0].Text] != DBNull.Value && !string.IsNullOrWhiteSpace(p_Row[i.SubItems[0].Text].ToString()));
        }

        private void processException(Exception p_Ex)
        {
            if (InvokeRequired)
            {
                // The message box is shown from the UI thread, so calls from the reconstruct
                // worker go through Invoke.
                Invoke(new Action<Exception>(processException), p_Ex);
                return;
            }
            this.ShowMessageError(p_Ex);
        }

        private string relationInfo(RelationItem p_Item)
        {
            // For example, column "Nome" mapped to field "Nome *" on the Aluno tab gives "Nome
            // (Aluno - Nome *)".
            return p_Item.SubItems[0].Text + " (" + p_Item.SubItems[2].Text + " - " + p_Item.SubItems[1].Text + ")";
        }

        private TurmaImplantacaoViewModel findApelido(string p_Value)
        {
            // Returns null until g_TurmasAmbiente and its classes are loaded. The match is on the
            // nickname or the name, after trimming and ignoring case.
            string v_Value = p_Value.Trim();
            if (g_TurmasAmbiente == null || g_TurmasAmbiente.Turmas == null)
                return null;

            return g_TurmasAmbiente.Turmas.FirstOrDefault(t => string.Equals(t.Apelido, v_Value, StringComparison.OrdinalIgnoreCase)
                                                             || string.Equals(t.Nome, v_Value, StringComparison.OrdinalIgnoreCase));
        }

        private string contratoToURL(ContratoImportacao p_Contrato)
        {
            // The platform's contract names are the descriptions of ContratoImportacao.
            string v_Nome = p_Contrato.GetDescription();
            // Returns null when no stored Contrato has that name.
            Contrato v_Contrato = Contrato.Repository.Find(x => x.Nome == v_Nome);
            return v_Contrato != null ? v_Contrato.Url : null;
        }

        private void openMessageTemplate()
        {
            FrmMessageTemplate v_Frm = new FrmMessageTemplate(m_ExcelGridView.DataSource as DataTable, CbxMessageBody.Text);
            // A cancelled template dialog keeps the earlier template and body.
            if (v_Frm.ShowDialog(this) == DialogResult.OK)
            {
                g_MessageTemplateRelations = v_Frm.Template;
                CbxMessageBody.Text = g_MessageTemplateRelations.MessageBody;
            }
        }

        #endregion

        #region Reconstrução

        /// <summary>
        /// The first of p_Labels present among the relations, in that order, or null.
        /// </summary>
        private RelationItem findRelation(List<RelationItem> p_Relations, params string[] p_Labels)
        {
            // p_Labels sets the priority. For ("idIntegracaoUsuario", "E-mail usuário *") with
            // both mapped, the first one wins. List.Find returns the first item with that label.
            return p_Labels.Select(l => p_Relations.Find(i => i.SubItems[1].Text == l)).FirstOrDefault(i => i != null);
        }

        /// <summary>
        /// The row's cell for a column relation, the constant itself otherwise.
        /// </summary>
        private object cellValue(DataRow p_Row, RelationItem p_Item)
        {
            // A column relation can yield DBNull, and a constant yields its own text for every
            // row.
            return p_Item.CampoExcel ? p_Row[p_Item.SubItems[0].Text] : p_Item.SubItems[0].Text;
        }

        private string fieldValue(DataRow p_Row, List<RelationItem> p_Relations, params string[] p_Labels)
        {
            RelationItem v_Item = findRelation(p_Relations, p_Labels);
            // Null only when the field is unmapped. An empty cell gives "" because DBNull's text
            // is empty.
            return v_Item != null ? cellValue(p_Row, v_Item).ToString().Trim() : null;
        }

        private DateTime? dateValue(DataRow p_Row, List<RelationItem> p_Relations, string p_Label)
        {
            RelationItem v_Item = findRelation(p_Relations, p_Label);
            if (v_Item == null)
                return null;

            object v_Value = cellValue(p_Row, v_Item);
            // An unmapped, empty or blank date gives null. Otherwise Convert.ToDateTime takes a
            // DateTime cell as is and parses a string under the current culture.
            if (v_Value == DBNull.Value || v_Value.ToString().Trim() == string.Empty)
                return null;
            return Convert.ToDateTime(v_Value);
        }

        /// <summary>
        /// The values of a multi-valued cell, split on the relation's delimiter (SubItems[3]).
        /// </summary>
        private List<string> fieldValues(DataRow p_Row, List<RelationItem> p_Relations, params string[] p_Labels)
        {
            RelationItem v_Item = findRelation(p_Relations, p_Labels);
            if (v_Item == null)
                return new List<string>();

            string v_Value = cellValue(p_Row, v_Item).ToString();
            // Only relations stored with a delimiter have a fourth subitem.
            string v_Delimiter = v_Item.SubItems.Count > 3 ? v_Item.SubItems[3].Text : string.Empty;
            // Only the delimiter's first character splits the cell. With ";", "A; B;;C" gives "A",
            // " B", "", "C", which become A, B, C after trimming and dropping empties.
            string[] v_Values = v_Delimiter == string.Empty ? new[] { v_Value } : v_Value.Split(v_Delimiter[0]);
            return v_Values.Select(v => v.Trim()).Where(v => v != string.Empty).ToList();
        }

        /// <summary>
        /// The items of one contract: each sheet row with its required cells filled gives what p_Build
        /// makes of it; a row that fails is reported (processException) and left out.
        /// </summary>
        private List<T> reconstruct<T>(ContratoImportacao p_Contrato, Func<DataRow, List<RelationItem>, IEnumerable<T>> p_Build)
        {
            // Runs on FrmLoading's worker thread. The table is read directly; only the list view
            // goes through getRelacoes.
            DataTable v_DTable = this.m_ExcelGridView.DataSource as DataTable;
            List<RelationItem> v_Relations = getRelacoes(x => x.Contrato == p_Contrato);

            List<T> r = new List<T>();
            // A contract with no relations yields an empty list without touching the table, so
            // v_DTable may then be null.
            if (v_Relations.Count > 0)
            {
                // The required relations are worked out once and reused for every row.
                List<RelationItem> v_Required = v_Relations.Where(i => i.Obrigatorio).ToList();
                foreach (DataRow v_Row in v_DTable.Rows)
                {
                    try
                    {
                        // Rows with a required cell empty are skipped without a report; only
                        // exceptions are reported.
                        if (validRow(v_Required, v_Row))
                            r.AddRange(p_Build(v_Row, v_Relations));
                    }
                    catch (Exception v_Ex)
                    {
                        // A failing row is reported and the loop goes on with the next one.
                        this.processException(v_Ex);
                    }
                }
            }
            return r;
        }

        private List<AlunoImplantacaoApiViewModel> reconstructAluno()
        {
            return reconstruct(ContratoImportacao.ALUNO, (v_Row, v_Relations) => new[]
            {
                new AlunoImplantacaoApiViewModel
                {
                    registroAcademico = fieldValue(v_Row, v_Relations, "Registro Acadêmico *"),
                    nome = fieldValue(v_Row, v_Relations, "Nome *"),
                    dataNascimento = dateValue(v_Row, v_Relations, "Data de Nascimento") ?? default(DateTime),
                    sexo = fieldValue(v_Row, v_Relations, "Sexo *")[0],
                    apelido = fieldValue(v_Row, v_Relations, "Apelido"),
                    idIntegracao = fieldValue(v_Row, v_Relations, "Id Integração"),
                    tipoInativacao = fieldValue(v_Row, v_Relations, "Tipo Inativação"),
                    ativo = fieldValue(v_Row, v_Relations, "Ativo") == "Sim"
                }
            });
        }

        private List<UsuarioImplantacaoApiViewModel> reconstructUsuario()
        {
            return reconstruct(ContratoImportacao.USUARIO, (v_Row, v_Relations) =>
            {
                UsuarioImplantacaoApiViewModel v_User = new UsuarioImplantacaoApiViewModel();
                v_User.nome = fieldValue(v_Row, v_Relations, "Nome *");
                v_User.email = fieldValue(v_Row, v_Relations, "E-mail");
                v_User.login = fieldValue(v_Row, v_Relations, "Login");
                // Either the profile id or the profile names are mapped.
                string v_ProfileId = fieldValue(v_Row, v_Relations, "Id Perfil *");
                // v_ProfileId is null only when no "Id Perfil *" relation was stored, and
                // validateUser keeps just the filled member of the pair. The names are read only
                // in that case.
                if (v_ProfileId != null)
                    v_User.idPerfil = Convert.ToInt32(v_ProfileId);
                else
                    v_User.nomesPerfis = fieldValue(v_Row, v_Relations, "Nomes Perfil *");
                v_User.telefoneFixo = fieldValue(v_Row, v_Relations, "Telefone Fixo");
                v_User.celular = fieldValue(v_Row, v_Relations, "Celular");
                v_User.idIntegracao = fieldValue(v_Row, v_Relations, "Id Integração");
                v_User.observacao = fieldValue(v_Row, v_Relations, "Observação");
                v_User.senhaPadrao = fieldValue(v_Row, v_Relations, "Senha padrão");
                v_User.ativo = fieldValue(v_Row, v_Relations, "Ativo") == "Sim";
                v_User.isAutenticacaoInterna = fieldValue(v_Row, v_Relations, "Autenticação Interna") == "Sim";
                return new[] { v_User };
            });
        }

        /// <summary>
        /// One link per student listed in the cell.
        /// </summary>
        private List<UsuarioAlunoImplantacaoApiViewModel> reconstructUsuarioAluno()
        {
            return reconstruct(ContratoImportacao.USUARIO_ALUNO, (v_Row, v_Relations) =>
            {
                // The user may come from a generated "idIntegracaoUsuario" column, the e-mail or
                // the integration id, tried in that order.
                string v_User = fieldValue(v_Row, v_Relations, "idIntegracaoUsuario", "E-mail usuário *", "Id Integração usuário *");
                string v_Phone = fieldValue(v_Row, v_Relations, "Telefone usuário *");
                string v_Type = fieldValue(v_Row, v_Relations, "Tipo de Usuário *");
                string v_Permissions = fieldValue(v_Row, v_Relations, "Permissões");
                // One view model per listed student: a cell with no student gives no link for that
                // row.
                return fieldValues(v_Row, v_Relations, "idIntegracaoAluno", "Registro Acadêmico *", "Id Integração aluno *")
                    .Select(v_Student => new UsuarioAlunoImplantacaoApiViewModel
                    {
                        idIntegracaoUsuario = v_User,
                        telefoneUsuario = v_Phone,
                        idIntegracaoAluno = v_Student,
                        tipo = string.IsNullOrEmpty(v_Type) ? default(char) : v_Type[0],
                        permissoes = v_Permissions
                    });
            });
        }

        /// <summary>
        /// One link per class listed in the cell.
        /// </summary>
        private List<UsuarioTurmaImplantacaoApiViewModel> reconstructUsuarioTurma()
        {
            return reconstruct(ContratoImportacao.USUARIO_TURMA, (v_Row, v_Relations) =>
            {
                string v_User = fieldValue(v_Row, v_Relations, "idIntegracaoUsuario", "E-mail usuário *", "Id Integração usuário *");
                string v_Phone = fieldValue(v_Row, v_Relations, "Telefone usuário *");
                string v_Functions = fieldValue(v_Row, v_Relations, "Função *");
                string v_Permissions = fieldValue(v_Row, v_Relations, "Permissões");
                // The class column comes from addColumn, read as one value, or from
                // validateUserClass, split on its delimiter.
                return fieldValues(v_Row, v_Relations, "idIntegracaoTurma")
                    .Select(v_Class => new UsuarioTurmaImplantacaoApiViewModel
                    {
                        idIntegracaoTurma = v_Class,
                        idIntegracaoUsuario = v_User,
                        telefoneUsuario = v_Phone,
                        nomesFuncoes = v_Functions,
                        permissoes = v_Permissions
                    });
            });
        }

        /// <summary>
        /// One link per class listed in the cell.
        /// </summary>
        private List<AlunoTurmaImplantacaoApiViewModel> reconstructAlunoTurma()
        {
            return reconstruct(ContratoImportacao.ALUNO_TURMA, (v_Row, v_Relations) =>
            {
                // The student id and removal type are read once and shared by every class link of
                // the row.
                string v_Student = fieldValue(v_Row, v_Relations, "idIntegracaoAluno", "Registro Acadêmico *", "Id Integração aluno *");
                string v_Removal = fieldValue(v_Row, v_Relations, "Tipo de Remoção *");
                return fieldValues(v_Row, v_Relations, "idIntegracaoTurma")
                    .Select(v_Class => new AlunoTurmaImplantacaoApiViewModel
                    {
                        idIntegracaoTurma = v_Class,
                        idIntegracaoAluno = v_Student,
                        tipoRemocaoAlunos = v_Removal
                    });
            });
        }

        /// <summary>
        /// One message per row, to the row's recipient. With a template, each placeholder of the
        /// body is replaced with the row's cell of its column.
        /// </summary>
        private List<MensagemImplantacaoRequisicaoApiViewModel> reconstructMensagem()
        {
            return reconstruct(ContratoImportacao.MENSAGEM_SINCRONO, (v_Row, v_Relations) =>
            {
                MensagemImplantacaoRequisicaoApiViewModel v_Message = new MensagemImplantacaoRequisicaoApiViewModel();
                v_Message.tipoMensagem = fieldValue(v_Row, v_Relations, "Tipo Mensagem *");
                v_Message.sumario = fieldValue(v_Row, v_Relations, "Título *");
                v_Message.corpo = fieldValue(v_Row, v_Relations, "Corpo *");
                // Placeholders are replaced only when a template exists and the body is mapped.
                if (g_MessageTemplateRelations != null && v_Message.corpo != null)
                {
                    foreach (KeyValuePair<string, string> v_Placeholder in g_MessageTemplateRelations.Relations)
                        v_Message.corpo = v_Message.corpo.Replace(v_Placeholder.Key, v_Row[v_Placeholder.Value].ToString().Trim());
                }
                v_Message.tipoResposta = fieldValue(v_Row, v_Relations, "Tipo Resposta *");
                string v_Days = fieldValue(v_Row, v_Relations, "Dias Aguardando Resposta");
                // With no value, diasEsperandoResposta keeps its default.
                if (!string.IsNullOrEmpty(v_Days))
                    v_Message.diasEsperandoResposta = Convert.ToInt32(v_Days);
                v_Message.agendamento = dateValue(v_Row, v_Relations, "Agendamento");
                v_Message.link = fieldValue(v_Row, v_Relations, "Link");
                v_Message.segmentoTipoDestinatario = fieldValue(v_Row, v_Relations, "Segmento Tipo Destinatário *");
                // Each message gets exactly one recipient, taken from the same row.
                v_Message.destinatarios = new List<Destinatario>
                {
                    new Destinatario
                    {
                        identificador = fieldValue(v_Row, v_Relations, "Id Destinatário *"),
                        nome = fieldValue(v_Row, v_Relations, "Nome Destinatário *"),
                        tipoDestinatario = fieldValue(v_Row, v_Relations, "Tipo Destinatário *")
                    }
                };
                return new[] { v_Message };
            });
        }

        #endregion
    }
}
