using System;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report a parameter value of an SMU that is not one of its options.
    /// </summary>
    [Serializable]
    public abstract class SmuParameterValueOutOfOptionsException : ParameterValueOutOfOptionsException
    {
        /// <summary>
        /// Initializes a new instance of the SmuParameterValueOutOfOptionsException class with the SMU, the value and the options.
        /// </summary>
        /// <param name="smu">The SMU symbol</param>
        /// <param name="value">A Descriptor object that specifies the value.</param>
        /// <param name="options">A DescriptorSet object that specifies the available values.</param>
        protected SmuParameterValueOutOfOptionsException(string smu, IDescriptor value, IDescriptorSet options)
            :
            base(value, options)
        {
            this.smu = smu;
        }

        /// <summary>
        /// Initializes a new instance of the SmuParameterValueOutOfOptionsException class with the SMU, the value and the options.
        /// </summary>
        /// <param name="smu">The SMU symbol</param>
        /// <param name="value">A string that specifies the value.</param>
        /// <param name="options">A DescriptorSet object that specifies the available values.</param>
        protected SmuParameterValueOutOfOptionsException(string smu, string value, IDescriptorSet options)
            :
            base(value, options)
        {
            this.smu = smu;
        }

        /// <summary>
        /// Initializes a new instance of the SmuParameterValueOutOfOptionsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected SmuParameterValueOutOfOptionsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            this.smu = info.GetString(this.Qualify("smu"));
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("smu"), this.smu);
        }

        /// <summary>
        /// Creates an NlsMessage object with the arguments smu, value and options.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.smu, this.value, this.options);
        }

        /// <summary>
        /// The SMU symbol.
        /// </summary>
        private readonly string smu;
    }
}
