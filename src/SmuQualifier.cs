using System;
using Agilent.B1500.DataModels;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an SmuQualifier.
    /// </summary>
    [Serializable]
    [XmlRoot("SmuQualifier", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface")]
    public class SmuQualifier : SpaSmuQualifier
    {
        /// <summary>
        /// Gets the prefix of SMU names that qualify this SmuQualifier. 
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                // SmuDescriptor.CreateFrom compares the start of the name before the colon against
                // this prefix.
                return "SMU";
            }

        }
        /// <summary>
        /// Gets a value indicating whether the SMU always has or never has a number. 
        /// </summary>
        public virtual bool Numbering
        {
            get
            {
                // When true, CreateFrom accepts a positive number after the prefix.
                return true;
            }
        }
        /// <summary>
        /// Gets a DescriptorSet of the available output settings.
        /// </summary>
        public virtual IDescriptorSet OutputModes
        {
            get
            {
                // Every qualifier shares this output mode set unless a subclass overrides it.
                return SmuOutputModeDescriptor.Set;
            }
        }
    }
}
