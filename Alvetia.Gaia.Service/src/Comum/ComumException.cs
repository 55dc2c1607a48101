/*
 * Exception type for the service's common code, adding no members and passing each constructor's
 * arguments straight to BaseException.
 */
using Alvetia.Gaia.Domain.Exceptions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Alvetia.Gaia.Service.Comum
{
    [Serializable()]
    public class ComumException : BaseException
    {
        #region Construtores

        public ComumException()
            : base()
        { }

        public ComumException(string message)
            : base(message)
        { }

        public ComumException(string message, Exception inner)
            : base(message, inner)
        { }

        /// <summary>
        /// Accepts several messages at once and leaves their handling to BaseException.
        /// </summary>
        public ComumException(IEnumerable<string> messages)
            : base(messages)
        { }

        /// <summary>
        /// Deserialization constructor that works with the Serializable attribute to rebuild an
        /// instance from SerializationInfo.
        /// </summary>
        protected ComumException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion Construtores
    }
}
