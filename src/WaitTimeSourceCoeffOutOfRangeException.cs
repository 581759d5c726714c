using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
	/// <summary>
	/// This class exception represents when the value of the source wait time coefficient is out of range.
	/// </summary>
	[Serializable]
    public class WaitTimeSourceCoeffOutOfRangeException : ParameterValueOutOfRangeException
    {
        /// <summary>
        /// Initializes a new instance of the WaitTimeSourceCoeffOutOfRangeException class with a specified error message.
        /// </summary>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum vlaue</param>
        public WaitTimeSourceCoeffOutOfRangeException(double min, double max)
            :
            base(min, max)
        {
        }
        /// <summary>
        /// Initializes a new instance of the WaitTimeSourceCoeffOutOfRangeException class with serialized data.
        /// </summary>
        /// <param name="info">The SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
        public WaitTimeSourceCoeffOutOfRangeException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
