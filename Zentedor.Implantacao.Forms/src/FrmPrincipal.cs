/*
 * Builds the application's MDI main window and routes its menu commands. Each menu item asks
 * FormFactory for a window and shows it, except "Sair do ambiente", which logs off. The container
 * injects UsuarioIntegracaoService after construction, and only Sair uses it. OnShown and Sair
 * both go through Entrar, and the main window closes whenever the login dialog ends without OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Forms.Config;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// The main (MDI) window: its menu opens the import, history and information windows and logs off.
    /// Without a stored integration user it asks for a login first.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmPrincipal : Form
    {
        /// <summary>
        /// Builds the whole menu in code. The Click lambdas read the FormFactory property only when
        /// the item is clicked, so no child window is created while the main window is being built.
        /// </summary>
        public FrmPrincipal()
        {
            Text = ImplantacaoResources.comum_nome_sistema;
            Icon = ImplantacaoResources.Favicon;
            // Windows opened through Abrir are shown as free windows. Only forms whose MdiParent
            // is set elsewhere become MDI children, and only those are counted by MdiChildren in
            // Sair.
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MinimumSize = new Size(800, 600);

            var menu = new MenuStrip { Name = "menuPrincipal" };
            var importacao = new ToolStripMenuItem("&Importação");
            importacao.DropDownItems.Add(new ToolStripMenuItem("&Planilha", null, (s, e) => Abrir(FormFactory.FrmImportarExcel)) { Name = "menuPlanilha" });
            importacao.DropDownItems.Add(new ToolStripMenuItem("&Fotos de alunos", null, (s, e) => Abrir(FormFactory.FrmImportarFotos)) { Name = "menuFotos" });
            var sincronizacao = new ToolStripMenuItem("&Sincronização");
            sincronizacao.DropDownItems.Add(new ToolStripMenuItem("&Histórico", null, (s, e) => Abrir(FormFactory.FrmConHistoricoSincronizacao)) { Name = "menuHistorico" });
            var sistema = new ToolStripMenuItem("S&istema");
            sistema.DropDownItems.Add(new ToolStripMenuItem("&Informações", null, (s, e) => Abrir(FormFactory.FrmInfoIntegrador)) { Name = "menuInformacoes" });
            sistema.DropDownItems.Add(new ToolStripMenuItem("&Sair do ambiente", null, (s, e) => Sair()) { Name = "menuSair" });
            menu.Items.AddRange(new ToolStripItem[] { importacao, sincronizacao, sistema });
            // MainMenuStrip makes this strip the form's main menu, the one into which MDI children
            // merge their menus.
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>
        /// Injected by the container as a property, so it is still null inside the constructor.
        /// </summary>
        [Autowired]
        public IUsuarioIntegracaoService UsuarioIntegracaoService { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The && short-circuits, so the login dialog appears only when no user is stored.
            // Closing here, after the window was shown, ends the main window when the login is
            // cancelled.
            if (UsuarioIntegracao.Repository.Find() == null && !Entrar())
                Close();
        }

        /// <summary>
        /// Shows the login window; true once a user is stored.
        /// </summary>
        private bool Entrar()
        {
            return FormFactory.FrmLogin.ShowDialog(this) == DialogResult.OK;
        }

        private static void Abrir(Form form)
        {
            // Activate brings the window to the front when it is already open.
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// Log off: the stored user is removed and the login window comes back.
        /// </summary>
        private void Sair()
        {
            if (MessageBox.Show(this, ImplantacaoResources.comum_confirmacao_logoff, ImplantacaoResources.comum_nome_sistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Children are closed before the stored user is removed, so none stays open across the
            // logoff.
            foreach (var filho in MdiChildren)
                filho.Close();
            UsuarioIntegracaoService.ExcluirAtual();
            // A cancelled login after a logoff leaves no stored user, so the main window closes
            // instead of staying usable.
            if (!Entrar())
                Close();
        }
    }
}
