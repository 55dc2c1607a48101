/*
 * Kinds of message recipient: all users, or a student, class, user or group.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum TipoDestinatarioMensagem 
    {
        TODOS_USUARIOS,
        ALUNO,
        TURMA,
        USUARIO,
        GRUPO
    }
}
