/*
 * Lists the import layouts, each with a display label in its Description attribute.
 */
using System.ComponentModel;

namespace Zentedor.Implantacao.Domain.Sincronizacao
{
    /// <summary>
    /// Tipos de Layout 
    /// </summary>
    public enum ContratoImportacao
    {
        /// <summary>
        /// NA is the first member, so it is value 0 and the default of an unset ContratoImportacao.
        /// </summary>
        [Description("Não Disponível")]
        NA,
        [Description("Aluno")]
        ALUNO,
        [Description("Usuário")]
        USUARIO,
        [Description("Turma")]
        TURMA,
        /// <summary>
        /// The three paired layouts join two of the single kinds, labeled as "first x second".
        /// </summary>
        [Description("Usuário x Aluno")]
        USUARIO_ALUNO,
        [Description("Usuário x Turma")]
        USUARIO_TURMA,
        [Description("Aluno x Turma")]
        ALUNO_TURMA,
        [Description("Mensagem")]
        MENSAGEM,
        [Description("Mensagem (Síncrono)")]
        MENSAGEM_SINCRONO
    }
}
