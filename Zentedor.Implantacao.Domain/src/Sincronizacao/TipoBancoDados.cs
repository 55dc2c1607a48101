/*
 * Lists the database kinds a connection can target, each with its display name in Description.
 */
using System.ComponentModel;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    /// <summary>
    /// Tipos de Banco de Dados 
    /// </summary>
    public enum TipoBancoDados
    {
        /// <summary>
        /// SQL_SERVER is value 0 and is therefore the default.
        /// </summary>
        [Description("SQL Server")]
        SQL_SERVER,
        [Description("MySql")]
        MYSQL,
        [Description("Firebird")]
        FIREBIRD,
        [Description("Microsoft Access")]
        ACCESS
    }
}
