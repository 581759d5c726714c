namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// Marks the qualifier that Hp2910SmuQualifier implements.
    /// </summary>
    public interface IHp2910SmuQualifier
    {
    }
}
