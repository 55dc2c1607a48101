/*
 * Choices for deactivating students on import: all students, only integrated ones, or none.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum TipoInativacaoAlunoImportacao
    {
        TODOS_ALUNOS,
        APENAS_ALUNOS_INTEGRADOS,
        NAO_INATIVAR
    }
}
