using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report a setup that cannot be made.
    /// </summary>
    [Serializable]
    public abstract class SetupException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of the SetupException class.
        /// </summary>
        protected SetupException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SetupException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected SetupException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
