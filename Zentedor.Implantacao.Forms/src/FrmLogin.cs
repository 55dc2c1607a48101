/*
 * Lays out three fields and a button in a two-column grid, and on Entrar validates the input,
 * posts it to the environment's login endpoint and checks the reply. Only a successful reply is
 * stored and followed by the two syncs, each run behind a wait window. The window closes with OK
 * only after both syncs return.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Domain.Comum;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Acesso;
using Zentedor.Implantacao.Service.Comum;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Sign-in to a platform environment (address, login and password). The platform's reply becomes
    /// the stored integration user; then the parameters and the contracts are fetched.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmLogin : Form
    {
        private readonly TextBox txtEndereco = new TextBox { Name = "txtEndereco" };
        private readonly TextBox txtLogin = new TextBox { Name = "txtLogin" };
        private readonly TextBox txtSenha = new TextBox { Name = "txtSenha", UseSystemPasswordChar = true };

        public FrmLogin()
        {
            Text = ImplantacaoResources.comum_nome_sistema;
            Icon = ImplantacaoResources.Favicon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 170);

            var campos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Each pair adds its label and then its text box, so in the two-column grid each label
            // sits left of its field.
            foreach (var campo in new[] { Tuple.Create("Endereço", txtEndereco), Tuple.Create("Login", txtLogin), Tuple.Create("Senha", txtSenha) })
            {
                campos.Controls.Add(new Label { Text = campo.Item1, AutoSize = true, Anchor = AnchorStyles.Left });
                campo.Item2.Dock = DockStyle.Fill;
                campos.Controls.Add(campo.Item2);
            }
            var btnEntrar = new Button { Name = "btnEntrar", Text = "Entrar", Anchor = AnchorStyles.Right };
            btnEntrar.Click += (s, e) => Entrar();
            // The empty label fills the first column so the button lands in the second, under the
            // fields.
            campos.Controls.Add(new Label());
            campos.Controls.Add(btnEntrar);
            Controls.Add(campos);
            // Enter in any field triggers Entrar.
            AcceptButton = btnEntrar;
        }

        [Autowired]
        public IUsuarioIntegracaoService UsuarioIntegracaoService { get; set; }

        [Autowired]
        public IParametroImplantacaoService ParametroImplantacaoService { get; set; }

        [Autowired]
        public IContratoService ContratoService { get; set; }

        private void Entrar()
        {
            // The password is not trimmed, since its spaces may be part of it.
            var login = new LoginIntegracaoViewModel { Endereco = txtEndereco.Text.Trim(), Login = txtLogin.Text.Trim(), Senha = txtSenha.Text };
            var erros = login.Validate();
            if (erros.Any())
            {
                this.ShowMessageError(string.Join(Environment.NewLine, erros.Select(e => e.ErrorMessage)));
                return;
            }

            var endereco = login.Endereco.EndsWith("/") ? login.Endereco : login.Endereco + "/";
            var resposta = ApiUtils.SendPostJson<LoginRespostaViewModel>(endereco + "api/login", login);
            // A null reply is reported as a failure to send the request to that address.
            if (resposta == null)
            {
                this.ShowMessageError(string.Format(ImplantacaoResources.comum_erro_envio_requisicao, endereco));
                return;
            }
            if (resposta.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
            {
                this.ShowMessageError(resposta.MensagemRetorno);
                return;
            }
            // The user is stored before the syncs run.
            UsuarioIntegracaoService.CriarNovo(resposta);

            // ShowDialog blocks until Processo ends, so contracts are fetched only after the
            // parameters; the same window is shown again with new text and work.
            var aguarde = new FrmLoading { ExibirErro = true, Texto = ImplantacaoResources.sincronizacao_aguarde_parametros, Processo = ParametroImplantacaoService.Sincronizar };
            aguarde.ShowDialog(this);
            aguarde.Texto = ImplantacaoResources.sincronizacao_aguarde_contratos;
            aguarde.Processo = () => ContratoService.Sincronizar(true);
            aguarde.ShowDialog(this);
            // Setting DialogResult on a modal form closes it and returns OK to its caller.
            DialogResult = DialogResult.OK;
        }
    }
}
