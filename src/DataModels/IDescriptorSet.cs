using System.Collections;

namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// Defines a set of descriptors; enumerating it gives its IDescriptor items.
    /// </summary>
    public interface IDescriptorSet : IEnumerable
    {
    }
}
