namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines the monitor setup of a channel unit, implemented by callers.
    /// </summary>
    public interface IChannelUnitMonitorSetup
    {
    }
}
