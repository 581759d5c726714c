using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the exceptions that report a parameter value that is not one of its options.
    /// </summary>
    [Serializable]
    public abstract class ParameterValueOutOfOptionsException : SetupException
    {
        /// <summary>
        /// Initializes a new instance of the ParameterValueOutOfOptionsException class with the value and the options.
        /// </summary>
        /// <param name="value">A Descriptor object that specifies the value.</param>
        /// <param name="options">A DescriptorSet object that specifies the available values.</param>
        protected ParameterValueOutOfOptionsException(IDescriptor value, IDescriptorSet options)
            :
            this(value.Name, options)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ParameterValueOutOfOptionsException class with the value and the options.
        /// </summary>
        /// <param name="value">A string that specifies the value.</param>
        /// <param name="options">A DescriptorSet object that specifies the available values.</param>
        protected ParameterValueOutOfOptionsException(string value, IDescriptorSet options)
        {
            List<string> names = new List<string>();

            foreach (IDescriptor option in options)
            {
                names.Add(option.Name);
            }

            this.value = value;
            this.options = string.Join(", ", names);
        }

        /// <summary>
        /// Initializes a new instance of the ParameterValueOutOfOptionsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected ParameterValueOutOfOptionsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            this.value = info.GetString(this.Qualify("value"));
            this.options = info.GetString(this.Qualify("options"));
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("value"), this.value);
            info.AddValue(this.Qualify("options"), this.options);
        }

        /// <summary>
        /// Creates an NlsMessage object with the arguments value and options.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key, this.value, this.options);
        }

        /// <summary>
        /// The name of the value.
        /// </summary>
        protected readonly string value;
        /// <summary>
        /// The names of the options, joined by ", ".
        /// </summary>
        protected readonly string options;
    }
}
