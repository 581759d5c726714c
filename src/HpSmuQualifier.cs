using System;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;
using Agilent.B1500.DataModels;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an HpSmuQualifier.
    /// </summary>
    [Serializable]
    [XmlRoot("HpSmuQualifier", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface")]
    public class HpSmuQualifier : SmuQualifier, IHpSmuQualifier
    {
        /// <summary>
        /// Gets the name of the supported SMU.
        /// </summary>
        public override string Name
        {
            get
            {
                // The name and mnemonic are the same string.
                return "B290X";
            }
        }
        /// <summary>
        /// Gets the mnemonic of the supported SMU.
        /// </summary>
        public override string Mnemonic
        {
            get
            {
                // CreateFrom requires exactly this text after the colon, as in "SMU2:B290X".
                return "B290X";
            }
        }
    }
}
