using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This exception represents a error that the value of average data processing mode is out of options.
    /// </summary>
    [Serializable]
    public class SrcWaitStatOutOfOptionsException : ParameterValueOutOfOptionsException 
    {
        /// <summary> 
        /// Initializes a new instance of the SrcWaitStatOutOfOptionsException class with specified message.
        /// </summary>
        /// <param name="value">A IDescriptor object that specifies Averaging Mode.</param>
        /// <param name="options">A IDescriptorSet object that specify available Averaging Modes.</param>
        public SrcWaitStatOutOfOptionsException(IDescriptor value, IDescriptorSet options)
            :
            base(value, options)
        {
        }
        /// <summary> 
        /// Initializes a new instance of the SrcWaitStatOutOfOptionsException class with specified message.
        /// </summary>
        /// <param name="value">A string object that specifies Averaging Mode.</param>
        /// <param name="options">A IDescriptorSet object that specify available Averaging Modes.</param>
        public SrcWaitStatOutOfOptionsException(string value, IDescriptorSet options)
            :
            base(value, options)
        {
        }
        /// <summary>
        /// Initializes a new instance of the SrcWaitStatOutOfOptionsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public SrcWaitStatOutOfOptionsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }


}
