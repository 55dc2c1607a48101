#region

using System.Data.SqlClient;
using System.Security.Principal;
using System.Windows.Forms;
using Zentedor.Implantacao.Domain;
using Zentedor.Implantacao.Domain.Enum;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Alvetia.Gaia.Forms.ViewModel;
using Alvetia.Gaia.Service.Spring.ViewModel.Ajax;
using Zentedor.Implantacao.Service.Services;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Criteria;
using Alvetia.Gaia.Resources;
using Alvetia.Gaia.Resources.Enums;
using Alvetia.Gaia.Resources.Extensions;
using Alvetia.Gaia.Resources.Interfaces;
using Alvetia.Gaia.Resources.Resources.Comum;
using Alvetia.Gaia.Service.Spring.ViewModel;
using Alvetia.Gaia.Utils;
using Zentedor.Implantacao.Repository.Utils;
using Alvetia.Gaia.Forms.ViewModel.ViewModel;
using Zentedor.Implantacao.Domain.ViewModel.Extensions;
using Zentedor.Implantacao.Domain.ViewModel.Importacao.Comparator;
using Alvetia.Gaia.Resources.Resources.Base;
using Zentedor.Implantacao.Resources.Resources.Base;
using Zentedor.Implantacao.Resources.Resources.Enums;
using Alvetia.Gaia.Resources.Resources.Controle;
using Alvetia.Gaia.Forms.Resources.Resources.Importacao;
using Spring.Context;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Zentedor.Implantacao.Domain.Core;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Forms;
using Alvetia.Gaia.Forms.Importacao;
using Alvetia.Gaia.Forms.SpringForm;
using Alvetia.Gaia.Resources.Resources;
using Alvetia.Gaia.Utils.Helpers;
using Message = Alvetia.Gaia.Utils.Resource.Message;
using MoreLinq;

#endregion

namespace Zentedor.Implantacao.Forms.Importacao
{
    public partial class FrmImportarExcel : Form
    {
        #region delegate

        /// <summary>
        /// Delegate for handing a list of RelationItem back to a method of this form. Windows Forms
        /// controls may only be touched on the thread that created them, so work on another thread
        /// must marshal through Invoke with a delegate like this.
        /// </summary>
        private delegate void getRelationsDelegate(List<RelationItem> relacoes);

        /// <summary>
        /// Same purpose for setting the main form's caption text from another thread.
        /// </summary>
        private delegate void setMainFormText(string p_Text);

        /// <summary>
        /// Same purpose for switching a panel's Enabled state from another thread, so the user
        /// cannot change input while a step is running.
        /// </summary>
        private delegate void setPanelEnabled(bool p_Enabled);

        #endregion delegate;
    }
}
