/*
 * Lists the outcomes a synchronization history entry can record, each with a display Description.
 */
using System.ComponentModel;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum ResultadoHistoricoSincronizacao
    {

        /// <summary>
        /// OK is value 0, so an unset result reads as Ok.
        /// </summary>
        [Description("Ok")]
        OK,
        [Description("Em andamento")]
        EM_ANDAMENTO,
        [Description("Não Ok")]
        NAO_OK,
        /// <summary>
        /// This member is displayed as "Consulta sem resultados", not by its name.
        /// </summary>
        [Description("Consulta sem resultados")]
        NAO_ENVIADO_POR_FALTA_REGISTROS,
        [Description("Em reenvio")]
        EM_REENVIO,
    }
}
