using System;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Message body written from a template: each placeholder key found in MessageBody is replaced,
    /// row by row, with the cell of the spreadsheet column that Relations gives for it.
    /// </summary>
    [Serializable]
    public class TemplateItem
    {
        public TemplateItem()
        {
            Relations = new Dictionary<string, string>();
        }

        /// <summary>
        /// Placeholder (as written in MessageBody) to spreadsheet column name.
        /// </summary>
        public Dictionary<string, string> Relations { get; set; }

        public string MessageBody { get; set; }
    }
}
