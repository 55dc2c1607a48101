/*
 * Kinds of message that can be sent, declared without Description attributes.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
		public enum TipoMensagem { COMUNICADO, NOTICIA, OCORRENCIA, CHEGADA, SAIDA, PORTFOLIO } 
}
