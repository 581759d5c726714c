namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
    /// <summary>
    /// Defines a set of SMU voltage measurement ranges, implemented by callers.
    /// </summary>
    public interface ISmuVmRangingSet
    {
    }
}
