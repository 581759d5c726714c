using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report a measurement that cannot be monitored.
    /// </summary>
    [Serializable]
    public abstract class MonitoringException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of the MonitoringException class.
        /// </summary>
        protected MonitoringException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MonitoringException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected MonitoringException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
