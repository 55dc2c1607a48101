/*
 * Exception raised for integration failures; each constructor only forwards its arguments to
 * BaseException, including the overload taking several messages.
 */
using Alvetia.Gaia.Domain.Exceptions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentedor.Implantacao.Domain.Exception
{
    [Serializable]
    public class IntegracaoException : BaseException
    {
        public IntegracaoException()
        {
        }

        public IntegracaoException(string message) : base(message)
        {
        }

        public IntegracaoException(string message, System.Exception inner) : base(message, inner)
        {
        }

        public IntegracaoException(IEnumerable<string> messages) : base(messages)
        {
        }

        /// <summary>
        /// Lets the exception be rebuilt from serialized data, which the Serializable attribute on
        /// the class relies on.
        /// </summary>
        protected IntegracaoException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
