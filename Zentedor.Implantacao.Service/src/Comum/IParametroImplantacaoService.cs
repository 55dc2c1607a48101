namespace Zentedor.Implantacao.Service.Comum
{
    /// <summary>
    /// Contrato do serviço de sincronização dos parâmetros com a plataforma.
    /// </summary>
    public interface IParametroImplantacaoService
    {
        /// <summary>
        /// Fetches the program's parameters from the platform and stores them locally.
        /// </summary>
        void Sincronizar();
    }
}
