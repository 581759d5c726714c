using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using Agilent.B1500.Nls;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This exception represents that the secondary list length is out of range.
    /// </summary>
    [Serializable]
    public class IvListSweepSecondaryListLengthOutOfRangeException : IvListSweepListLengthOutOfRangeException
    {
        /// <summary>
        /// Instantiate with value, min and max.
        /// </summary>
        /// <param name="value">A value of the list length.</param>
        /// <param name="min">A min of the list length.</param>
        /// <param name="max">A max of the list length.</param>
        public IvListSweepSecondaryListLengthOutOfRangeException(int value, int min, int max)
            :
            base(value, min, max)
        {
        }
        /// <summary>
        /// Instantiate with serialized data.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streamingcontext.</param>
        public IvListSweepSecondaryListLengthOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
