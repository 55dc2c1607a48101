/*
 * Brings a SQLite database up to its newest schema. It builds a short-lived FluentMigrator service
 * container, scans the assembly that contains ImplantacaoMigration1 for migrations, and runs the
 * pending ones inside a scope.
 */
using Zentedor.Implantacao.Migrations.Aquaman;
using FluentMigrator.Runner;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Reflection;

namespace Zentedor.Implantacao.Repository.Migrations
{
    public static class Runner
    {
        public static void MigrateToLatest(string connectionString)
        {
            var assembly = Assembly.GetAssembly(typeof(ImplantacaoMigration1));

            // Every command gets a 60-second timeout. The container is disposed when the method
            // returns.
            using var services = new ServiceCollection()
                .AddFluentMigratorCore()
                .ConfigureRunner(runner => runner.AddSQLite()
                    .WithGlobalConnectionString(connectionString)
                    .WithGlobalCommandTimeout(TimeSpan.FromSeconds(60))
                    .ScanIn(assembly).For.Migrations())
                .BuildServiceProvider(false);

            using (var scope = services.CreateScope())
            {
                // MigrateUp applies, in version order, each migration not yet recorded as applied
                // and skips the rest.
                scope.ServiceProvider.GetRequiredService<IMigrationRunner>().MigrateUp();
            }
        }
    }
}
