/*
 * Reply modes for a message: no reply, yes/no questions, or an acknowledgment.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
	public enum TipoRespostaMensagem { SEM_RESPOSTA, PERGUNTAS_SIM_NAO, ESTOU_CIENTE }
}
