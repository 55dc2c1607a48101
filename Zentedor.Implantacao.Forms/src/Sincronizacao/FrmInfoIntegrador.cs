/*
 * Shows the stored integration user's environment, login and name, together with the version of
 * the service assembly, in a single label. The two other forms in this file are titled windows
 * that have an icon but no controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Config;

namespace Zentedor.Implantacao.Forms.Sincronizacao
{
    /// <summary>
    /// The stored integration user (environment address, login and name) and the program's version.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmInfoIntegrador : Form
    {
        private readonly Label lblInfo = new Label { Name = "lblInfo", Dock = DockStyle.Fill, Padding = new Padding(15) };

        public FrmInfoIntegrador()
        {
            Text = "Informações";
            Icon = ImplantacaoResources.Favicon;
            Controls.Add(lblInfo);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The user is read when the form loads, not when it is built, so each opening shows
            // the user stored at that moment; if no user is stored, every field shows "-".
            var usuario = UsuarioIntegracao.Repository.Find();
            // The version shown belongs to the assembly that holds IntegracaoConfiguration, not to
            // this forms assembly.
            lblInfo.Text = string.Format("Ambiente: {0}\r\nLogin: {1}\r\nNome: {2}\r\n\r\nVersão: {3}",
                usuario == null ? "-" : usuario.Endereco, usuario == null ? "-" : usuario.Login, usuario == null ? "-" : usuario.NomeCompleto,
                typeof(IntegracaoConfiguration).Assembly.GetName().Version);
        }
    }

    /// <summary>
    /// Connection data window; the code gives it no content.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmTesteDados : Form
    {
        public FrmTesteDados()
        {
            Text = "Teste de dados";
            Icon = ImplantacaoResources.Favicon;
        }
    }
}

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Security window; the code gives it no content.
    /// </summary>
    [Component, Scope(ObjectScope.Prototype)]
    public class FrmSeguranca : Form
    {
        public FrmSeguranca()
        {
            Text = "Segurança";
            Icon = ImplantacaoResources.Favicon;
        }
    }
}
