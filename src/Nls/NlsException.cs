using System;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// The base of the exceptions whose message comes from the message resource table under the exception's type name.
    /// </summary>
    [Serializable]
    public abstract class NlsException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the NlsException class.
        /// </summary>
        protected NlsException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the NlsException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        protected NlsException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }

        /// <summary>
        /// Gets the localized message of this exception.
        /// </summary>
        public override string Message
        {
            get
            {
                return this.CreateNlsMessage(this.GetType().Name).ToString();
            }
        }

        /// <summary>
        /// When overridden in a derived class, creates an NlsMessage object with the exception's values.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected virtual NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key);
        }

        /// <summary>
        /// Qualifies a name as a serialization key that no entry of the base Exception uses.
        /// </summary>
        /// <param name="name">The name of a value.</param>
        /// <returns>The serialization key of the value.</returns>
        protected string Qualify(string name)
        {
            return this.GetType().FullName + "." + name;
        }
    }
}
