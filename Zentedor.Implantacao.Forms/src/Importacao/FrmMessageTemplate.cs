/*
 * Builds a fixed-size dialog that lists a DataTable's column names beside a multiline body editor.
 * Double-clicking a column, or pressing the insert button, puts that column's "{{name}}"
 * placeholder into the body at the caret. When OK is clicked, the body is scanned and Template is
 * filled before the modal dialog returns. If the dialog is cancelled, Template stays null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms.Importacao
{
    /// <summary>
    /// Message template editor: the body text, into which the sheet's columns are inserted as
    /// placeholders "{{Coluna}}". OK yields Template (the body and its placeholder-to-column map).
    /// </summary>
    public class FrmMessageTemplate : Form
    {
        private readonly ListBox m_LstColumns = new ListBox();
        private readonly TextBox m_TbxBody = new TextBox();

        public FrmMessageTemplate(DataTable p_Table, string p_Body)
        {
            Text = "Modelo de Mensagem";
            ClientSize = new Size(600, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            Controls.Add(new Label { Text = "Colunas da planilha", Location = new Point(10, 10), AutoSize = true });
            m_LstColumns.Location = new Point(10, 30);
            m_LstColumns.Size = new Size(180, 280);
            // A null table leaves the list empty, so nothing can be inserted and the template's
            // map stays empty.
            if (p_Table != null)
            {
                foreach (DataColumn v_Column in p_Table.Columns)
                    m_LstColumns.Items.Add(v_Column.ColumnName);
            }
            m_LstColumns.DoubleClick += (s, e) => insertPlaceholder();
            Controls.Add(m_LstColumns);

            Button v_BtnInsert = new Button { Text = "Inserir Campo", Location = new Point(10, 320), Size = new Size(180, 27) };
            v_BtnInsert.Click += (s, e) => insertPlaceholder();
            Controls.Add(v_BtnInsert);

            Controls.Add(new Label { Text = "Corpo da mensagem", Location = new Point(200, 10), AutoSize = true });
            m_TbxBody.Multiline = true;
            m_TbxBody.AcceptsReturn = true;
            m_TbxBody.ScrollBars = ScrollBars.Vertical;
            m_TbxBody.Location = new Point(200, 30);
            m_TbxBody.Size = new Size(390, 280);
            m_TbxBody.Text = p_Body;
            Controls.Add(m_TbxBody);

            Button v_BtnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(434, 320), Size = new Size(75, 27) };
            v_BtnOk.Click += (s, e) => buildTemplate();
            Controls.Add(v_BtnOk);

            Button v_BtnCancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(515, 320), Size = new Size(75, 27) };
            Controls.Add(v_BtnCancel);
            // Esc closes with Cancel. No AcceptButton is set, so Enter in the body starts a new
            // line instead of confirming.
            CancelButton = v_BtnCancel;
        }

        /// <summary>
        /// Null until OK is clicked, because only buildTemplate assigns it.
        /// </summary>
        public TemplateItem Template { get; private set; }

        private static string placeholder(string p_Column)
        {
            return "{{" + p_Column + "}}";
        }

        private void insertPlaceholder()
        {
            if (m_LstColumns.SelectedItem == null)
                return;

            // Assigning SelectedText replaces any highlighted text, or inserts at the caret when
            // nothing is highlighted. Focus returns the caret to the body after a list or button
            // click.
            m_TbxBody.SelectedText = placeholder(m_LstColumns.SelectedItem.ToString());
            m_TbxBody.Focus();
        }

        private void buildTemplate()
        {
            // Only the placeholders left in the body are related to their columns.
            Template = new TemplateItem { MessageBody = m_TbxBody.Text };
            foreach (string v_Column in m_LstColumns.Items)
            {
                // Contains is an ordinal, case-sensitive match. For example, the body "Olá
                // {{Nome}}" with columns Nome and Email gives one relation: "{{Nome}}" maps to
                // Nome.
                if (m_TbxBody.Text.Contains(placeholder(v_Column)))
                    Template.Relations[placeholder(v_Column)] = v_Column;
            }
        }
    }
}
