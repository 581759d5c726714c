namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Marks the qualifier that HpSmuQualifier implements.
    /// </summary>
    public interface IHpSmuQualifier
    {
    }
}
