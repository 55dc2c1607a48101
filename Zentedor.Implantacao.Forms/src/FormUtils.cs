/*
 * Static helpers for WinForms screens: measuring text, binding dictionaries, lists and enum values
 * to list controls, hiding a grid's standard view-model columns, and showing message boxes titled
 * with the system name. The list and enum binders all funnel into the AttachDataSource overload
 * with a placeholder flag. The message helpers are extension methods on Form, and the Exception
 * overload flattens its text before handing it to the string overload.
 */
using Zentedor.Implantacao.Resources;
using Alvetia.Gaia.Domain.Exceptions;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentedor.Implantacao.Domain.Comum;

namespace Zentedor.Implantacao.Forms
{
    public static class FormUtils
    {
        public static SizeF getStringSize(Control p_Control, String p_String)
        {
            return getStringSize(p_String, p_Control.Font);
        }

        public static SizeF getStringSize(String p_String, Font p_Font)
        {
            SizeF result = new SizeF();
            // The 1x1 bitmap only supplies a Graphics to measure with; both are disposed once the
            // size is read.
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                result = g.MeasureString(p_String, p_Font);
            }
            return result;
        }

        /// <summary>
        /// A BindingSource over the dictionary yields KeyValuePair items, so Key becomes the
        /// SelectedValue and Value the shown text.
        /// </summary>
        public static void PopulateCombobox<K, V>(ComboBox p_Combobox, Dictionary<K, V> p_DataSource)
        {
            p_Combobox.DisplayMember = "Value";
            p_Combobox.ValueMember = "Key";
            p_Combobox.DataSource = new BindingSource(p_DataSource, null);
        }

        /// <summary>
        /// Expects the grid to have columns named Id, Ativo, Versao, IsEdicao and CallbacksPartial;
        /// hiding them leaves only the domain fields visible.
        /// </summary>
        public static void HideDefaultColumnsViewModel(DataGridView dgv)
        {
            dgv.Columns["Id"].Visible = false;
            dgv.Columns["Ativo"].Visible = false;
            dgv.Columns["Versao"].Visible = false;
            dgv.Columns["IsEdicao"].Visible = false;
            dgv.Columns["CallbacksPartial"].Visible = false;
        }

        public static void AttachEnumDataSource<T>(ListControl control)
        {
            AttachEnumDataSource<T>(control, false);
        }

        public static void AttachEnumDataSource<T>(ListControl control, bool hasInitialItem)
        {
            // EnumExtensions.ToList turns T's values into EnumWrapper items, bound by Value and
            // shown by Description.
            AttachDataSource<EnumWrapper>(control, "Value", "Description", EnumExtensions.ToList(typeof(T)), hasInitialItem);
        }

        public static void AttachDataSource<T>(ListControl control, string value, string description, ICollection<T> datasource)
        {
            AttachDataSource<T>(control, value, description, datasource, false);
        }

        /// <summary>
        /// Builds a new list instead of binding datasource directly, so a placeholder can come
        /// first. With hasInitialItem, T needs a public parameterless constructor; the
        /// placeholder's description property gets the "select" resource text and its value
        /// property keeps its default. Example: three items plus hasInitialItem bind four, with the
        /// placeholder at index 0.
        /// </summary>
        public static void AttachDataSource<T>(ListControl control, string value, string description, ICollection<T> datasource, bool hasInitialItem)
        {
            var list = new List<T>();
            if (hasInitialItem)
            {
                var initial = Activator.CreateInstance(typeof(T));
                if (!String.IsNullOrEmpty(description))
                {
                    var type = initial.GetType();
                    type.GetProperty(description).SetValue(initial, ComumResources.comum_selecione);
                }

                list.Add((T)initial);
            }
            list.AddRange(datasource);


            // With nothing to show (no placeholder and an empty source), the control keeps its
            // previous binding and members.
            if (list.Any())
            {
                control.DisplayMember = description;
                control.ValueMember = value;
                control.DataSource = list;
            }
        }

        public static void ShowMessageSuccessSave(this Form form, EntidadeViewModel entidade, string nome)
        {
            // IsEdicao picks the text: true formats the alteration message with nome, false the
            // registration one.
            MessageBox.Show(entidade.IsEdicao ? string.Format(ComumResources.comum_sucesso_alteracao, nome) : string.Format(ComumResources.comum_sucesso_cadastro, nome), ImplantacaoResources.comum_nome_sistema, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowMessageSuccess(this Form form, string message)
        {
            MessageBox.Show(message, ImplantacaoResources.comum_nome_sistema, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowMessageError(this Form form, Exception ex)
        {
            var message = "";
            // Only exceptions whose immediate base type is BaseException have their Messages
            // joined one per line; every other exception, deeper subclasses included, shows only
            // Message.
            if (ex.GetType().BaseType == typeof(BaseException))
            {
                message = string.Join("\n", ((BaseException)ex).Messages);
            }
            else
            {
                message = ex.Message;
            }
            ShowMessageError(form, message);
        }

        public static void ShowMessageError(this Form form, string message)
        {
            MessageBox.Show(message, ImplantacaoResources.comum_nome_sistema, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
