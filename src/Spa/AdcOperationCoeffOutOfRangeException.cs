using System;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report an a/d converter's coefficient out of the range of its mode.
    /// </summary>
    [Serializable]
    public abstract class AdcOperationCoeffOutOfRangeException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the AdcOperationCoeffOutOfRangeException class with the mode and the range.
        /// </summary>
        /// <param name="mode">A IDescriptor object that specifies the operation mode.</param>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum value</param>
        protected AdcOperationCoeffOutOfRangeException(IDescriptor mode, int min, int max)
        {
            this.mode = mode.Name;
            this.min = min;
            this.max = max;
        }

        /// <summary>
        /// Initializes a new instance of the AdcOperationCoeffOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected AdcOperationCoeffOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            this.mode = info.GetString(this.Qualify("mode"));
            this.min = info.GetInt32(this.Qualify("min"));
            this.max = info.GetInt32(this.Qualify("max"));
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("mode"), this.mode);
            info.AddValue(this.Qualify("min"), this.min);
            info.AddValue(this.Qualify("max"), this.max);
        }

        /// <summary>
        /// Creates an NlsMessage object with the arguments mode, min and max.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.mode, this.min, this.max);
        }

        /// <summary>
        /// The name of the operation mode.
        /// </summary>
        private readonly string mode;
        /// <summary>
        /// The minimum value.
        /// </summary>
        private readonly int min;
        /// <summary>
        /// The maximum value.
        /// </summary>
        private readonly int max;
    }
}
