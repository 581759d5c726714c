using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Thee exception that represents the step delta for the primary sweep setting is too small.
    /// </summary>
    [Serializable]
    public class TooSmallStepWidthForPrimarySweepException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the TooSmallStepWidthForPrimarySweepException class.
        /// </summary>
        public TooSmallStepWidthForPrimarySweepException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TooSmallStepWidthForPrimarySweepException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public TooSmallStepWidthForPrimarySweepException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
