namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines a collection of channel units, implemented by callers.
    /// </summary>
    public interface IChannelUnitCollection
    {
    }
}
