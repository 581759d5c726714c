using System;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the SMU qualifiers: the kind of an SMU, with its name and mnemonic.
    /// </summary>
    [Serializable]
    public class SpaSmuQualifier
    {
        /// <summary>
        /// Gets the name of the supported SMU.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets the mnemonic of the supported SMU.
        /// </summary>
        public virtual string Mnemonic
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
