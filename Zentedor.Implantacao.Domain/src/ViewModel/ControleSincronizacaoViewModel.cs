/*
 * Form model for a synchronization control: a name, an optional cron expression, a query, an
 * order, a connection, a contract and an optional parent control. The Desc properties supply
 * display text for the connection and the parent.
 */
using System.ComponentModel;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using System.ComponentModel.DataAnnotations;
using Zentedor.Implantacao.Resources;
using System;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ControleSincronizacaoViewModel : EntidadeViewModel
    {
        [Required]
        [DisplayName("Nome")]
        public virtual string Nome { get; set; }
        [DisplayName("Expressão Cron")]
        public virtual string ExpressaoCron { get; set; }
        [Required]
        [DisplayName("Consulta")]
        public virtual string Consulta { get; set; }
        /// <summary>
        /// An int is never null, so Required always passes here, and an unset Ordem arrives as 0.
        /// </summary>
        [Required]
        public virtual int Ordem { get; set; }
        [Required(ErrorMessageResourceName = "sincronizacao_erro_controle_conexao_required", ErrorMessageResourceType = typeof(ImplantacaoResources))]
        public virtual ConexaoViewModel Conexao { get; set; }
        [Required]
        public virtual ContratoViewModel Contrato { get; set; }
        public virtual ControleSincronizacaoViewModel ControlePai { get; set; }

        [DisplayName("Conexão")]
        public string ConexaoDesc { get { return Conexao.Nome; } }

        [DisplayName("Controle Pai")]
        public string ControlePaiDesc { get { return ControlePai != null ? ControlePai.Nome : String.Empty; } }
    }
}
