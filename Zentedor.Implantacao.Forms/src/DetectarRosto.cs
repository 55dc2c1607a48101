/*
 * Packs a crop origin and size into a four-element array ordered X, Y, width, height.
 */
namespace Zentedor.Implantacao.Forms
{
    class DetectarRosto
    {
        private int[] valores { get; set; }

        public int[] Redimencionar(int pontoX, int pontoY, int corteLargura, int corteAutura)
        {
            // A new array is made on each call, so arrays returned earlier are not overwritten.
            valores = new int[4];

            valores[0] = pontoX;
            valores[1] = pontoY;
            valores[2] = corteLargura;
            valores[3] = corteAutura;

            return valores;
        }

    }
}
