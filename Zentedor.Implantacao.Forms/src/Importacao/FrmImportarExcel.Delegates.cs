/*
 * Declares three private delegate types nested in the partial form class, each describing a void
 * method that takes a single argument.
 */
#region

using System.Data.SqlClient;
using System.Security.Principal;
using System.Windows.Forms;
using Zentedor.Implantacao.Domain;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using System.Collections.Generic;
using Alvetia.Gaia.Resources;
using Alvetia.Gaia.Utils;
using Spring.Context;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain;
using MoreLinq;

#endregion

namespace Zentedor.Implantacao.Forms.Importacao
{
    public partial class FrmImportarExcel : Form
    {
        #region delegate

        /// <summary>
        /// Matches a void method that receives a list of RelationItem.
        /// </summary>
        private delegate void getRelationsDelegate(List<RelationItem> relacoes);

        /// <summary>
        /// Matches a void method that receives one string.
        /// </summary>
        private delegate void setMainFormText(string p_Text);

        /// <summary>
        /// Matches a void method that receives one bool.
        /// </summary>
        private delegate void setPanelEnabled(bool p_Enabled);

        #endregion delegate;
    }
}
