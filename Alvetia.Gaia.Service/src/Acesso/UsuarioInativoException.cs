/*
 * An AcessoException subtype that carries only a message, so callers can catch this case
 * separately.
 */
namespace Alvetia.Gaia.Service.Acesso
{
    public class UsuarioInativoException : AcessoException
    {
        public UsuarioInativoException(string message)
            : base(message)
        {
        }
    }
}
