/*
 * Records one synchronization run for a contract: start and end times, log, errors, retry count,
 * whether data was sent, and the outcome. A run starts as EM_ANDAMENTO, and the fluent methods
 * move it to OK, NAO_OK or NAO_ENVIADO_POR_FALTA_REGISTROS. Finalizar stamps the end time only
 * once. Delete is refused while the run is still EM_ANDAMENTO.
 */
using Zentedor.Implantacao.Domain.Exception;
using Zentedor.Implantacao.Domain.Repository;
using Alvetia.Gaia.Domain.Comum;
using System;
using System.Collections.Generic;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public class HistoricoSincronizacao : EntidadePadrao<HistoricoSincronizacao, IHistoricoSincronizacaoRepository>
    {
        /// <summary>
        /// Chains to the other constructor with a null contract so both paths share the same
        /// defaults.
        /// </summary>
        public HistoricoSincronizacao() : this(null)
        { }

        public HistoricoSincronizacao(Contrato contrato)
        {
            InicioExecucao = DateTime.Now;
            Erros = new HashSet<ErroSincronizacao>();
            VersaoAplicacao = "1.0";
            Resultado = ResultadoHistoricoSincronizacao.EM_ANDAMENTO;
            this.Contrato = contrato;
        }

        public virtual DateTime InicioExecucao { get; protected set; }
        public virtual DateTime? FimExecucao { get; protected set; }
        public virtual String Log { get; protected set; }
        public virtual String VersaoAplicacao { get; protected set; }
        public virtual Boolean Enviado { get; protected set; }
        public virtual ResultadoHistoricoSincronizacao Resultado { get; protected set; }
        public virtual Contrato Contrato { get; set; }
        public virtual ISet<ErroSincronizacao> Erros { get; protected set; }
        public virtual int Tentativas { get; protected set; }
        /// <summary>
        /// Derived from the start time's ticks, so two histories started within the same tick share
        /// an id; for example, a start one second after DateTime.MinValue gives 10000000.
        /// </summary>
        public virtual String idHistorico { get { return InicioExecucao.Ticks.ToString(); } }

        public override void Delete()
        {
            // The check runs before base.Delete, so a run still in progress throws
            // IntegracaoException and nothing is deleted.
            if (ResultadoHistoricoSincronizacao.EM_ANDAMENTO.Equals(Resultado))
                throw new IntegracaoException("O processo associado ainda está em execução, não é possível excluir o registro");
            base.Delete();
        }

        public virtual HistoricoSincronizacao Finalizar()
        {
            // Keeps the first end time, so repeated calls don't move it.
            if (FimExecucao.HasValue)
                return this;

            FimExecucao = DateTime.Now;
            return this;
        }

        public virtual HistoricoSincronizacao SetLog(String log)
        {
            Log = log;
            return this;
        }

        public virtual HistoricoSincronizacao ConfirmarEnvio()
        {
            Enviado = true;
            return this;
        }

        public virtual HistoricoSincronizacao SetErros(IEnumerable<String> erros)
        {
            foreach (var e in erros)
            {
                var err = new ErroSincronizacao
                {
                    Historico = this,
                    Valor = e
                };
                Erros.Add(err);
            }

            // Always marks the run NAO_OK with Enviado true, even when erros is empty; a null
            // erros throws at the foreach before either happens.
            ComErro().ConfirmarEnvio();

            return this;
        }

        public virtual HistoricoSincronizacao ComErro()
        {
            Resultado = ResultadoHistoricoSincronizacao.NAO_OK;
            return this;
        }

        public virtual HistoricoSincronizacao ConsultaSemResultado()
        {
            Resultado = ResultadoHistoricoSincronizacao.NAO_ENVIADO_POR_FALTA_REGISTROS;
            return this;
        }

        public virtual HistoricoSincronizacao ConfirmarEnvioComSucesso()
        {
            // Sets Enviado along with OK, so a successful result is always flagged as sent.
            ConfirmarEnvio();
            Resultado = ResultadoHistoricoSincronizacao.OK;
            return this;
        }

        public virtual HistoricoSincronizacao IncrTentativas()
        {
            Tentativas++;
            return this;
        }
    }
}
