using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an SMU output mode.
    /// </summary>
    [Serializable]
    public class SmuOutputModeDescriptor : IDescriptor
    {
        /// <summary>
        /// The set of the SMU output modes: V, I, VPULSE, IPULSE and COMMON.
        /// </summary>
        public static readonly DescriptorSet Set = new DescriptorSet(
            new SmuOutputModeDescriptor("V"),
            new SmuOutputModeDescriptor("I"),
            new SmuOutputModeDescriptor("VPULSE"),
            new SmuOutputModeDescriptor("IPULSE"),
            new SmuOutputModeDescriptor("COMMON"));

        /// <summary>
        /// Initializes a new SmuOutputModeDescriptor.
        /// </summary>
        /// <param name="name">The name of the output mode.</param>
        private SmuOutputModeDescriptor(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Gets the name of the output mode.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// The name of the output mode.
        /// </summary>
        private readonly string name;
    }
}
