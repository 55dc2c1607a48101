/*
 * Checks that contracts, sync histories with their errors, integration users and parameters are
 * written to the local database and read back. Writes go through the entities' own SaveOrUpdate.
 * Reads use the static Repository members or repositories resolved from ObjectFactory. Filtering
 * of histories by period, result and contract goes through HistoricoSincronizacaoViewModel, where
 * unset fields apply no filter.
 */
using System;
using System.Linq;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Utils;
using Xunit;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// The local database through the entities' own repositories, resolved from the container.
    /// </summary>
    public class PersistenciaTests
    {
        public PersistenciaTests()
        {
            // xUnit creates a new instance for each test, so this reset runs before every test and
            // keeps one test's rows out of the next.
            Ambiente.Limpo();
        }

        /// <summary>
        /// Every field is derived from the name. For "Aluno" this gives Url "api/Aluno", Detalhes
        /// "Contrato Aluno" and IdIntegracao "Aluno". The saved contract is returned so that
        /// histories can refer to it.
        /// </summary>
        private static Contrato NovoContrato(string nome)
        {
            var contrato = new Contrato { Nome = nome, Url = "api/" + nome, Detalhes = "Contrato " + nome, IdIntegracao = nome };
            contrato.SaveOrUpdate();
            return contrato;
        }

        [Fact]
        public void ContratoGuardaHistoricoComSeusErros()
        {
            var contrato = NovoContrato("Aluno");
            var historico = new HistoricoSincronizacao(contrato);
            historico.SetLog("Falhou").SetErros(new[] { "Linha 2: sem nome", "Linha 1: sem RA" }).Finalizar().SaveOrUpdate();

            Assert.Equal(contrato, Contrato.Repository.FindById(contrato.Id));
            var repositorio = ObjectFactory.GetObjectSingleType<IHistoricoSincronizacaoRepository>();
            var lido = repositorio.FindAll(new HistoricoSincronizacaoViewModel()).Single();
            Assert.Equal("Aluno", lido.ContratoDesc);
            // A finished history that carries errors reads back as NAO_OK. Finalizar also set the
            // end time that is checked below.
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, lido.Resultado);
            Assert.Equal("Falhou", lido.Log);
            Assert.NotNull(lido.FimExecucao);
            Assert.Equal(new[] { "Linha 1: sem RA", "Linha 2: sem nome" }, repositorio.FindAllErros(lido).Select(e => e.Valor));
        }

        [Fact]
        public void UsuarioIntegracaoGuardadoEEncontrado()
        {
            // The reset leaves no integration user, so Find returns null until the first save.
            Assert.Null(UsuarioIntegracao.Repository.Find());

            new UsuarioIntegracao { Login = "ana", NomeCompleto = "Ana", Endereco = "http://plataforma/", Token = "t1" }.SaveOrUpdate();

            var usuario = UsuarioIntegracao.Repository.Find();
            Assert.Equal("ana", usuario.Login);
            Assert.Equal("http://plataforma/", usuario.Endereco);
            Assert.Equal("t1", usuario.Token);
        }

        [Fact]
        public void HistoricosFiltradosPorPeriodoResultadoEContrato()
        {
            var aluno = NovoContrato("Aluno");
            var turma = NovoContrato("Turma");
            new HistoricoSincronizacao(aluno).ConfirmarEnvioComSucesso().SaveOrUpdate();
            new HistoricoSincronizacao(aluno).ComErro().SaveOrUpdate();
            new HistoricoSincronizacao(turma).ConfirmarEnvioComSucesso().SaveOrUpdate();
            // This moves only the NAO_OK history into the month queried below, so the two-ended
            // period filter finds exactly that one. The other two keep the start time they were
            // created with.
            Ambiente.Sql("UPDATE HistoricoSincronizacao SET InicioExecucao = '2026-01-10 08:00:00' WHERE Resultado = 'NAO_OK'");
            var repositorio = ObjectFactory.GetObjectSingleType<IHistoricoSincronizacaoRepository>();

            var janeiro = repositorio.FindAll(new HistoricoSincronizacaoViewModel { InicioExecucao = new DateTime(2026, 1, 1), FimExecucao = new DateTime(2026, 1, 31) });
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, janeiro.Single().Resultado);
            // A period with one end only is no filter.
            Assert.Equal(3, repositorio.FindAll(new HistoricoSincronizacaoViewModel { InicioExecucao = new DateTime(2026, 1, 1) }).Count);
            // Two of the three histories were confirmed as sent, one for each contract.
            Assert.Equal(2, repositorio.FindAll(new HistoricoSincronizacaoViewModel { Resultado = ResultadoHistoricoSincronizacao.OK }).Count);
            // Filtering by contract uses only the Id of the nested view model. Turma has one
            // history and Aluno has two.
            Assert.Equal(new[] { "Turma" }, repositorio.FindAll(new HistoricoSincronizacaoViewModel { Contrato = new ContratoViewModel { Id = turma.Id } }).Select(h => h.ContratoDesc));
            Assert.Equal(2, repositorio.FindAll(new HistoricoSincronizacaoViewModel { Contrato = new ContratoViewModel { Id = aluno.Id } }).Count);
        }

        [Fact]
        public void ParametroGuardadoEEncontradoPeloNome()
        {
            new Parametro { Nome = "ACADEMICO_LABEL_TURMA", Descricao = "Rótulo", Valor = "Classe", Tipo = TipoCampoParametro.TEXTO_SIMPLES }.SaveOrUpdate();

            var parametro = Parametro.Repository.Find(p => p.Nome == "ACADEMICO_LABEL_TURMA");
            Assert.Equal("Classe", parametro.Valor);
            Assert.Equal(TipoCampoParametro.TEXTO_SIMPLES, parametro.Tipo);
            // Find with a predicate returns null when no row matches, as here for a name that was
            // never saved.
            Assert.Null(Parametro.Repository.Find(p => p.Nome == "ACADEMICO_LABEL_SERIE"));
        }
    }
}
