using System.Runtime.Serialization;
using System.Security.Permissions;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using Agilent.B1500.Nls;
using System;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This exception represents that a list passed to IV List Sweep is out of range.
    /// </summary>
    [Serializable]
    public abstract class IvListSweepListLengthOutOfRangeException : SetupException
    {
        /// <summary>
        /// Instantiate with value, min and max.
        /// </summary>
        /// <param name="value">A value of the list length.</param>
        /// <param name="min">A min of the list length.</param>
        /// <param name="max">A max of the list length.</param>
        protected IvListSweepListLengthOutOfRangeException(int value, int min, int max)
        {
            // The constructor stores the values as given and does not check that min does not
            // exceed max or that value lies outside the range.
            this.value = value;
            this.min = min;
            this.max = max;
        }
        /// <summary>
        /// Instantiate with serialized data.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streamingcontext.</param>
        protected IvListSweepListLengthOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            // These keys must match the ones written in GetObjectData; renaming either side breaks
            // deserialization of stored exceptions.
            this.value = info.GetInt32(this.Qualify("value"));
            this.min = info.GetInt32(this.Qualify("min"));
            this.max = info.GetInt32(this.Qualify("max"));
        }
        /// <summary>
        /// Gets the value of the list length.
        /// </summary>
        public int Value
        {
            get { return this.value; }
        }
        /// <summary>
        /// Gets the min of the list length.
        /// </summary>
        public int Min
        {
            get { return this.min; }
        }
        /// <summary>
        /// Gets the max of the list length.
        /// </summary>
        public int Max
        {
            get { return this.max; }
        }
        /// <summary>
        /// When overridden in a derived class, sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Qualify keeps these keys apart from the base class entries, which use the same plain
            // names such as "value".
            info.AddValue(this.Qualify("value"), this.value);
            info.AddValue(this.Qualify("min"), this.min);
            info.AddValue(this.Qualify("max"), this.max);
        }

        /// <summary>
        /// When overridden in a derived class, creates and returns an NlsMessage object.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // Arguments are passed in the order value, min, max, and the resource strings of every
            // derived key rely on this order.
            return new NlsMessage(key, value, min, max);
        }

        /// <summary>
        /// A value of the list length.
        /// </summary>
        protected readonly int value;
        /// <summary>
        /// A min of the list length.
        /// </summary>
        protected readonly int min;
        /// <summary>
        /// A max of the list length.
        /// </summary>
        protected readonly int max;
    }
}
