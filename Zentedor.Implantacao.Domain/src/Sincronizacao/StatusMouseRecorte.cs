/*
 * Mouse states over a crop area: outside it, translating it, or resizing it toward SE, SW, NE or
 * NW.
 */
namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    public enum StatusMouseRecorte { FORA, TRANSLADAR, REDIMENSIONAR_SE, REDIMENSIONAR_SW, REDIMENSIONAR_NE, REDIMENSIONAR_NW }
}
