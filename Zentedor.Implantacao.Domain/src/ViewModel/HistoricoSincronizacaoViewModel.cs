/*
 * Display model for a synchronization history. Start, end and result are nullable, so partial
 * records can bind. It also computes display text for the contract name, the elapsed time and the
 * result description.
 */
using Alvetia.Gaia.Domain.ViewModel.Comum;
using System;
using System.Collections.Generic;
using Alvetia.Gaia.Utils.Extensions;
using Zentedor.Implantacao.Domain.Sincronizacao;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class HistoricoSincronizacaoViewModel : EntidadeViewModel
    {
        public HistoricoSincronizacaoViewModel()
        {
            Controles = new List<ControleSincronizacaoViewModel>();
            Erros = new List<ErroSincronizacaoViewModel>();
        }

        [DisplayName("Início")]
        public virtual DateTime? InicioExecucao { get; set; }
        [DisplayName("Fim")]
        public virtual DateTime? FimExecucao { get; set; }
        public virtual ResultadoHistoricoSincronizacao? Resultado { get; set; }
        public virtual ContratoViewModel Contrato { get; set; }
        public virtual IList<ControleSincronizacaoViewModel> Controles { get; set; }
        public virtual String Log { get; set; }
        public virtual int Tentativas { get; set; }
        public virtual IList<ErroSincronizacaoViewModel> Erros { get; set; }
        /// <summary>
        /// Requires InicioExecucao to be set; for the same start time it gives the same ticks text
        /// as the entity's idHistorico.
        /// </summary>
        public virtual String idHistorico { get { return InicioExecucao.Value.Ticks.ToString(); } }

        [DisplayName("Contrato")]
        public string ContratoDesc { get{ return Contrato.Nome; } }
        [DisplayName("Tempo gasto")]
        public string TempoGasto { get
            {
                string v = String.Empty;

                // Both times are needed, otherwise the text stays empty; Duration makes the span
                // positive, so a start of 10:00:30 and an end of 10:02:00 give 00:01:30 whichever
                // is later.
                if(InicioExecucao.HasValue && FimExecucao.HasValue)
                {
                    var time = (FimExecucao.Value).Subtract(InicioExecucao.Value);
                    time = time.Duration();
                    v = time.ToString();
                }

                return v;
            }
        }
        [DisplayName("Resultado")]
        public string ResultadoDesc { get { return Resultado.HasValue ? Resultado.Value.GetDescription() : String.Empty; } }
    }
}
