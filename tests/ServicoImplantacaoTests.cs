/*
 * Runs the program's platform services from ObjectFactory against the server that Ambiente
 * returns. The tests cover replacing and removing the login user, syncing parameters and
 * contracts, sending a tree of sync controls, retries on failure, and closing stale histories.
 * Ambiente.Conectar comes before the calls that need a logged-in user. The tests read and change
 * the server's Parametros, Contratos and Alunos lists. Where a test removes an entry, it puts it
 * back in a finally block so the server's lists are whole again for later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Utils;
using Alvetia.Gaia.Utils.Comum;
using Xunit;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Domain.ViewModel.Importacao;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Comum;
using Zentedor.Implantacao.Service.Sincronizacao;

namespace Zentedor.Implantacao.Tests
{
    /// <summary>
    /// The program's work with the platform (Zentedor.Implantacao.Service), from the container, against the stand-in.
    /// </summary>
    public class ServicoImplantacaoTests
    {
        /// <summary>
        /// Limpo both resets the environment and returns the server. As a field initializer, it
        /// runs once for each test, because xUnit creates a new instance per test.
        /// </summary>
        private readonly Plataforma.PlataformaServer plataforma = Ambiente.Limpo();

        private static IList<HistoricoSincronizacaoViewModel> Historicos()
        {
            // An empty filter view model applies no filter, so this returns every stored history.
            return ObjectFactory.GetObjectSingleType<IHistoricoSincronizacaoRepository>().FindAll(new HistoricoSincronizacaoViewModel());
        }

        /// <summary>
        /// The contract is found by its local name, so contracts must have been synced or saved
        /// first. The control refers to its contract only by URL.
        /// </summary>
        private static ControleSincronizacao Controle(string nome, string contrato, IList<object> dados)
        {
            var url = Contrato.Repository.Find(c => c.Nome == contrato).Url;
            return new ControleSincronizacao().SetNome(nome).SetContrato(url).SetDados(dados);
        }

        [Fact]
        public void UsuarioDoLoginSubstituiOAnteriorEExcluirAtualRemove()
        {
            var servico = ObjectFactory.GetObject<IUsuarioIntegracaoService>();
            Ambiente.Conectar();
            var primeiro = UsuarioIntegracao.Repository.Find();
            // Connecting again replaces the stored user. The new token differs from the first,
            // which shows that the old row was not kept.
            Ambiente.Conectar();

            var atual = UsuarioIntegracao.Repository.Find();
            Assert.Equal(Ambiente.Login, atual.Login);
            Assert.Equal(plataforma.BaseAddress, atual.Endereco);
            Assert.NotEqual(primeiro.Token, atual.Token);

            // A reply without address or token cannot be stored: the whole replacement is undone.
            Assert.ThrowsAny<Exception>(() => servico.CriarNovo(new LoginRespostaViewModel { Login = "outro", Nome = "Outro" }));
            // The token is unchanged, which shows that the earlier user survived the failed
            // replacement.
            Assert.Equal(atual.Token, UsuarioIntegracao.Repository.Find().Token);

            servico.ExcluirAtual();
            Assert.Null(UsuarioIntegracao.Repository.Find());
        }

        [Fact]
        public void ParametrosSincronizadosDaPlataforma()
        {
            Ambiente.Conectar();
            var servico = ObjectFactory.GetObject<IParametroImplantacaoService>();
            servico.Sincronizar();
            // Running the sync twice must not duplicate anything: the total count checked below
            // stays at five.
            servico.Sincronizar();

            var nomes = new[] { "ADMINISTRACAO_SEGMENTO_ACADEMICO", "ACADEMICO_LABEL_SERIE", "ACADEMICO_LABEL_CICLO", "ACADEMICO_LABEL_ALUNO", "ACADEMICO_LABEL_TURMA" };
            foreach (var nome in nomes)
            {
                var local = Parametro.Repository.Find(p => p.Nome == nome);
                Assert.Equal(plataforma.Parametros.Single(p => p.Nome == nome).Valor, local.Valor);
                Assert.Equal(TipoCampoParametro.TEXTO_SIMPLES, local.Tipo);
            }
            // Five names and five rows in total, so the local table holds exactly the synced
            // parameters.
            Assert.Equal(5, Parametro.Repository.FindAll(new Order<Parametro>("Nome")).Count);

            var ciclo = plataforma.Parametros.Single(p => p.Nome == "ACADEMICO_LABEL_CICLO");
            // With one expected parameter missing on the server, Sincronizar throws an
            // IntegracaoException. Its message begins with the parameter sync error text.
            plataforma.Parametros.Remove(ciclo);
            try
            {
                var erro = Assert.Throws<IntegracaoException>(() => servico.Sincronizar());
                Assert.StartsWith(ImplantacaoResources.comum_erro_sincronizar_parametros, erro.Message);
            }
            finally
            {
                // Restored in finally so the server's list is whole again even when an assertion
                // above fails.
                plataforma.Parametros.Add(ciclo);
            }
        }

        [Fact]
        public void ContratosSincronizadosComAPlataforma()
        {
            Ambiente.Conectar();
            var servico = ObjectFactory.GetObject<IContratoService>();
            servico.Sincronizar(true);
            var nomes = plataforma.Contratos.Select(c => c.Nome).OrderBy(n => n).ToList();
            var contratos = ObjectFactory.GetObjectSingleType<IContratoRepository>();
            // Local contracts come back ordered by name, matching the sorted names from the
            // server.
            Assert.Equal(nomes, contratos.FindAll().Select(c => c.Nome));
            Assert.Equal(plataforma.Contratos.Single(c => c.Nome == "Turma").Url, Contrato.Repository.Find(c => c.Nome == "Turma").Url);

            var mensagem = plataforma.Contratos.Single(c => c.Nome == "Mensagem");
            plataforma.Contratos.Remove(mensagem);
            try
            {
                // Within the hour only a forced sync asks the platform again.
                servico.Sincronizar(false);
                Assert.Equal(nomes.Count, contratos.FindAll().Count);
                servico.Sincronizar(true);
                // The forced sync deletes the local contract that the server no longer lists.
                Assert.Null(Contrato.Repository.Find(c => c.Nome == "Mensagem"));
                Assert.Equal(nomes.Count - 1, contratos.FindAll().Count);
            }
            finally
            {
                plataforma.Contratos.Add(mensagem);
            }

            // Storing a user whose token the server refuses makes a forced contract sync throw
            // IntegracaoException.
            ObjectFactory.GetObject<IUsuarioIntegracaoService>().CriarNovo(new LoginRespostaViewModel { Login = "x", Nome = "X", Endereco = plataforma.BaseAddress, Token = "invalido" });
            Assert.Throws<IntegracaoException>(() => servico.Sincronizar(true));
        }

        [Fact]
        public void ArvoreDeControlesEnviadaComHistoricoPorControle()
        {
            Ambiente.Conectar();
            ObjectFactory.GetObject<IContratoService>().Sincronizar(true);
            var aluno = new AlunoImplantacaoApiViewModel { registroAcademico = "RA1", nome = "Ana Souza", dataNascimento = new DateTime(2010, 5, 1), sexo = 'F', ativo = true };
            // Builds a two-level tree. The root is Alunos with one student at order 1. Turmas,
            // with no data, is its child at order 2, and the link is set both from the child and
            // in the root's Controles.
            var raiz = Controle("Alunos", "Aluno", new List<object> { aluno }).SetOrdem(1);
            var turmas = Controle("Turmas", "Turma", new List<object>()).SetOrdem(2).SetControlePai(raiz);
            raiz.Controles.Add(turmas);
            var progresso = new List<string>();

            // The callback receives each control's contract name as the control is processed,
            // parent first. The call returns true when the whole tree was handled.
            Assert.True(ObjectFactory.GetObject<IControleSincronizacaoService>().SincronizarDados(new[] { raiz }, progresso.Add));

            Assert.Equal(new[] { "Aluno", "Turma" }, progresso);
            Assert.Equal("Ana Souza", plataforma.Alunos.Single(a => a.RegistroAcademico == "RA1").Nome);
            var historicos = Historicos();
            var enviado = historicos.Single(h => h.ContratoDesc == "Aluno");
            Assert.Equal(ResultadoHistoricoSincronizacao.OK, enviado.Resultado);
            // The control with data was sent in one attempt and finished with OK.
            Assert.Equal(1, enviado.Tentativas);
            Assert.NotNull(enviado.FimExecucao);
            // The control without data still gets a history of its own, marked as not sent for
            // lack of records.
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_ENVIADO_POR_FALTA_REGISTROS, historicos.Single(h => h.ContratoDesc == "Turma").Resultado);
        }

        [Fact]
        public void EnvioComErroDaPlataformaOuSemConexaoTentaDuasVezes()
        {
            Ambiente.Conectar();
            ObjectFactory.GetObject<IContratoService>().Sincronizar(true);
            var servico = ObjectFactory.GetObject<IControleSincronizacaoService>();
            var dados = new List<object> { new AlunoImplantacaoApiViewModel { registroAcademico = "RA2", nome = "Rui" } };
            var usuarios = ObjectFactory.GetObject<IUsuarioIntegracaoService>();

            // Rows the platform rejects: one attempt, and the run keeps each of the platform's row errors.
            var linhas = new List<object> { new AlunoImplantacaoApiViewModel { nome = "Eva" }, new AlunoImplantacaoApiViewModel { registroAcademico = "RA3" } };
            // The platform answered, so the call returns true even though both rows were rejected.
            // The run is stored as NAO_OK after one attempt, with a log of 2 rows received and 2
            // with errors.
            Assert.True(servico.SincronizarDados(Controle("Alunos", "Aluno", linhas)));
            var rejeitado = Historicos().Single();
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, rejeitado.Resultado);
            Assert.Equal(1, rejeitado.Tentativas);
            Assert.Equal("2 registro(s) recebido(s), 2 com erro.", rejeitado.Log);
            var erros = ObjectFactory.GetObjectSingleType<IHistoricoSincronizacaoRepository>().FindAllErros(rejeitado).Select(e => e.Valor);
            // Each row lacks a different required field. The platform's row errors come back
            // ordered by line.
            Assert.Equal(new[] { "Linha 1: campo obrigatório 'registroAcademico' não informado.", "Linha 2: campo obrigatório 'nome' não informado." }, erros);

            // With a token the server refuses, the call returns false. The run records two
            // attempts and keeps the platform's message as its log.
            usuarios.CriarNovo(new LoginRespostaViewModel { Login = "x", Nome = "X", Endereco = plataforma.BaseAddress, Token = "invalido" });
            Assert.False(servico.SincronizarDados(Controle("Alunos", "Aluno", dados)));
            var recusado = Historicos().Single(h => h.Id != rejeitado.Id);
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, recusado.Resultado);
            Assert.Equal(2, recusado.Tentativas);
            Assert.Equal("Token inválido.", recusado.Log);

            // The user's address now points at the port that Ambiente.PortaLivre returns. That run
            // also fails and records two attempts.
            usuarios.CriarNovo(new LoginRespostaViewModel { Login = "x", Nome = "X", Endereco = "http://127.0.0.1:" + Ambiente.PortaLivre() + "/", Token = "t" });
            Assert.False(servico.SincronizarDados(Controle("Alunos", "Aluno", dados)));
            var semConexao = Historicos().Single(h => h.Id != rejeitado.Id && h.Id != recusado.Id);
            Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, semConexao.Resultado);
            Assert.Equal(2, semConexao.Tentativas);

            // A URL that matches no local contract makes SincronizarDados throw
            // IntegracaoException instead of returning false.
            var semContrato = new ControleSincronizacao().SetNome("Alunos").SetContrato("api/inexistente").SetDados(dados);
            Assert.Throws<IntegracaoException>(() => servico.SincronizarDados(semContrato));
        }

        [Fact]
        public void HistoricosAbertosHaDoisDiasSaoEncerrados()
        {
            // The contract is saved directly, without the platform, because this test only
            // concerns histories.
            var contrato = new Contrato { Nome = "Aluno", Url = "api/aluno", Detalhes = "-" };
            contrato.SaveOrUpdate();
            var antigo = new HistoricoSincronizacao(contrato);
            antigo.SaveOrUpdate();
            // Three histories are created: one left open, one finalized, and one left open that
            // stays recent.
            var reenvio = new HistoricoSincronizacao(contrato);
            reenvio.Finalizar().SaveOrUpdate();
            var recente = new HistoricoSincronizacao(contrato);
            recente.SaveOrUpdate();
            // Moves the first two start times three days back. The third keeps its current start
            // time.
            Ambiente.Sql(string.Format("UPDATE HistoricoSincronizacao SET InicioExecucao = '{0:yyyy-MM-dd HH:mm:ss}' WHERE Id IN ({1}, {2})", DateTime.Now.AddDays(-3), antigo.Id, reenvio.Id));
            // Marks the finalized history as EM_REENVIO, so an old history being resent is also
            // closed.
            Ambiente.Sql("UPDATE HistoricoSincronizacao SET Resultado = 'EM_REENVIO' WHERE Id = " + reenvio.Id);

            ObjectFactory.GetObject<IHistoricoSincronizacaoService>().FinalizarHistoricosPendentes();

            var historicos = Historicos();
            // Both old histories end as NAO_OK, with the forced-finish log and an end time.
            foreach (var encerrado in historicos.Where(h => h.Id != recente.Id))
            {
                Assert.Equal(ResultadoHistoricoSincronizacao.NAO_OK, encerrado.Resultado);
                Assert.Equal(ImplantacaoResources.historico_finalizacao_forcada_tempo, encerrado.Log);
                Assert.NotNull(encerrado.FimExecucao);
            }
            var aberto = historicos.Single(h => h.Id == recente.Id);
            // The recent history keeps EM_ANDAMENTO and no end time, the state it was saved in.
            Assert.Equal(ResultadoHistoricoSincronizacao.EM_ANDAMENTO, aberto.Resultado);
            Assert.Null(aberto.FimExecucao);
        }
    }
}
