using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
	/// <summary>
	/// Defines the interface that provides information for SMU IV measurement.(common)
	/// </summary>
	public interface ISmuIvMonitorSetup : IChannelUnitMonitorSetup
	{
		/// <summary>
		/// Gets a value indicating whether this object is mutable.
		/// </summary>
		bool Mutable { get; }
		/// <summary>
		/// Gets a Descriptor object that specifies a SMU.
		/// </summary>
		ISmuDescriptor SmuDscr { get; }
		/// <summary>
		/// Gets a ISmuMonitorSetup object that provides information about SMU IV measurement.
		/// </summary>
		ISmuMonitorSetup Monitor { get; }
		/// <summary>
		/// Gets a ISmuIMonitorSetup object that provides information about SMU current measurement.
		/// </summary>
		ISmuIMonitorSetup IMonitor { get; }
		/// <summary>
		/// Gets a ISmuVMonitorSetup object that provides information about SMU voltage measurement.
		/// </summary>
		new ISmuVMonitorSetup VMonitor { get; }
	}
}
