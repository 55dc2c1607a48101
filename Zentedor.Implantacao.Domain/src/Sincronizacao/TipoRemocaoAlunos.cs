/*
 * Choices for removing students from classes: all integrated classes, only the current
 * integration's classes, or none.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum TipoRemocaoAlunos
    {
        TODAS_TURMAS_INTEGRADAS,
        APENAS_TURMAS_INTEGRACAO_ATUAL,
        NAO_REMOVER
    }
}
