using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
	/// <summary>
	/// Defines the interface that provides information for a mainframe and an mainframe configuration.
	/// </summary>
	public interface IMainFrame
	{
        /// <summary>
        /// Gets the mainframe model name. 
        /// </summary>
        string Model { get; }
        /// <summary>
        /// Gets the facility's rom firmware revision number. 
        /// </summary>
        string RomRevision { get; }
        /// <summary>
        /// Gets the facility's licensing host id.
        /// </summary>
        string LicensingHostId { get; }

        /// <summary>
        /// Gets and sets the unit's line frameqency. 
        /// </summary>
		IDescriptor LineFrequency { get; set; }
        /// <summary>
        /// Gets a set of line frequency descriptors.
        /// </summary>
        IDescriptorSet LineFrequencies { get; }
	}
}
