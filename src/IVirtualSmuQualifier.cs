namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Marks the qualifier of a virtual SMU.
    /// </summary>
    public interface IVirtualSmuQualifier
    {
    }
}
