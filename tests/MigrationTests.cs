using System;
using System.Collections.Generic;
using System.IO;
using FluentMigrator.Runner;
using Microsoft.Extensions.DependencyInjection;
using Mono.Data.Sqlite;
using Xunit;
using Zentedor.Implantacao.Migrations.Aquaman;

namespace Zentedor.Implantacao.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void Migration1CreatesTheLocalTables()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var connectionString = "Data Source=" + file;
            var services = new ServiceCollection().AddFluentMigratorCore()
                .ConfigureRunner(rb => rb.AddSQLite().WithGlobalConnectionString(connectionString)
                    .ScanIn(typeof(ImplantacaoMigration1).Assembly).For.Migrations())
                .BuildServiceProvider(false);
            using (var scope = services.CreateScope())
                scope.ServiceProvider.GetRequiredService<IMigrationRunner>().MigrateUp();

            var expected = new Dictionary<string, string[]>
            {
                { "Parametro", new[] { "Id", "Nome", "Descricao", "Valor", "Tipo" } },
                { "Contrato", new[] { "Id", "Nome", "Url", "Detalhes", "PrimeiraSincronizacao", "UltimaSincronizacao", "IdIntegracao" } },
                { "HistoricoSincronizacao", new[] { "Id", "InicioExecucao", "FimExecucao", "Log", "Resultado", "VersaoAplicacao", "Tentativas", "Contrato_id" } },
                { "ErroSincronizacao", new[] { "Id", "Valor", "Historico_id" } },
                { "UsuarioIntegracao", new[] { "Id", "Login", "NomeCompleto", "Endereco", "Token" } },
            };
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                foreach (var table in expected)
                {
                    var columns = new List<string>();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "PRAGMA table_info(" + table.Key + ")";
                        using (var reader = command.ExecuteReader())
                            while (reader.Read())
                                columns.Add(reader.GetString(1));
                    }
                    Assert.Equal(table.Value, columns);
                }
            }
        }
    }
}
