using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines the interface that provides information for SMU voltage measurement.
    /// </summary>
    public interface ISmuVMonitorSetup : ISmuMonitorSetup
    {
        /// <summary>
        /// Gets and sets the voltage measurement range.
        /// </summary>
        new ISmuVmRanging Ranging { get; set; }
        /// <summary>
        /// Gets a set of ISmuVmRanging objects.
        /// </summary>
        new ISmuVmRangingSet Rangings { get; }
        /// <summary>
        /// Gets and sets a Descriptor object that specifies a voltage measurement range mode. 
        /// </summary>
        IDescriptor RangingMode { get; set; }
        /// <summary>
        /// Gets a DescriptorSet object that provides available voltage measurement range mode settings. 
        /// </summary>
        IDescriptorSet RangingModes { get; }
        /// <summary>
        /// Gets and sets a Descriptor object that specifies a voltage measurement range boundary coefficient. 
        /// </summary>
        IDescriptor RangeBoundary { get; set; }
        /// <summary>
        /// Gets a DescriptorSet object that provides available voltage measurement range boundary coefficient settings. 
        /// </summary>
        IDescriptorSet RangeBoundaries { get; }
        /// <summary>
        /// Gets and sets a Descriptor object that specifies a voltage measurement range rating.
        /// </summary>
        IDescriptor RangeRating { get; set; }
        /// <summary>
        /// Gets an DescriptorSet object that provides available voltage measurement range rating settings. 
        /// </summary>
        IDescriptorSet RangeRatings { get; }
        /// <summary>
        /// Gets and sets a QualifiedDouble object that specifies a voltage measurement range rating coefficient. 
        /// </summary>
        IQualifiedDouble RangeRatingCoeff { get; set; }
    }
}
