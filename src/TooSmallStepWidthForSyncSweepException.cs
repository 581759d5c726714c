using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// The exception that represents the step delta for the synchronous sweep setting is too small.
    /// </summary>
    [Serializable]
    public class TooSmallStepWidthForSyncSweepException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the TooSmallStepWidthForSyncSweepException class.
        /// </summary>
        public TooSmallStepWidthForSyncSweepException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TooSmallStepWidthForSyncSweepException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public TooSmallStepWidthForSyncSweepException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
