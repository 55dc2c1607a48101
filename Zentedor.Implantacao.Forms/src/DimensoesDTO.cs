/*
 * Carries an integer rectangle (X, Y, Width, Height) plus a byte value named imageX.
 */
namespace Zentedor.Implantacao.Forms
{
    public class DimensoesDTO
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public byte imageX { get; set; }
    }
}
