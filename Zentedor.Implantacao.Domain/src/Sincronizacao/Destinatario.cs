/*
 * Message recipient with an identifier, a name and a recipient type, used in the message request
 * and response models.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public class Destinatario
    {
        public virtual string identificador { get; set; }
        public virtual string nome { get; set; }
        public virtual string tipoDestinatario { get; set; }
    }
}
