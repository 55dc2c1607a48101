using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Alvetia.Gaia.Utils;
using Spring.Context.Support;
using Zentedor.Implantacao.Forms.Config;
using Zentedor.Implantacao.Repository.Migrations;
using Zentedor.Implantacao.Repository.Sincronizacao.NHibernate;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Config;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Forms
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Iniciar(ConfigurationManager.ConnectionStrings["Implantacao"].ConnectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ImplantacaoResources.comum_erro_inicializacao_sistema + Environment.NewLine + ex.Message,
                    ImplantacaoResources.comum_nome_sistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(FormFactory.FrmPrincipal);
        }

        /// <summary>
        /// Brings the local database to the latest migration, builds the object container over it
        /// (IntegracaoConfiguration with its XML, and the scanned services, repositories and forms),
        /// sets up the object maps and closes the sync runs left open.
        /// </summary>
        public static void Iniciar(string connectionString)
        {
            Runner.MigrateToLatest(connectionString);
            var context = new CodeConfigApplicationContext(new Dictionary<string, string> { { "ConnectionString", connectionString } });
            context.Scan(typeof(IntegracaoConfiguration).Assembly, typeof(ContratoRepositoryNHibernate).Assembly, typeof(Program).Assembly);
            ObjectFactory.Context = context;
            AutoMapperConfig.CreateMaps();
            ObjectFactory.GetObject<IHistoricoSincronizacaoService>().FinalizarHistoricosPendentes();
        }
    }
}
