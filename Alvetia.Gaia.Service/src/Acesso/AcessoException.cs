namespace Alvetia.Gaia.Service.Acesso
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Alvetia.Gaia.Domain.Exceptions;

    /// <summary>
    /// Específica de Acesso
    /// </summary>
    [Serializable]
    public class AcessoException : BaseException
    {
        /// <summary>
        /// Inicializa um novo objeto do tipo <see cref="AcessoException"/>.
        /// </summary>
        public AcessoException()
        { 
        }

        /// <summary>
        /// Inicializa um novo objeto do tipo <see cref="AcessoException"/> com a mensagem definida.
        /// </summary>
        /// <param name="message">Mensagem da exceção</param>
        public AcessoException(string message) : base(message)
        {
        }

        /// <summary>
        /// Inicializa um novo objeto do tipo <see cref="AcessoException"/> com a mensagem definida.
        /// </summary>
        /// <param name="message">Mensagem da exceção</param>
        /// <param name="inner">Primera exceção aninhada.</param>
        public AcessoException(string message, Exception inner) : base(message, inner)
        {
        }
        
        /// <summary>
        /// Inicializa um novo objeto do tipo <see cref="AcessoException"/> com as mensagens definidas.
        /// </summary>
        /// <param name="messages">Mensagens de erro</param>
        public AcessoException(IEnumerable<string> messages) : base(messages)
        {
        }

        /// <summary>
        /// Inicializa um novo objeto do tipo <see cref="AcessoException"/> com a informação e o contexto serializáveis.
        /// </summary>
        /// <param name="info">Dados da exceção a serem serializados</param>
        /// <param name="context">Contexto serializado</param>
        protected AcessoException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
