/*
 * Defines an exception that keeps a list of user messages beside the usual Message, and a subclass
 * for storage failures. Each constructor fills Messages: empty, a single message, or the given
 * sequence. A sequence is also joined with newlines to form Message. The serialization constructor
 * reads the list under the same key that GetObjectData writes it, so the list survives a round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Alvetia.Gaia.Domain.Exceptions
{
    /// <summary>
    /// Exception carrying one or more messages for the user.
    /// </summary>
    [Serializable]
    public class BaseException : Exception
    {
        public BaseException()
        {
            Messages = new List<string>();
        }

        public BaseException(string message) : base(message)
        {
            Messages = new List<string> { message };
        }

        public BaseException(string message, Exception inner) : base(message, inner)
        {
            Messages = new List<string> { message };
        }

        /// <summary>
        /// messages is enumerated twice, once by the join and once by ToList, so it should be a
        /// sequence that gives the same items each time. For example, ["a", "b"] gives Message "a"
        /// + Environment.NewLine + "b" and a Messages list of two items.
        /// </summary>
        public BaseException(IEnumerable<string> messages) : base(string.Join(Environment.NewLine, messages))
        {
            Messages = messages.ToList();
        }

        protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The cast expects the List<string> that GetObjectData stores under "Messages".
            Messages = (List<string>)info.GetValue("Messages", typeof(List<string>));
        }

        public IEnumerable<string> Messages { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // ToList turns whatever sequence Messages holds into a List<string>, the type the
            // deserializing constructor casts back to.
            info.AddValue("Messages", Messages.ToList());
        }
    }
}

namespace Alvetia.Gaia.Domain.Exceptions
{
    /// <summary>
    /// Failure of the file storage service.
    /// </summary>
    [Serializable]
    public class StorageProviderException : BaseException
    {
        public StorageProviderException(string message) : base(message)
        {
        }

        public StorageProviderException(string message, Exception inner) : base(message, inner)
        {
        }

        protected StorageProviderException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
