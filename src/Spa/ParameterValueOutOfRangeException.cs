using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report a parameter value out of its range.
    /// </summary>
    [Serializable]
    public abstract class ParameterValueOutOfRangeException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the ParameterValueOutOfRangeException class with the range.
        /// </summary>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum value</param>
        protected ParameterValueOutOfRangeException(double min, double max)
        {
            this.min = min;
            this.max = max;
        }

        /// <summary>
        /// Initializes a new instance of the ParameterValueOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected ParameterValueOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            this.min = info.GetDouble(this.Qualify("min"));
            this.max = info.GetDouble(this.Qualify("max"));
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("min"), this.min);
            info.AddValue(this.Qualify("max"), this.max);
        }

        /// <summary>
        /// Creates an NlsMessage object with the arguments min and max.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.min, this.max);
        }

        /// <summary>
        /// The minimum value.
        /// </summary>
        private readonly double min;
        /// <summary>
        /// The maximum value.
        /// </summary>
        private readonly double max;
    }
}
