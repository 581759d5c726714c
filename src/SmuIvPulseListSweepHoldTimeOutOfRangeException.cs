using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;
using System.Security.Permissions;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This exception represents a error that the value of Pulse Hold Time is out of range.
    /// </summary>
    [Serializable]
    public class SmuIvPulseListSweepHoldTimeOutOfRangeException : ParameterValueOutOfRangeException
    {
        /// <summary> 
        /// Initializes a new instance of the SmuIvPulseListSweepHoldTimeOutOfRangeException class.
        /// </summary>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        public SmuIvPulseListSweepHoldTimeOutOfRangeException(double min, double max)
            :
            base(min, max)
        {
        }
        /// <summary> 
        /// Initializes a new instance of the SmuIvPulseListSweepHoldTimeOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public SmuIvPulseListSweepHoldTimeOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
