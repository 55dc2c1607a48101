/*
 * Recipient segment of a message: both groups, students only, or guardians only.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum TipoSegmentoDestinatarioMensagem
    {
        AMBOS,
        ALUNOS,
        RESPONSAVEIS
    }
}
