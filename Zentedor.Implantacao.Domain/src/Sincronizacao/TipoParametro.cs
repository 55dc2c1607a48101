/*
 * Value types a parameter can take, each labeled through a Description attribute.
 */
using System.ComponentModel;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    ///<summary>
    ///Tipos de parametros 
    ///</summary>
    public enum TipoParametro
    {
        /// <summary>
        /// INTEIRO is value 0, so an unset parameter type defaults to integer.
        /// </summary>
        [Description("Inteiro")]
        INTEIRO, 

        [Description("String")]
        STRING,
        [Description("DateTime")]
        DATE_TIME,
        [Description("Booleano")]
        BOOLEANO,
        [Description("Decimal")]
        DECIMAL,
    }
}
