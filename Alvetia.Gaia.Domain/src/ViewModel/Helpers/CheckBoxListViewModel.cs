/*
 * Describes a check box list to render: the bound property, the data source, the values that start
 * checked, the layout mode and an optional check-all control.
 */
using System.Collections.Generic;

namespace Alvetia.Gaia.Domain.ViewModel.Helpers
{
    public class CheckBoxListViewModel
    {
        #region Propriedades

        public string PropertyBind { get; set; }

        public string GroupCheckBox { get; set; }

        public CheckBoxListRenderMode RenderMode { get; set; }

        public IList<object> SelectedValues { get; set; }

        public string SelectorAppendCheckAllTable { get; set; }

        /// <summary>
        /// Each entry pairs an untyped key with its own list of untyped values.
        /// </summary>
        public IList<KeyValuePair<object, IList<object>>> DataSource { get; set; }

        public string TextCheckAll { get; set; }

        public bool CheckAll { get; set; }

        public string CssClass { get; set; }

        #endregion

        #region Construtores

        public CheckBoxListViewModel()
        {
            // DataSource and SelectedValues start empty and RenderMode defaults to Vertical, while
            // the strings stay null and CheckAll stays false.
            DataSource = new List<KeyValuePair<object, IList<object>>>();
            SelectedValues = new List<object>();
            RenderMode = CheckBoxListRenderMode.Vertical;
        }

        #endregion

    }
}
