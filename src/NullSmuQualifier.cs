using System;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;
using Agilent.B1500.DataModels;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an NullSmuQualifier.
    /// </summary>
    [Serializable]
    [XmlRoot("NullSmuQualifier", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface")]
    public class NullSmuQualifier : SmuQualifier, INullSmuQualifier
    {
        /// <summary>
        /// Gets the name of the supported SMU.
        /// </summary>
        public override string Name
        {
            get
            {
                return "NONE";
            }
        }
        /// <summary>
        /// Gets the mnemonic of the supported SMU.
        /// </summary>
        public override string Mnemonic
        {
            get
            {
                return "NC";
            }
        }
        /// <summary>
        /// Gets the prefix of SMU names that qualify this SmuQualifier.
        /// </summary>
        public override string Prefix
        {
            get
            {
                // The prefix "NON" differs from the base "SMU", so CreateFrom reads names such as
                // "NON1:NC".
                return "NON";
            }
        }
        /// <summary>
        /// Gets a volue indicating whether the SMU always has or never has a number.
        /// </summary>
        public override bool Numbering
        {
            get
            {
                // This repeats the base value of true, so numbered forms such as "NON2:NC" are
                // accepted.
                return true;
            }
        }
    }
}
