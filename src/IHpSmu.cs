namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines an SMU of the mainframe, implemented by callers.
    /// </summary>
    public interface IHpSmu
    {
    }
}
