/*
 * Defines a dialog that maps user fields of a sheet and also holds the layout helpers that
 * FrmClassAssociateStudents uses. Each field is placed by addField in a single column whose
 * position follows from how many controls the form already has, so fields must be added in order
 * and addButtons called last. associate first checks the profile pair, then builds the relations,
 * validates them and only then publishes UserAssociation and closes. Since OK sets no
 * DialogResult, a failed check leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentedor.Implantacao.Domain.Sincronizacao;

namespace Zentedor.Implantacao.Forms.Importacao
{
    /// <summary>
    /// From the Turma tab: maps the users of the sheet (identified by their e-mail) and the
    /// user-class link. OK fills UserAssociation with new relations (contracts USUARIO and
    /// USUARIO_TURMA) that belong to no list view; Cancel leaves it empty.
    /// </summary>
    public class FrmClassAssociateUsers : Form
    {
        private readonly DataTable m_Table;
        private readonly ComboBox m_CbxName;
        private readonly ComboBox m_CbxEmail;
        private readonly ComboBox m_CbxMobilephone;
        private readonly ComboBox m_CbxIntegrationID;
        private readonly ComboBox m_CbxProfileId;
        private readonly ComboBox m_CbxProfileName;
        private readonly ComboBox m_CbxFunctions;
        private readonly CheckedComboBox m_CcbPermissions;

        public FrmClassAssociateUsers(DataTable p_Table)
        {
            m_Table = p_Table;
            UserAssociation = new List<RelationItem>();
            Text = "Associar Usuário(s) à Turma";

            m_CbxName = addField(this, "Nome *", columnsCombobox(p_Table));
            m_CbxEmail = addField(this, "E-mail *", columnsCombobox(p_Table));
            m_CbxMobilephone = addField(this, "Celular", columnsCombobox(p_Table));
            m_CbxIntegrationID = addField(this, "Id Integração", columnsCombobox(p_Table));
            m_CbxProfileId = addField(this, "Id Perfil *", columnsCombobox(p_Table));
            m_CbxProfileName = addField(this, "Nomes Perfil *", columnsCombobox(p_Table));
            // DropDown lets text be typed into the profile names box as well as picked from the
            // column list.
            m_CbxProfileName.DropDownStyle = ComboBoxStyle.DropDown;
            m_CbxFunctions = addField(this, "Função *", columnsCombobox(p_Table));
            // The permissions box is not filled from the table: its items are the configured
            // permission names from FrmImportarExcel.permissoes().
            m_CcbPermissions = addField(this, "Permissões", new CheckedComboBox { CheckOnClick = true });
            m_CcbPermissions.Items.AddRange(FrmImportarExcel.permissoes());

            addButtons(this, associate);
        }

        public List<RelationItem> UserAssociation { get; private set; }

        private void associate()
        {
            RelacoesUtils v_Relacoes = new RelacoesUtils { Planilha = m_Table };
            // The profile id and the profile names are checked as a pair before any relation is
            // built, so a failure returns without touching UserAssociation.
            if (!v_Relacoes.validoMultiplaEscolha(m_CbxProfileId.Text, m_CbxProfileName.Text, "Id Perfil *", "Nomes Perfil *"))
                return;

            v_Relacoes.addRelation(true, true, m_CbxName.Text, "Nome *", "Usuário");
            // The caller finds the users' column by the label "E-mail".
            v_Relacoes.addRelation(true, true, m_CbxEmail.Text, "E-mail", "Usuário");
            addOptional(v_Relacoes, m_CbxMobilephone, "Celular", "Usuário");
            addOptional(v_Relacoes, m_CbxIntegrationID, "Id Integração", "Usuário");
            // Both members of the pair are marked required, but addOptional adds only the one that
            // is filled. The pair check above has already ruled on them.
            addOptional(v_Relacoes, m_CbxProfileId, "Id Perfil *", "Usuário", true);
            addOptional(v_Relacoes, m_CbxProfileName, "Nomes Perfil *", "Usuário", true);
            v_Relacoes.addRelation(false, false, "Sim", "Ativo", "Usuário");
            v_Relacoes.addRelation(true, true, m_CbxFunctions.Text, "Função *", "Usuário x Turma");
            // The checked permissions are added under the link header (Usuário x Turma), not the
            // user header, and only when the box's text is not empty.
            addOptional(v_Relacoes, m_CcbPermissions, "Permissões", "Usuário x Turma");

            if (!v_Relacoes.valida())
            {
                MessageBox.Show("Preencha todos os campos obrigatórios (*)!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Relacoes is published only after valida() passes, so the caller never sees a partial
            // list.
            UserAssociation = v_Relacoes.Relacoes;
            DialogResult = DialogResult.OK;
        }

        #region Montagem (shared with FrmClassAssociateStudents)

        /// <summary>
        /// A DropDownList of the table's columns after an empty entry.
        /// </summary>
        internal static ComboBox columnsCombobox(DataTable p_Table, params string[] p_Values)
        {
            // DropDownList allows only listed items, so Text is either an empty string, meaning
            // unmapped, or an exact column or enum name.
            ComboBox v_Cbx = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            v_Cbx.Items.Add(string.Empty);
            // Explicit values win over the table. With no values and a null table, the box holds
            // only the empty entry.
            if (p_Values.Length > 0)
                v_Cbx.Items.AddRange(p_Values);
            else if (p_Table != null)
                v_Cbx.Items.AddRange(p_Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            return v_Cbx;
        }

        /// <summary>
        /// Places a label and its field below the fields already on the form.
        /// </summary>
        internal static T addField<T>(Form p_Form, string p_Label, T p_Field) where T : Control
        {
            // Each field adds two controls, a label and its box, so Count / 2 is the number of
            // fields already placed. With four controls the next label goes to 10 + 2 × 45 = 100
            // and its box to 116. Other controls added before this call would shift the layout.
            int v_Top = 10 + p_Form.Controls.Count / 2 * 45;
            p_Form.Controls.Add(new Label { Text = p_Label, Location = new Point(10, v_Top), AutoSize = true });
            p_Field.Location = new Point(10, v_Top + 16);
            // The box runs from x = 10 to 324, which lines up with the right edge of the Cancelar
            // button (249 + 75) and fits the 334-pixel client width set by addButtons.
            p_Field.Size = new Size(314, 21);
            p_Form.Controls.Add(p_Field);
            return p_Field;
        }

        /// <summary>
        /// OK (which runs p_Ok, and closes the form only if it sets DialogResult) and Cancelar.
        /// </summary>
        internal static void addButtons(Form p_Form, Action p_Ok)
        {
            int v_Top = 20 + p_Form.Controls.Count / 2 * 45;
            Button v_BtnOk = new Button { Text = "OK", Location = new Point(168, v_Top), Size = new Size(75, 25) };
            // OK carries no DialogResult, so the form closes only when p_Ok sets one.
            v_BtnOk.Click += (s, e) => p_Ok();
            // DialogResult.Cancel on the button closes a modal dialog on click, and CancelButton
            // below makes Esc do the same.
            Button v_BtnCancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(249, v_Top), Size = new Size(75, 25) };
            p_Form.Controls.Add(v_BtnOk);
            p_Form.Controls.Add(v_BtnCancel);
            p_Form.CancelButton = v_BtnCancel;

            // The client height leaves 35 pixels under the buttons' top edge. With six fields, 290
            // + 35 gives 325.
            p_Form.ClientSize = new Size(334, v_Top + 35);
            p_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
            p_Form.StartPosition = FormStartPosition.CenterParent;
            p_Form.MinimizeBox = false;
            p_Form.MaximizeBox = false;
            p_Form.ShowInTaskbar = false;
        }

        /// <summary>
        /// An optional field, or one of a one-of pair, is related only when filled.
        /// </summary>
        internal static void addOptional(RelacoesUtils p_Relacoes, Control p_Field, string p_Label, string p_Header, bool p_Required = false)
        {
            // An empty Text leaves the field out entirely. A filled one becomes a column relation
            // (second flag true), with p_Required as given.
            if (p_Field.Text != string.Empty)
                p_Relacoes.addRelation(p_Required, true, p_Field.Text, p_Label, p_Header);
        }

        #endregion
    }
}
