/*
 * Holds one nested rectangle of integer top, left, width and height, shaped to receive a face
 * detection response.
 */
namespace Zentedor.Implantacao.Forms
{
    public class AzureFaceAPIResponseDTO
    {
        public FaceRectangleDTO FaceRectangle { get; set; }
        public class FaceRectangleDTO
        {
            public int Top { get; set; }

            public int Left { get; set; }

            public int Width { get; set; }

            public int Height { get; set; }

        }
    }
}
