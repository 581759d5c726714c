using System;
using System.Collections;

namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// This class represents a DescriptorSet: a fixed, ordered set of descriptors.
    /// </summary>
    [Serializable]
    public class DescriptorSet : IDescriptorSet
    {
        /// <summary>
        /// Initializes a new DescriptorSet.
        /// </summary>
        /// <param name="items">The descriptors of the set, in order.</param>
        public DescriptorSet(params IDescriptor[] items)
        {
            this.items = items;
        }

        /// <summary>
        /// Returns an enumerator that gives the descriptors in order.
        /// </summary>
        /// <returns>An enumerator of the descriptors.</returns>
        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        /// <summary>
        /// The descriptors of the set.
        /// </summary>
        private readonly IDescriptor[] items;
    }
}
