using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Alvetia.Gaia.Utils;
using Mono.Data.Sqlite;
using Plataforma;
using Xunit;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Forms;
using Zentedor.Implantacao.Service.Sincronizacao;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// One environment for the whole test run, as the program has one per process: the program's start
    /// (Program.Iniciar) over a new SQLite file, a display for the windows, and the platform stand-in on a
    /// free loopback port with the user "implantacao" / "senha123".
    /// </summary>
    public static class Ambiente
    {
        public const string Login = "implantacao";
        public const string Senha = "senha123";

        private static readonly Lazy<PlataformaServer> plataforma = new Lazy<PlataformaServer>(Iniciar);

        public static string ConnectionString { get; private set; }

        public static PlataformaServer Plataforma { get { return plataforma.Value; } }

        private static PlataformaServer Iniciar()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "implantacao-testes.db");
            File.Delete(arquivo);
            ConnectionString = "Data Source=" + arquivo;
            Janelas.Iniciar();
            Zentedor.Implantacao.Forms.Program.Iniciar(ConnectionString);

            var server = new PlataformaServer(PortaLivre(), new Dictionary<string, string> { { Login, Senha } },
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plataforma.json"));
            server.Start();
            return server;
        }

        /// <summary>
        /// Starts the environment with an empty database.
        /// </summary>
        public static PlataformaServer Limpo()
        {
            var server = Plataforma;
            Sql("DELETE FROM ErroSincronizacao; DELETE FROM HistoricoSincronizacao; DELETE FROM Contrato; DELETE FROM Parametro; DELETE FROM UsuarioIntegracao;");
            return server;
        }

        /// <summary>
        /// Signs in to the stand-in and stores the user, as the login window does.
        /// </summary>
        public static void Conectar()
        {
            var resposta = Zentedor.Implantacao.Service.Acesso.ApiUtils.SendPostJson<LoginRespostaViewModel>(Plataforma.BaseAddress + "api/login",
                new LoginIntegracaoViewModel { Login = Login, Senha = Senha, Endereco = Plataforma.BaseAddress });
            ObjectFactory.GetObject<IUsuarioIntegracaoService>().CriarNovo(resposta);
        }

        public static void Sql(string sql)
        {
            using (var connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        public static int PortaLivre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
