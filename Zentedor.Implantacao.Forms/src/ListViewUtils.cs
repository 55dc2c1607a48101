/*
 * Supports a screen where each row maps a field to a spreadsheet column or a constant. MyListView
 * raises OnItemAdded or OnItemRemoved after certain window messages. RelacoesUtils builds
 * RelationItem rows through addRelation, groups them by the header in their third sub-item,
 * derives the import contract from that header and decides whether the first sub-item names a
 * spreadsheet column. Its valida and validoMultiplaEscolha methods then check the filled values.
 * RelationItem carries the contract and flags, and serializes them next to the base ListViewItem
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.Serialization;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Alvetia.Gaia.Utils;

namespace Zentedor.Implantacao.Forms
{
    public class MyListView : ListView
    {
        public delegate void ItemAddHandler(object sender, EventArgs e);
        public event ItemAddHandler OnItemAdded;
        public event ItemAddHandler OnItemRemoved;
        /// <summary>
        /// base.WndProc runs first, so handlers fire after the list has processed the message.
        /// Codes 4103 and 4173 raise OnItemAdded, and 4104 and 4105 raise OnItemRemoved, with this
        /// as sender and null args. Other messages pass through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case 4103:
                    if (OnItemAdded != null)
                    {
                        OnItemAdded(this, null);
                    }
                    break;

                case 4173:
                    if (OnItemAdded != null)
                    {
                        OnItemAdded(this, null);
                    }
                    break;

                case 4104:
                    if (OnItemRemoved != null)
                    {
                        OnItemRemoved(this, null);
                    }
                    break;

                case 4105:
                    if (OnItemRemoved != null)
                    {
                        OnItemRemoved(this, null);
                    }
                    break;
            }
        }
    }
    public class RelacoesUtils
    {
        private List<RelationItem> relacoes = new List<RelationItem>();
        /// <summary>
        /// Kept across addRelation calls, so rows with the same header share one ListViewGroup.
        /// </summary>
        private List<ListViewGroup> grupos = new List<ListViewGroup>();

        public List<RelationItem> Relacoes { get { return this.relacoes; } }

        /// <summary>
        /// Assigned through the Planilha setter; it must be set before addRelation for CampoExcel
        /// to be checked against its columns.
        /// </summary>
        DataTable planilha = null;

        /// <summary>
        /// subItens[0] is the value checked against the spreadsheet and subItens[2] the group
        /// header, so at least three sub-items are expected.
        /// </summary>
        public void addRelation(bool obrigatorio, bool campoExcel, params string[] subItens)
        {
            RelationItem r = new RelationItem(subItens);
            r.Obrigatorio = obrigatorio;
            // With a spreadsheet set, CampoExcel is true only if it has a column named exactly
            // after subItens[0] (Columns.Contains ignores case, so a choice such as "ALUNO" would
            // read the column "Aluno") and campoExcel allows it: a constant (an enum choice, "Sim")
            // is never a column. Without one, the argument is used as given.
            if (this.planilha != null)
            {
                if (campoExcel && planilha.Columns.Contains(subItens[0]) && planilha.Columns[subItens[0]].ColumnName == subItens[0])
                {
                    r.CampoExcel = true;
                }
            }
            else
            {
                r.CampoExcel = campoExcel;
            }
            ListViewGroup grupo = null;

            // Reuses a group whose header matches and creates one only on first use.
            grupo = grupos.Find(i => i.Header == subItens[2]);
            if (grupo == null)
            {
                grupo = new ListViewGroup(subItens[2]);
                grupos.Add(grupo);
            }

            if (subItens.Count() > 2)
            {
                // The header text picks the contract; an unmatched header leaves Contrato at its
                // default value.
                switch (subItens[2])
                {
                    case "Usuário":
                        r.Contrato = ContratoImportacao.USUARIO;
                        break;
                    case "Aluno":
                        r.Contrato = ContratoImportacao.ALUNO;
                        break;
                    case "Turma":
                        r.Contrato = ContratoImportacao.TURMA;
                        break;
                    case "Usuário x Turma":
                        r.Contrato = ContratoImportacao.USUARIO_TURMA;
                        break;
                    case "Usuário x Aluno":
                        r.Contrato = ContratoImportacao.USUARIO_ALUNO;
                        break;
                    case "Aluno x Turma":
                        r.Contrato = ContratoImportacao.ALUNO_TURMA;
                        break;
                }
            }

            r.Group = grupo;
            relacoes.Add(r);
        }

        /// <summary>
        /// Fails on the first mandatory row whose first sub-item is empty or whitespace. Optional
        /// rows never fail, and an empty list passes.
        /// </summary>
        public Boolean valida()
        {
            foreach (var relation in relacoes)
            {
                if (relation.Obrigatorio && (String.IsNullOrEmpty(relation.SubItems[0].Text) || String.IsNullOrWhiteSpace(relation.SubItems[0].Text)))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Expects two values followed by their two labels, and exactly one value must be filled.
        /// Example: ("", "X", "A", "B") passes, while ("", "", "A", "B") shows an error naming A
        /// and B and returns false. Any count other than four passes unchecked.
        /// </summary>
        public Boolean validoMultiplaEscolha(params string[] Itens)
        {
            if (Itens.Count() == 4)
            {
                if ((String.IsNullOrEmpty(Itens[0]) == String.IsNullOrEmpty(Itens[1])))
                {
                    MessageBox.Show("Apenas um dos campos ('" + Itens[2] + "' ou '" + Itens[3] + "') deve ser preenchido!", "Erro");
                    return false;
                }
            }
            return true;
        }
        public DataTable Planilha { set { planilha = value; } }
    }

    [Serializable]
    public class RelationItem : ListViewItem, ISerializable
    {
        public virtual ContratoImportacao Contrato { get; set; }

        [DefaultValue(false)]
        public virtual bool CampoExcel { get; set; }

        [DefaultValue(false)]
        public virtual bool Obrigatorio { get; set; }

        public RelationItem()
            : base()
        {

        }

        public RelationItem(String[] p_Items)
            : base(p_Items)
        {

        }

        /// <summary>
        /// Reads back the three keys written by GetObjectData; the names and types must stay in
        /// step with it.
        /// </summary>
        private RelationItem(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {            
            Contrato = (ContratoImportacao)info.GetValue("Contrato", typeof(ContratoImportacao));
            CampoExcel = info.GetBoolean("CampoExcel");
            Obrigatorio = info.GetBoolean("Obrigatorio");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.Serialize(info, ctxt);
            info.AddValue("Contrato", Contrato);
            info.AddValue("CampoExcel", CampoExcel);
            info.AddValue("Obrigatorio", Obrigatorio);
        }
    }
}
