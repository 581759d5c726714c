using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// The exceptionn that represents the duty cycle is out of range.
    /// </summary>
    [Serializable]
    public class SmuPulseDutyCycleOutOfRangeException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the SmuPulseDutyCycleOutOfRangeException class with a specified minimum gap.
        /// </summary>
        /// <param name="minGap">The minimum gap necessary for reset and/or setting up next measurement.</param>
        public SmuPulseDutyCycleOutOfRangeException(double minGap)
        {
            // Stored as given, with no range check, and reported as the only message argument.
            this.minGap = minGap;
        }

        /// <summary>
        /// Initializes a new instance of the SmuPulseDutyCycleOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public SmuPulseDutyCycleOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            // Must read the same qualified key that GetObjectData writes.
            this.minGap = info.GetDouble(this.Qualify("minGap"));
        }

        /// <summary>
        /// Gets the value of the minimum gap necessary for reset and/or setting up next measurement.
        /// </summary>
        public double MinGap
        {
            get 
            {
                return this.minGap;
            }
        }


        /// <summary>
        /// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
        /// with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the
        /// exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the
        /// source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data goes first so inherited fields survive serialization.
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("minGap"), this.minGap);
        }

        /// <summary>
        /// When overridden in a derived class, creates and returns a NlsMessage object.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override Nls.NlsMessage CreateNlsMessage(string key)
        {
            // The resource text for this key takes exactly one argument, the minimum gap.
            return new Nls.NlsMessage(key, this.minGap);
        }

        /// <summary>
        /// Minimum gap necessary for reset and/or setting up next measurement.
        /// </summary>
        private double minGap;
    }

}
