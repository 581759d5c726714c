namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines the setup of an SMU measurement, implemented by callers.
    /// </summary>
    public interface ISmuMonitorSetup
    {
    }
}
