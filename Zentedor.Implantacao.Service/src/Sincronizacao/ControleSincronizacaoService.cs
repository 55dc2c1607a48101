/*
 * Sends each sync control's data to its contract's URL, then polls the platform until it reports a
 * final result, recording every run in a HistoricoSincronizacao. The list overload stores the
 * progress callback and runs the controls in turn. The single overload validates the control,
 * refuses to start while a run for the same contract is open, then syncs the control followed by
 * its dependents. Each control gets its own history record, shared by all of its attempts.
 */
using AutoMapper;
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Domain.ViewModel;
using Zentedor.Implantacao.Resources;
using Zentedor.Implantacao.Service.Acesso;
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;
using Alvetia.Gaia.Service.Comum;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Implementação do serviço de controle de sincronização.
	/// </summary>
	[Spring.Stereotype.Service]
	public class ControleSincronizacaoService : IControleSincronizacaoService
	{
		/// <summary>
		/// Together with Timeout this bounds polling: 3600 / 15 gives at most 240 status checks,
		/// about an hour, per attempt.
		/// </summary>
		private const int SleepTime = 15; // Tempo de sleep em segundos
		private const int Timeout = 3600; // Tempo máximo de tentativa de envio em segundos. Equivale a uma hora.
		/// <summary>
		/// Total attempts per control, not extra retries: with 2 the send-and-poll cycle runs at
		/// most twice.
		/// </summary>
		private const int Retry = 2; // Número máximo de réplicas

		/// <summary>
		/// Set only by the list overload and kept on the instance, so a later direct call of the
		/// single overload reuses it.
		/// </summary>
		private Action<string> ProgressCallback;

		/// <summary>
		/// Serviço relativo à entidade <see cref="HistoricoSincronizacao"/>
		/// </summary>
		[Spring.Objects.Factory.Attributes.Autowired]
		public IHistoricoSincronizacaoService HistoricoSincronizacaoService { get; set; }

		private Common.Logging.ILog Log { get { return Common.Logging.LogManager.GetLogger(GetType()); } }

		#region Métodos Públicos

		[Spring.Transaction.Interceptor.Transaction]
		public bool SincronizarDados(IList<ControleSincronizacao> controles, Action<string> progressCallback)
		{
			ProgressCallback = progressCallback;
			bool success = true;
			foreach (ControleSincronizacao controle in controles)
			{
				// && short-circuits, so after the first failing control the remaining ones are not
				// synced and the result stays false.
				success = success && SincronizarDados(controle);
			}
			return success;
		}

		[Spring.Transaction.Interceptor.Transaction]
		public bool SincronizarDados(ControleSincronizacao controle)
		{
			if (controle.Contrato == null)
				throw new Domain.Exception.IntegracaoException("O controle informado não tem contrato definido.");

			if (controle.Contrato.IsTransient())
				throw new Domain.Exception.IntegracaoException("O controle informado no contrato é transiente.");

			if (controle.ControlePai != null)
				throw new Domain.Exception.IntegracaoException("Não é possível executar a sincronização a partir de controles dependentes");

			// While another run for this contract is open, nothing is sent.
			var historicosEmExecucao = HistoricoSincronizacaoService.FindAll<HistoricoSincronizacao>(x => x.Contrato.Id == controle.Contrato.Id && x.FimExecucao == null).Count();
			if (historicosEmExecucao > 0)
			{
				Log.Warn(string.Format("A sincronização de dados não pôde ser executada para o controle {0} pois existem {1} execuções em andamento.", controle.Nome, historicosEmExecucao));
				return false;
			}

			if (!SincronizarDadosComRetry(controle))
				return false;
			else
			{
				// Dependents run only after the parent succeeds, in ascending Ordem. The first
				// failing dependent ends the call with false and leaves later ones unsynced.
				foreach (ControleSincronizacao dependente in controle.Controles.OrderBy(c => c.Ordem))
				{
					if (!SincronizarDadosComRetry(dependente))
						return false;
				}
				return true;
			}
		}

		private bool SincronizarDadosComRetry(ControleSincronizacao controle)
		{
			// Created and saved before the attempts, so every attempt sends the same
			// historico.idHistorico.
			HistoricoSincronizacao historico = new HistoricoSincronizacao(controle.Contrato);
            historico.SaveOrUpdate();

            if (ProgressCallback != null)
				ProgressCallback(controle.Contrato.Nome);

			int attempt = 0;
			bool success = false;
			// Example: the first attempt fails and attempt becomes 1; the second succeeds and
			// breaks. Had it failed too, attempt would reach 2 and the loop would end with success
			// false.
			while (attempt < Retry)
			{
				success = SincronizarDadosInternal(controle, historico);
				if (success)
					break;
				attempt++;
			}

            historico.Finalizar().SaveOrUpdate();

            return success;
		}

		private bool SincronizarDadosInternal(ControleSincronizacao controle, HistoricoSincronizacao historico)
		{
			try
			{
                var req = new SincronizacaoRequisicaoApiViewModel()
                {
                    IdIntegracao = historico.idHistorico,
                    Dados = controle.Dados
				};
				
                // Missing data counts as success: the history is marked as a query without result,
                // nothing is sent and no retry follows.
                if (req.Dados == null || !req.Dados.Any())
                {
                    Log.Error(string.Format(ImplantacaoResources.controle_envio_bloqueado_sem_registro, controle.Nome));
                    historico.SetLog(string.Format(ImplantacaoResources.controle_envio_bloqueado_sem_registro, controle.Nome)).ConsultaSemResultado();
                    return true;
                }

                try 
                {
                    var respIntegracao = ApiUtils.SendPostJson<ApiRespostaBaseViewModel>(controle.Contrato.Url, req);
                    if (respIntegracao == null || respIntegracao.Status != Alvetia.Cronus.Academico.Domain.Enum.ApiStatus.Success)
                    {
                        historico.SetLog(respIntegracao?.MensagemRetorno ?? "Não foi possível enviar a requisição.").ComErro();
                        Log.Error(string.Format("Ocorreram erros ao enviar uma requisição para sincronizar os dados no servidor: {0}", respIntegracao?.MensagemRetorno));
                        return false;
                    }

                    int totalTempo = 0;
                    SincronizacaoRequisicaoApiViewModel verificarModel = new SincronizacaoRequisicaoApiViewModel()
                    {
                        IdIntegracao = historico.idHistorico
                    };

                    SincronizacaoRespostaApiViewModel resp = null;
                    while (totalTempo < Timeout)
                    {
                        // The sleep comes before each check, so the first status check happens 15
                        // seconds after the send.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(SleepTime));
                        totalTempo += SleepTime;

                        resp = ApiUtils.SendPostJson<SincronizacaoRespostaApiViewModel>("/api/Sincronizacao/Verificar", verificarModel);

                        // EM_ANDAMENTO keeps polling, and OK or NAO_OK record the outcome and
                        // stop. Any other result stops polling without recording anything and is
                        // handled by the check after the loop.
                        if (ResultadoHistoricoSincronizacao.EM_ANDAMENTO.Equals(resp.Resultado))
                            continue;

                        if (ResultadoHistoricoSincronizacao.OK.Equals(resp.Resultado))
                        {
                            historico.ConfirmarEnvioComSucesso();
                        }
                        else if (ResultadoHistoricoSincronizacao.NAO_OK.Equals(resp.Resultado))
                        {
                            historico.ComErro().ConfirmarEnvio().SetLog(resp.Log).SetErros(resp.Erros);
                        }

                        break;                                                
                    }

                    // Time ran out, or polling ended on any other result: a failed attempt.
                    if (!ResultadoHistoricoSincronizacao.OK.Equals(resp.Resultado) && !ResultadoHistoricoSincronizacao.NAO_OK.Equals(resp.Resultado))
                    {
                        historico.SetLog(string.Format("A plataforma não confirmou a sincronização (último resultado: {0}).", resp.Resultado)).ComErro();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors while sending or polling are logged and stored in the history,
                    // failing this attempt; the outer catch covers building the request.
                    Log.Error(string.Format("Ocorreram erros ao sincronizar o controle {0}", controle.Nome), ex);
                    historico.SetLog(ex.ToString()).ComErro();
                    return false;
                }
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("Ocorreram erros ao sincronizar o controle {0}", controle.Nome), ex);
                historico.SetLog(ex.ToString()).ComErro();
                return false;
			}
			finally
			{
                // Runs on every exit, including the no-data return and both catches, so each
                // attempt increments the count and saves the history.
                historico.IncrTentativas().SaveOrUpdate();
			}
			// Reached only when polling ended with OK or NAO_OK, so a NAO_OK result still returns
			// true and is not retried.
			return true;
		}
		#endregion
	}

}
