namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// Defines a descriptor: an item that is known by its name.
    /// </summary>
    public interface IDescriptor
    {
        /// <summary>
        /// Gets the name of this descriptor.
        /// </summary>
        string Name { get; }
    }
}
