using Zentedor.Implantacao.Migrations.Aquaman;
using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Announcers;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Processors.SQLite;
using System.Diagnostics;
using System.Reflection;

namespace Zentedor.Implantacao.Repository.Migrations
{
    public static class Runner
    {
        /// <summary>
        /// Applies every pending migration in the assembly to the SQLite database. It is meant to
        /// run before any session uses the schema.
        /// </summary>
        public static void MigrateToLatest(string connectionString)
        {
            var announcer = new TextWriterAnnouncer(s => Debug.WriteLine(s));

            // The assembly is located through ImplantacaoMigration1, so new migrations must live
            // in that same assembly.
            var assembly = Assembly.GetAssembly(typeof(ImplantacaoMigration1));
            var runnerContext = new RunnerContext(announcer);

            // The changes are really executed, not previewed. Each command has a 60-second
            // timeout.
            var options = new MigrationOptions { PreviewOnly = false, Timeout = 60 };
            var factory = new SqliteProcessorFactory();
            var processor = factory.Create(connectionString, announcer, options);

            var migrationRunner = new MigrationRunner(assembly, runnerContext, processor);

            migrationRunner.MigrateUp(true);
        }

        /// <summary>
        /// A minimal options object that FluentMigrator's processor factory requires.
        /// </summary>
        public class MigrationOptions : IMigrationProcessorOptions
        {
            public bool PreviewOnly { get; set; }

            public string ProviderSwitches { get; set; }

            public int Timeout { get; set; }
        }
    }
}
