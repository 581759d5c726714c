namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Marks the qualifier of an unconnected SMU.
    /// </summary>
    public interface INullSmuQualifier
    {
    }
}
