using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report an open interlock.
    /// </summary>
    [Serializable]
    public abstract class InterlockOpenException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the InterlockOpenException class.
        /// </summary>
        protected InterlockOpenException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the InterlockOpenException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected InterlockOpenException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
