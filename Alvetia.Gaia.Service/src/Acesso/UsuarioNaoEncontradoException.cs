/*
 * An AcessoException subtype that carries only a message, so callers can catch this case
 * separately.
 */
namespace Alvetia.Gaia.Service.Acesso
{
    public class UsuarioNaoEncontradoException : AcessoException
    {
        public UsuarioNaoEncontradoException(string message)
            : base(message)
        {
        }
    }
}
