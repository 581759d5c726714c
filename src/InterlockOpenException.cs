using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
	/// <summary>
	/// This class exception represents the interlock is open.
	/// </summary>
    [Serializable]
    public class InterlockOpenException : Spa.Primitives.ServiceInterface.InterlockOpenException 
	{
        /// <summary> 
        /// Initializes a newly created instance of the InterlockOpenException class with defalt seeting.
        /// </summary>
		public InterlockOpenException()
			: 
            this(42.0)
		{
		}
		/// <summary> 
		/// Initializes a newly created instance of the InterlockOpenException class with a specified interlock Vth.
		/// </summary>
		/// <param name="interlockVth">Interlock Vth setting</param>
		public InterlockOpenException(double interlockVth)
		{
            // The default constructor passes 42.0, so an exception built without arguments still
            // reports a threshold value in its message.
            this.interlockVth = interlockVth;
		}

		/// <summary> 
		/// Initializes a new instance of the InterlockOpenException class with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public InterlockOpenException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the key written by GetObjectData; both sides must use the same qualified name
            // or deserialization fails.
            this.interlockVth = info.GetDouble(this.Qualify("interlockVth"));
        }

        /// <summary>
        /// Inherits and hides the Interlock Vth value.
        /// </summary>
        public new double InterlockVth
        {
            get 
            {
                // Returns this class's own field, not the base class value this property hides, so
                // callers see the threshold given to this constructor.
                return this.interlockVth;
            }
        }

        /// <summary>
        /// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
        /// with information about the exception.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the
        /// exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the
        /// source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first so the base fields survive a round trip; the
            // threshold is appended under its own qualified key.
            base.GetObjectData(info, context);

            info.AddValue(this.Qualify("interlockVth"), this.interlockVth);
        }

        /// <summary>
        /// When overridden in a derived class, creates and returns a NlsMessage object.
        /// </summary>
        /// <param name="key">Specifies the resource key.</param>
        /// <returns>An NlsMessage object that represents the exception.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The threshold is the only message argument, so the resource text for this key must
            // expect exactly one placeholder.
            return new NlsMessage(key, this.interlockVth);
        }

        /// <summary>
        /// Interlock Vth
        /// </summary>
        private double interlockVth;
    }
}
