using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This exception represents that a condition of IV List Sweep is out of range.
    /// </summary>
    [Serializable]
    public class IvListSweepMonitoringException : MonitoringException
    {
        /// <summary>
        /// Instantiate with default settings.
        /// </summary>
        public IvListSweepMonitoringException()
            :
            base()
        {
        }
        /// <summary>
        /// Instantiate with serialized data.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streamingcontext.</param>
        public IvListSweepMonitoringException(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
        }
    }
}
