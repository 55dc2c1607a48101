/*
 * Builds a dialog entirely from the static helpers of FrmClassAssociateUsers. Each combobox lists
 * the sheet's columns after an empty entry, except the removal type, which lists the names of
 * TipoRemocaoAlunos. On OK, associate collects one relation per field in a RelacoesUtils over the
 * same table and checks them. It then publishes the list and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zentedor.Implantacao.Domain.Sincronizacao;

namespace Zentedor.Implantacao.Forms.Importacao
{
    /// <summary>
    /// From the Turma tab: maps the students of the sheet and the student-class link. OK fills
    /// StudentsAssociation with new relations (contracts ALUNO and ALUNO_TURMA) that belong to no
    /// list view; Cancel leaves it empty.
    /// </summary>
    public class FrmClassAssociateStudents : Form
    {
        private readonly DataTable m_Table;
        private readonly ComboBox m_CbxRA;
        private readonly ComboBox m_CbxName;
        private readonly ComboBox m_CbxBirthdate;
        private readonly ComboBox m_CbxGender;
        private readonly ComboBox m_CbxIntegrationID;
        private readonly ComboBox m_CbxRemovalType;

        public FrmClassAssociateStudents(DataTable p_Table)
        {
            m_Table = p_Table;
            StudentsAssociation = new List<RelationItem>();
            Text = "Associar Aluno(s) à Turma";

            m_CbxRA = FrmClassAssociateUsers.addField(this, "Registro Acadêmico *", FrmClassAssociateUsers.columnsCombobox(p_Table));
            m_CbxName = FrmClassAssociateUsers.addField(this, "Nome *", FrmClassAssociateUsers.columnsCombobox(p_Table));
            m_CbxBirthdate = FrmClassAssociateUsers.addField(this, "Data de Nascimento", FrmClassAssociateUsers.columnsCombobox(p_Table));
            m_CbxGender = FrmClassAssociateUsers.addField(this, "Sexo *", FrmClassAssociateUsers.columnsCombobox(p_Table));
            m_CbxIntegrationID = FrmClassAssociateUsers.addField(this, "Id Integração", FrmClassAssociateUsers.columnsCombobox(p_Table));
            // Passing the enum names makes columnsCombobox list them instead of the table's
            // columns, so this choice is a constant value.
            m_CbxRemovalType = FrmClassAssociateUsers.addField(this, "Tipo de Remoção *", FrmClassAssociateUsers.columnsCombobox(p_Table, Enum.GetNames(typeof(TipoRemocaoAlunos))));

            // Must come after every addField, because addButtons places the buttons below the
            // current Controls.Count. Six fields make twelve controls, so the buttons sit at 20 +
            // 6 × 45 = 290.
            FrmClassAssociateUsers.addButtons(this, associate);
        }

        public List<RelationItem> StudentsAssociation { get; private set; }

        private void associate()
        {
            // Planilha gives RelacoesUtils the sheet the chosen column names belong to.
            RelacoesUtils v_Relacoes = new RelacoesUtils { Planilha = m_Table };
            v_Relacoes.addRelation(true, true, m_CbxRA.Text, "Registro Acadêmico *", "Aluno");
            v_Relacoes.addRelation(true, true, m_CbxName.Text, "Nome *", "Aluno");
            FrmClassAssociateUsers.addOptional(v_Relacoes, m_CbxBirthdate, "Data de Nascimento", "Aluno");
            v_Relacoes.addRelation(true, true, m_CbxGender.Text, "Sexo *", "Aluno");
            FrmClassAssociateUsers.addOptional(v_Relacoes, m_CbxIntegrationID, "Id Integração", "Aluno");
            // A constant "Sim" that is neither required nor a column, so every student created
            // through this dialog is active.
            v_Relacoes.addRelation(false, false, "Sim", "Ativo", "Aluno");
            // An enum choice, not a column.
            v_Relacoes.addRelation(true, false, m_CbxRemovalType.Text, "Tipo de Remoção *", "Aluno x Turma");

            // On failure the dialog stays open with StudentsAssociation still empty, because OK
            // sets no DialogResult by itself.
            if (!v_Relacoes.valida())
            {
                MessageBox.Show("Preencha todos os campos obrigatórios (*)!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StudentsAssociation = v_Relacoes.Relacoes;
            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
