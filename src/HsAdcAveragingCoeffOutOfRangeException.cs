using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class exception represents when the value of the high speed a/d converter's averging coefficient is out of range.
    /// </summary>
    [Serializable]
    public class HsAdcAveragingCoeffOutOfRangeException : AdcOperationCoeffOutOfRangeException
    {
        /// <summary>
        /// Initializes a new instance of the HsAdcAveragingCoeffOutOfRangeException class with a specified error message.
        /// </summary>
        /// <param name="mode">A IDescriptor object that specify the averaging mode.</param>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum vlaue</param>
        public HsAdcAveragingCoeffOutOfRangeException(IDescriptor mode, int min, int max)
            :
            base(mode, min, max)
        {
        } 
        /// <summary>
        /// Initializes a new instance of the HsAdcAveragingCoeffOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public HsAdcAveragingCoeffOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
