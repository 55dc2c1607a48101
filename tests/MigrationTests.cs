using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;
using Zentedor.Implantacao.Repository.Migrations;

namespace Zentedor.Implantacao.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void Migration1CreatesTheLocalTables()
        {
            var arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "migracao-testes.db");
            // Deleting the file first means every run starts from an empty database and applies
            // the migrations from the beginning. File.Delete does nothing when the file is absent.
            File.Delete(arquivo);
            var connectionString = "Data Source=" + arquivo;
            Runner.MigrateToLatest(connectionString);
            // A second run finds nothing left to apply.
            Runner.MigrateToLatest(connectionString);

            // Order matters here. Assert.Equal compares each list position by position, so a
            // column in a different place fails the test as surely as a missing one.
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
                        // Column 1 of each table_info row is the column name. A table that does
                        // not exist returns no rows, and its empty list then fails the comparison.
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
