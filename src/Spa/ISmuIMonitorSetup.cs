namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines the setup of an SMU current measurement, implemented by callers.
    /// </summary>
    public interface ISmuIMonitorSetup
    {
    }
}
