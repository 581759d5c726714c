using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// The exception that represents the SMU current compliance is out of range.
    /// </summary>
    [Serializable]
    public class SmuICmpOutOfRangeForVPulseException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the SmuICmpOutOfRangeForVPulseException class with a specified error message.
        /// </summary>
        /// <param name="vpp">Output peak to peak voltage.</param>
        /// <param name="lowerLimit">The loewr limit of current compliance.</param>
        public SmuICmpOutOfRangeForVPulseException(double vpp, double lowerLimit)
        {
            // Both values are stored exactly as given and become arguments of the localized
            // message.
            this.vpp = vpp;
            this.lowerLimit = lowerLimit;
        }

        /// <summary>
        /// Initializes a new instance of the SmuICmpOutOfRangeForVPulseException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public SmuICmpOutOfRangeForVPulseException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            // These keys must match those written in GetObjectData for a serialized exception to
            // be read back.
            this.vpp = info.GetDouble(this.Qualify("vpp"));
            this.lowerLimit = info.GetDouble(this.Qualify("lowerLimit"));
        }

        /// <summary>
        /// Gets the peak to peak voltaget that is not vaild to set curretn compliance.
        /// </summary>
        public double PeakToPeakVoltage
        {
            get 
            {
                return this.vpp;
            }
        }

        /// <summary>
        /// Gets the lower limit of the current compliance.
        /// </summary>
        public double LowerLimit
        {
            get 
            {
                return this.lowerLimit;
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
            base.GetObjectData(info, context);

            // Base data goes first, then the two values under keys qualified by this class so they
            // do not clash with base entries.
            info.AddValue(this.Qualify("vpp"), this.vpp);
            info.AddValue(this.Qualify("lowerLimit"), this.lowerLimit);
        }

        /// <summary>
        /// When overridden in a derived class, creates and returns a NlsMessage object.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override Nls.NlsMessage CreateNlsMessage(string key)
        {
            // Arguments are passed in the order vpp, then lowerLimit, and the resource text for
            // this key expects them in that order.
            return new Nls.NlsMessage(key, this.vpp, this.lowerLimit);
        }


        /// <summary>
        /// Output peak to peak volatage.
        /// </summary>
        private double vpp;
        /// <summary>
        /// Lower Limit of current compliance.
        /// </summary>
        private double lowerLimit;
    }
}
