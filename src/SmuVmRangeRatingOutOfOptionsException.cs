using Agilent.B1500.DataModels;
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using System.Security.Permissions;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class exception represents the inappropriate smu voltage manual ranging mode. 
    /// </summary>
    [Serializable]
    public class SmuVmRangeRatingOutOfOptionsException : SmuParameterValueOutOfOptionsException 
    {
        /// <summary>
        /// Initializes a new instance of the SmuVmRangeRatingOutOfOptionsException class with a specified value of the
        /// voltage manual ranging mode and dscriptor set.
        /// </summary>
        /// <param name="smu">The SMU symbol</param>
        /// <param name="value">A Descriptor object that specifies voltage manual range rating.</param>
        /// <param name="options">A DescriptorSet object that specifies available voltage manual range rating.</param>
        public SmuVmRangeRatingOutOfOptionsException(string smu, IDescriptor value, IDescriptorSet options)
            :
            base(smu, value, options)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SmuVmRangeRatingOutOfOptionsException class with a specified value of the
        /// voltage manual ranging mode and dscriptor set.
        /// </summary>
        /// <param name="smu">The SMU symbol</param>
        /// <param name="value">A string that specifies voltage manual range rating.</param>
        /// <param name="options">A DescriptorSet object that specifies available voltage manual range rating.</param>
        public SmuVmRangeRatingOutOfOptionsException(string smu, string value, IDescriptorSet options)
            :
            base(smu, value, options)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SmuVmRangeRatingOutOfOptionsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public SmuVmRangeRatingOutOfOptionsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }

}
