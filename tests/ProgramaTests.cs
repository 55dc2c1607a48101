/*
 * Drives the program's windows the way a user would. Each test runs inside Janelas.Executar, which
 * resets the environment and Janelas and then runs the body on the single interface thread. Forms
 * come from ObjectFactory, and the tests fill and click their controls found by name. Janelas
 * answers the message boxes and records their text in Mensagens. It also records and cancels any
 * window whose type is added to Fechar. The login talks to the platform server from Ambiente, and
 * later checks read the local repositories that the login filled.
 */
using System.Linq;
using System.Windows.Forms;
using Alvetia.Gaia.Utils;
using Xunit;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Forms;
using Zentedor.Implantacao.Forms.Sincronizacao;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// The program's start and its windows, as a new user goes through them.
    /// </summary>
    public class ProgramaTests
    {
        /// <summary>
        /// There is no constructor reset in this class. Janelas.Executar calls Ambiente.Limpo
        /// before each test body.
        /// </summary>
        private readonly Plataforma.PlataformaServer plataforma = Ambiente.Plataforma;

        private static T Controle<T>(Form form, string nome) where T : Control
        {
            // Searches the whole control tree, not only direct children. Single throws when the
            // name is missing or appears twice, so a renamed control fails the test at once.
            return (T)form.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Fills in address, login and password, then clicks the enter button. The window is
        /// returned still open so the caller can read its DialogResult, and the caller must close
        /// it.
        /// </summary>
        private FrmLogin Entrar(string senha)
        {
            var login = ObjectFactory.GetObject<FrmLogin>();
            login.Show();
            Controle<TextBox>(login, "txtEndereco").Text = plataforma.BaseAddress;
            Controle<TextBox>(login, "txtLogin").Text = Ambiente.Login;
            Controle<TextBox>(login, "txtSenha").Text = senha;
            Controle<Button>(login, "btnEntrar").PerformClick();
            return login;
        }

        [Fact]
        public void InicioMostraAJanelaPrincipalEPedeLoginSemUsuario()
        {
            Janelas.Executar(() =>
            {
                // Once showing the main window brings up the login window, Janelas records it and
                // cancels it. The main window is expected to close in response.
                Janelas.Fechar.Add(typeof(FrmLogin));
                var principal = ObjectFactory.GetObject<FrmPrincipal>();
                Assert.True(principal.IsMdiContainer);
                var menu = Controle<MenuStrip>(principal, "menuPrincipal");
                // Takes the names of the drop-down items under every top-level menu, in menu
                // order. These are flattened into one sequence.
                var entradas = menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).Select(i => i.Name);
                Assert.Equal(new[] { "menuPlanilha", "menuFotos", "menuHistorico", "menuInformacoes", "menuSair" }, entradas);

                principal.Show();
                // DoEvents processes the pending window messages so that the main window has
                // reacted to the cancelled login before the disposal check.
                Application.DoEvents();

                // The login window was shown and cancelled, so the main window closed.
                Assert.True(principal.IsDisposed);
            });
        }

        [Fact]
        public void EntrarGuardaOUsuarioESincronizaParametrosEContratos()
        {
            Janelas.Executar(() =>
            {
                var login = Entrar(Ambiente.Senha);

                // A correct password sets DialogResult to OK on the login window itself.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(Ambiente.Login, UsuarioIntegracao.Repository.Find().Login);
                // Logging in also stores the parameters and one local contract for each contract
                // the server lists.
                Assert.NotNull(Alvetia.Gaia.Domain.Comum.Parametro.Repository.Find(p => p.Nome == "ACADEMICO_LABEL_ALUNO"));
                Assert.Equal(plataforma.Contratos.Count, ObjectFactory.GetObjectSingleType<IContratoRepository>().FindAll().Count);
                login.Close();
            });
        }

        [Fact]
        public void SenhaErradaNaoGuardaUsuarioEMostraAMensagemDaPlataforma()
        {
            Janelas.Executar(() =>
            {
                var login = Entrar("errada");

                Assert.Null(UsuarioIntegracao.Repository.Find());
                // The platform's refusal text reaches the user in a message box, which Janelas
                // recorded and answered.
                Assert.Contains("Login ou senha inválidos.", Janelas.Mensagens);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Close();
            });
        }

        [Fact]
        public void HistoricoListaAsExecucoesEMostraOLog()
        {
            Janelas.Executar(() =>
            {
                // Logging in here only provides the stored user and the synced contracts, so the
                // window is closed at once.
                Entrar(Ambiente.Senha).Close();
                var url = Contrato.Repository.Find(c => c.Nome == "Turma").Url;
                // Sending an empty data list for the Turma contract leaves one history for that
                // contract. Its log is the text that says sending was blocked for "Turmas" because
                // there were no records.
                ObjectFactory.GetObject<IControleSincronizacaoService>().SincronizarDados(new ControleSincronizacao().SetNome("Turmas").SetContrato(url).SetDados(new object[0]));
                // The log window opened by btnVerLog is recorded and cancelled. The text of its
                // text boxes and labels, joined by new lines, becomes one entry in Mensagens.
                Janelas.Fechar.Add(typeof(FrmVerLogControleSincronizacao));

                var historico = ObjectFactory.GetObject<FrmConHistoricoSincronizacao>();
                historico.Show();
                var grade = Controle<DataGridView>(historico, "dgvHistoricos");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("Turma", grade.Rows[0].Cells["ContratoDesc"].Value);
                Controle<Button>(historico, "btnVerLog").PerformClick();

                // Single also proves that no other dialog was recorded. Contains is needed because
                // the entry joins every text of the log window.
                Assert.Contains(string.Format(ImplantacaoResources.controle_envio_bloqueado_sem_registro, "Turmas"), Janelas.Mensagens.Single());
                historico.Close();
            });
        }

        [Fact]
        public void InformacoesESairDoAmbiente()
        {
            Janelas.Executar(() =>
            {
                Entrar(Ambiente.Senha).Close();
                var info = ObjectFactory.GetObject<FrmInfoIntegrador>();
                info.Show();
                var texto = Controle<Label>(info, "lblInfo").Text;
                Assert.Contains(plataforma.BaseAddress, texto);
                Assert.Contains("1.8.0.0", texto);
                info.Close();

                // Any login window that opens from here on is cancelled, so the main window cannot
                // stay open behind it.
                Janelas.Fechar.Add(typeof(FrmLogin));
                var principal = ObjectFactory.GetObject<FrmPrincipal>();
                principal.Show();
                Application.DoEvents();
                ((ToolStripMenuItem)Controle<MenuStrip>(principal, "menuPrincipal").Items[2]).DropDownItems["menuSair"].PerformClick();

                // The logoff confirmation is the first message, and Janelas answers it with the
                // default Yes. After that the stored user is gone and the main window is disposed.
                Assert.Equal(ImplantacaoResources.comum_confirmacao_logoff, Janelas.Mensagens.First());
                Assert.Null(UsuarioIntegracao.Repository.Find());
                Assert.True(principal.IsDisposed);
            });
        }
    }
}
