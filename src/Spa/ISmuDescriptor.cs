namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines a descriptor that specifies an SMU.
    /// </summary>
    public interface ISmuDescriptor
    {
    }
}
