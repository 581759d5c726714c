using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class exception represents the inappropriate high speed a/d converter's averaging mode. 
    /// </summary>
    [Serializable]
    public class HsAdcAveragingModeOutOfOptionsException : ParameterValueOutOfOptionsException
    {
        /// <summary>
        /// Initializes a newly created instance of the HsAdcAveragingModeOutOfOptionsException class with a specified value of the averaging mode and dscriptor set.
        /// </summary>
        /// <param name="value">A string that specifies ADC averaging mode.</param>
        /// <param name="options">A DescriptorSet object that specifies available averaging modes.</param>
        public HsAdcAveragingModeOutOfOptionsException(string value, IDescriptorSet options)
            :
            base(value, options)
        {
        }

        /// <summary>
        /// Initializes a new instance of the HsAdcAveragingModeOutOfOptionsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public HsAdcAveragingModeOutOfOptionsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
