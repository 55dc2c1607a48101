/*
 * One error text recorded for a synchronization history; HistoricoSincronizacao.SetErros creates
 * these and links each one back to its history.
 */
using Alvetia.Gaia.Domain.Comum;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public class ErroSincronizacao : EntidadeDependentePadrao<ErroSincronizacao>
    {
        public virtual string Valor { get; set; }
        public virtual HistoricoSincronizacao Historico { get; set; }
    }
}
