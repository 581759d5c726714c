using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an SmuDescriptorSet.
    /// </summary>
    [Serializable]
    public class SmuDescriptorSet : ResourceDescriptorSetBase, ISmuDescriptorSet
    {
        /// <summary>
        /// Initializes a new SmuDescriptorSet.
        /// </summary>
		public SmuDescriptorSet()
		{
		}

        /// <summary>
        /// Initializes a new SmuDescriptorSet.
        /// </summary>
        /// <param name="items">An array of SmuDescriptors that are copied into the content of this object.</param>
        public SmuDescriptorSet(params SmuDescriptor[] items)
            :
            base(items)
        {
        }

        /// <summary>
        /// Initializes a new SmuDescriptorSet.
        /// </summary>
        /// <param name="x">An SmuDescriptorSet: the original.</param>
        protected SmuDescriptorSet(SmuDescriptorSet x)
            :
            base(x)
        {
        }

        /// <summary>
        /// Gets an indexed SmuDescriptorSet.
        /// </summary>
        ISmuDescriptor ISmuDescriptorSet.this[int index]
        {
            // The explicit interface indexer forwards to the typed indexer below so both return
            // the same element.
            get { return this[index]; }
        }

        /// <summary>
        /// Gets an indexed SmuDescriptorSet.
        /// </summary>
        public new SmuDescriptor this[int index]
        {
            // This cast throws InvalidCastException if the base set holds a descriptor that is not
            // an SmuDescriptor.
            get { return (SmuDescriptor)base[index]; }
        }

        /// <summary>
        /// Creates a copyed SmuDescriptorSet.
        /// </summary>
        /// <returns>A new instance of SmuDescriptorSet.</returns>
        public SmuDescriptorSet Clone()
        {
            return new SmuDescriptorSet(this);
        }

        /// <summary>
        /// The explicit interface method returns the typed array, which is valid because arrays of
        /// a class type are covariant.
        /// </summary>
        ISmuDescriptor[] ISmuDescriptorSet.ToArray()
        {
            return this.ToArray();
        }

        /// <summary>
        /// Copies the contents of this object to a new SmuDscriptor array.
        /// </summary>
        /// <returns>A new instance of SmuDscriptor array.</returns>
        public new SmuDescriptor[] ToArray()
        {
            // The element type is passed in so the base builds a real SmuDescriptor[]; a cast from
            // object[] would fail.
            return (SmuDescriptor[])base.ToArray(typeof(SmuDescriptor));
        }

        /// <summary>
        /// Adds a specified item to the end of this object.
        /// </summary>
        /// <param name="item">An SmuDescriptor to be added.</param>
        public void Add(SmuDescriptor item)
        {
            // Accepts only SmuDescriptor, so through this method the set cannot hold other
            // descriptor types.
            base.Add(item);
        }

        /// <summary>
        /// Creates a copyed SmuDescriptorSet.
        /// </summary>
        /// <returns>A new instance of SmuDescriptorSet.</returns>
        protected override ResourceDescriptorSetBase CloneBase()
        {
            return this.Clone();
        }
    }
}
