/*
 * Defines database schema version 1 for FluentMigrator. Up builds a parameter table and then the
 * synchronization tables: each contract has a history of runs, each run has its recorded errors,
 * and integration users are kept alongside. The foreign keys link the synchronization tables in a
 * chain, which fixes the order in which they must be created.
 */
using FluentMigrator;
using System;

namespace Zentedor.Implantacao.Migrations.Aquaman
{
    /// <summary>
    /// The FluentMigrator runner records version 1 once Up has run, so a database already at
    /// version 1 skips this class.
    /// </summary>
    [Migration(1)]
    public class ImplantacaoMigration1 : Migration
    {
        public override void Up()
        {
            // The two groups share no foreign keys, so their order here does not matter, but the
            // order inside the second group does.
            CriarTabelasComum();
            CriarTabelasSincronizacao();
        }

        public override void Down()
        {
        }

        private void CriarTabelasComum()
        {
             // Nome is unique, so each parameter name appears once, and Tipo becomes TEXTO_SIMPLES
             // when an insert leaves it out.
             Create.Table("Parametro")
                .WithColumn("Id").AsInt32().Unique().Identity().PrimaryKey().NotNullable()
                .WithColumn("Nome").AsString(255).NotNullable().Unique()
                .WithColumn("Descricao").AsString(255).Nullable()
                .WithColumn("Valor").AsString(int.MaxValue).NotNullable()
                .WithColumn("Tipo").AsString(255).NotNullable().WithDefaultValue("TEXTO_SIMPLES");
        }

        private void CriarTabelasSincronizacao()
        {
            // Contrato must exist before HistoricoSincronizacao is created, because that table's
            // Contrato_id foreign key points to Contrato.Id.
            Create.Table("Contrato")
                .WithColumn("Id").AsInt32().Unique().Identity().PrimaryKey().NotNullable()
                .WithColumn("Nome").AsString(255).NotNullable().Unique()
                .WithColumn("Url").AsString(500).Nullable()
                .WithColumn("Detalhes").AsString(int.MaxValue).NotNullable()
                .WithColumn("PrimeiraSincronizacao").AsDateTime().Nullable()
                .WithColumn("UltimaSincronizacao").AsDateTime().Nullable()
                .WithColumn("IdIntegracao").AsString(500).Nullable();

            Create.Table("HistoricoSincronizacao")
                .WithColumn("Id").AsInt32().Unique().Identity().PrimaryKey().NotNullable()
                .WithColumn("InicioExecucao").AsDateTime().NotNullable()
                .WithColumn("FimExecucao").AsDateTime().Nullable()
                .WithColumn("Log").AsString(500).Nullable()
                .WithColumn("Resultado").AsString(255).NotNullable()
                .WithColumn("VersaoAplicacao").AsString(255).NotNullable()
                .WithColumn("Tentativas").AsInt32().NotNullable()
                .WithColumn("Contrato_id").AsInt32().ForeignKey("Contrato", "Id").NotNullable().Indexed();

            // Must come after HistoricoSincronizacao, since Historico_id references that table's
            // Id, which ties each error to one run.
            Create.Table("ErroSincronizacao")
                .WithColumn("Id").AsInt32().Unique().Identity().PrimaryKey().NotNullable()
                .WithColumn("Valor").AsString(500).NotNullable()
                .WithColumn("Historico_id").AsInt32().ForeignKey("HistoricoSincronizacao", "Id").NotNullable().Indexed();

            // Login is unique, so there is one row per login, and no other table references this
            // one.
            Create.Table("UsuarioIntegracao")
                .WithColumn("Id").AsInt32().Unique().Identity().PrimaryKey().NotNullable()
                .WithColumn("Login").AsString(255).NotNullable().Unique()
                .WithColumn("NomeCompleto").AsString(255).NotNullable()
                .WithColumn("Endereco").AsString(500).NotNullable()
                .WithColumn("Token").AsString(500).NotNullable();
        }
    }
}
