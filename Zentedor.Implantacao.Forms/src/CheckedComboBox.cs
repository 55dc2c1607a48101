using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// ComboBox whose drop-down is a CheckedListBox. Its Text is the checked items joined by
    /// ValueSeparator; the base list stays empty (DropDownHeight 1) and only opens the check list.
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox m_List = new CheckedListBox();
        private readonly ToolStripDropDown m_DropDown = new ToolStripDropDown();

        public CheckedComboBox()
        {
            ValueSeparator = ", ";
            DropDownHeight = 1;
            IntegralHeight = false;
            m_List.BorderStyle = BorderStyle.None;
            m_List.IntegralHeight = false;
            m_List.ItemCheck += this.m_List_ItemCheck;

            ToolStripControlHost v_Host = new ToolStripControlHost(m_List);
            v_Host.AutoSize = false;
            v_Host.Margin = Padding.Empty;
            v_Host.Padding = Padding.Empty;
            m_DropDown.Padding = Padding.Empty;
            m_DropDown.Items.Add(v_Host);
        }

        public string ValueSeparator { get; set; }

        public bool CheckOnClick
        {
            get { return m_List.CheckOnClick; }
            set { m_List.CheckOnClick = value; }
        }

        public new CheckedListBox.ObjectCollection Items
        {
            get { return m_List.Items; }
        }

        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get { return m_List.CheckedItems; }
        }

        public void SetItemChecked(int index, bool value)
        {
            m_List.SetItemChecked(index, value);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // The base list is empty; it is closed and the check list opens in its place.
            BeginInvoke((MethodInvoker)delegate
            {
                DroppedDown = false;
                m_DropDown.Items[0].Size = new System.Drawing.Size(Width, Math.Max(1, Math.Min(Items.Count, 12)) * m_List.ItemHeight + 4);
                m_DropDown.Show(this, 0, Height);
                m_List.Focus();
            });
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The text only comes from the checked items.
            e.Handled = true;
            base.OnKeyPress(e);
        }

        private void m_List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the change, so the new state of e.Index is taken from e.
            List<string> v_Checked = new List<string>();
            for (int i = 0; i < m_List.Items.Count; i++)
            {
                if (i == e.Index ? e.NewValue == CheckState.Checked : m_List.GetItemChecked(i))
                    v_Checked.Add(m_List.GetItemText(m_List.Items[i]));
            }
            Text = string.Join(ValueSeparator, v_Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_DropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
