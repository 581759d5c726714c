namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
    /// <summary>
    /// Defines an SMU voltage measurement range, implemented by callers.
    /// </summary>
    public interface ISmuVmRanging
    {
    }
}
