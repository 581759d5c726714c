using System;

namespace Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the descriptors of resources; it keeps the symbolic name and the logical name.
    /// </summary>
    [Serializable]
    public abstract class ResourceDescriptor : ICloneable
    {
        /// <summary>
        /// Initializes a new ResourceDescriptor.
        /// </summary>
        protected ResourceDescriptor()
        {
        }

        /// <summary>
        /// Initializes a new ResourceDescriptor.
        /// </summary>
        /// <param name="x">A ResourceDescriptor: the original.</param>
        protected ResourceDescriptor(ResourceDescriptor x)
        {
            this.iName = x.iName;
            this.vName = x.vName;
        }

        /// <summary>
        /// Gets or sets the symbolic name of this object.
        /// </summary>
        public abstract string IName { get; set; }
        /// <summary>
        /// Gets or sets the logical name of this object.
        /// </summary>
        public abstract string VName { get; set; }

        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        /// <returns>A new instance made by CloneBase.</returns>
        object ICloneable.Clone()
        {
            return this.CloneBase();
        }

        /// <summary>
        /// Gets the symbolic name.
        /// </summary>
        /// <returns>The symbolic name.</returns>
        protected string GetIName()
        {
            return this.iName;
        }
        /// <summary>
        /// Sets the symbolic name.
        /// </summary>
        /// <param name="value">The symbolic name.</param>
        protected void SetIName(string value)
        {
            this.iName = value;
        }
        /// <summary>
        /// Gets the logical name.
        /// </summary>
        /// <returns>The logical name.</returns>
        protected string GetVName()
        {
            return this.vName;
        }
        /// <summary>
        /// Sets the logical name.
        /// </summary>
        /// <param name="value">The logical name.</param>
        protected void SetVName(string value)
        {
            this.vName = value;
        }
        /// <summary>
        /// When overridden in a derived class, creates a copy of this object.
        /// </summary>
        /// <returns>A new instance of a ResourceDescriptor.</returns>
        protected abstract ResourceDescriptor CloneBase();

        /// <summary>
        /// The symbolic name.
        /// </summary>
        private string iName;
        /// <summary>
        /// The logical name.
        /// </summary>
        private string vName;
    }
}
