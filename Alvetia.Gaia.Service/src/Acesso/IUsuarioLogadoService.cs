namespace Alvetia.Gaia.Service.Acesso
{
    /// <summary>
    /// Service responsável por retornar um Usuario fantasma a ser usado quando a aplicação precisar, no caso o UsuarioLogado
    /// e associá-lo apenas enquanto o request estiver em execução.
    /// Porém, se o desenvolvedor desejar recarregar o UsuarioLogado chame o metodo RefreshUsuarioLogado
    /// </summary>
    public interface IUsuarioLogadoService
    {
        /// <summary>
        /// Bound to the current request; call RefreshUsuarioLogado to reload it.
        /// </summary>
        UsuarioLogado UsuarioLogado { get; }

        UsuarioLogado RefreshUsuarioLogado();
    }
}
