namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// Defines an ordered set of SMU descriptors.
    /// </summary>
    public interface ISmuDescriptorSet
    {
        /// <summary>
        /// Gets an indexed ISmuDescriptor.
        /// </summary>
        ISmuDescriptor this[int index] { get; }

        /// <summary>
        /// Copies the contents of this object to a new ISmuDescriptor array.
        /// </summary>
        /// <returns>A new ISmuDescriptor array.</returns>
        ISmuDescriptor[] ToArray();
    }
}
