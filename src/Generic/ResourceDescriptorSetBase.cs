using System;
using System.Collections;
using System.Collections.Generic;

namespace Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the ordered sets of resource descriptors.
    /// </summary>
    [Serializable]
    public abstract class ResourceDescriptorSetBase : ICloneable
    {
        /// <summary>
        /// Initializes a new, empty ResourceDescriptorSetBase.
        /// </summary>
        protected ResourceDescriptorSetBase()
        {
            this.items = new List<ResourceDescriptor>();
        }

        /// <summary>
        /// Initializes a new ResourceDescriptorSetBase.
        /// </summary>
        /// <param name="items">An array of ResourceDescriptors that are copied into the content of this object.</param>
        protected ResourceDescriptorSetBase(params ResourceDescriptor[] items)
        {
            this.items = new List<ResourceDescriptor>(items);
        }

        /// <summary>
        /// Initializes a new ResourceDescriptorSetBase with its own list of the same items.
        /// </summary>
        /// <param name="x">A ResourceDescriptorSetBase: the original.</param>
        protected ResourceDescriptorSetBase(ResourceDescriptorSetBase x)
        {
            this.items = new List<ResourceDescriptor>(x.items);
        }

        /// <summary>
        /// Gets an indexed ResourceDescriptor.
        /// </summary>
        public ResourceDescriptor this[int index]
        {
            get { return this.items[index]; }
        }

        /// <summary>
        /// Copies the contents of this object to a new ResourceDescriptor array.
        /// </summary>
        /// <returns>A new ResourceDescriptor array.</returns>
        public ResourceDescriptor[] ToArray()
        {
            return this.items.ToArray();
        }

        /// <summary>
        /// Copies the contents of this object to a new array of a specified element type.
        /// </summary>
        /// <param name="type">The element type of the array.</param>
        /// <returns>A new array of that element type.</returns>
        public Array ToArray(Type type)
        {
            Array retVal = Array.CreateInstance(type, this.items.Count);
            ((ICollection)this.items).CopyTo(retVal, 0);

            return retVal;
        }

        /// <summary>
        /// Adds a specified item to the end of this object.
        /// </summary>
        /// <param name="item">A ResourceDescriptor to be added.</param>
        public void Add(ResourceDescriptor item)
        {
            this.items.Add(item);
        }

        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        /// <returns>A new instance made by CloneBase.</returns>
        object ICloneable.Clone()
        {
            return this.CloneBase();
        }

        /// <summary>
        /// When overridden in a derived class, creates a copy of this object.
        /// </summary>
        /// <returns>A new instance of a ResourceDescriptorSetBase.</returns>
        protected abstract ResourceDescriptorSetBase CloneBase();

        /// <summary>
        /// The items of this object, in order.
        /// </summary>
        private readonly List<ResourceDescriptor> items;
    }
}
