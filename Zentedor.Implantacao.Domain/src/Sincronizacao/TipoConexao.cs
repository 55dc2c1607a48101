using System.ComponentModel;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    /// <summary>
    /// tipo de conexão de acordo com a tela
    /// </summary>
    public enum TipoConexao
    {
        /// <summary>
        /// This is the only member and value 0, so every default reads as a database connection.
        /// </summary>
        [Description("Banco de Dados")]
        BANCO_DADOS
    }
}
