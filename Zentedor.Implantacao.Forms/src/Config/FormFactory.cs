/*
 * Keeps one cached instance per form type in static fields and builds each through ObjectFactory
 * on first access. Each property goes through CreateForm, which returns the live instance or
 * builds a new one when the cached one is missing or disposed. FrmPrincipal should be read before
 * any form with hasParent true, because CreateForm reads the _frmPrincipal field directly.
 */
using System.Windows.Forms;
using Zentedor.Implantacao.Forms.Importacao;
using Zentedor.Implantacao.Forms.Sincronizacao;
using Alvetia.Gaia.Utils;

namespace Zentedor.Implantacao.Forms.Config
{
  public static class FormFactory
  {
    private static FrmPrincipal _frmPrincipal;
    public static FrmPrincipal FrmPrincipal
    {
      // Lazy creation without the IsDisposed check that CreateForm applies to the other forms.
      get { return _frmPrincipal ?? (_frmPrincipal = ObjectFactory.GetObject<FrmPrincipal>()); }
    }
    private static FrmTesteDados _frmTesteDados;
    public static FrmTesteDados FrmTesteDados { get { return CreateForm(ref _frmTesteDados, FormWindowState.Normal, false); } }
    private static FrmSeguranca _frmSeguranca;
    public static FrmSeguranca FrmSeguranca { get { return CreateForm(ref _frmSeguranca); } }
    private static FrmLogin _frmLogin;
    public static FrmLogin FrmLogin { get { return CreateForm(ref _frmLogin, FormWindowState.Normal, false); } }
    private static FrmConHistoricoSincronizacao _frmConHistoricoSincronizacao;
    public static FrmConHistoricoSincronizacao FrmConHistoricoSincronizacao { get { return CreateForm(ref _frmConHistoricoSincronizacao); } }
    private static FrmLoading _frmAguarde;
    public static FrmLoading FrmAguarde { get { return CreateForm(ref _frmAguarde, FormWindowState.Normal, false); } }
    private static FrmVerLogControleSincronizacao _frmVerLogControleSincronizacao;
    public static FrmVerLogControleSincronizacao FrmVerLogControleSincronizacao { get { return CreateForm(ref _frmVerLogControleSincronizacao, FormWindowState.Normal, false); } }
    private static FrmInfoIntegrador _frmInfoIntegrador;
    public static FrmInfoIntegrador FrmInfoIntegrador { get { return CreateForm(ref _frmInfoIntegrador); } }
    private static FrmImportarExcel _frmImportarExcel;
    public static FrmImportarExcel FrmImportarExcel { get { return CreateForm(ref _frmImportarExcel, FormWindowState.Normal, true); } }
    private static FrmImportarFotos _frmImportarFotos;
    public static FrmImportarFotos FrmImportarFotos { get { return CreateForm(ref _frmImportarFotos, FormWindowState.Normal, true); } }

    #region Helper Methods

    private static T CreateForm<T>(ref T child) where T : Form
    {
      // Default for forms opened maximized as MDI children of the main form.
      return CreateForm(ref child, FormWindowState.Maximized, true);
    }

    private static T CreateForm<T>(ref T child, FormWindowState state, bool hasParent) where T : Form
    {
      // A disposed instance cannot be shown again, so a replacement is built from ObjectFactory.
      if (child == null || child.IsDisposed)
      {
        child = ObjectFactory.GetObject<T>();
        if (hasParent)
        {
          // If FrmPrincipal has not been read yet, this field is still null and the form gets no
          // MDI parent.
          child.MdiParent = _frmPrincipal;
        }
        child.WindowState = state;
      }
      else
      {
        // An instance that already exists is only focused; its WindowState and MdiParent are not
        // set again.
        child.Focus();
      }
      return child;
    }

    #endregion
  }
}
