using System;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;
using Agilent.B1500.DataModels;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an VirtualSmuQualifier.
    /// </summary>
    [Serializable]
    [XmlRoot("VirtualSmuQualifier", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface")]
    public class VirtualSmuQualifier : SmuQualifier, IVirtualSmuQualifier
    {
        /// <summary>
        /// Initializes a new VirtualSmuQualifier.
        /// </summary>
        public VirtualSmuQualifier()
            :
            this(null)
        {
        }

        /// <summary>
        /// Initializes a new VirtualSmuQualifier.
        /// </summary>
        /// <param name="symbol">A symbol of the SMU.</param>
        public VirtualSmuQualifier(string symbol)
        {
            // The symbol is trimmed once here; a null symbol stays null, and the Symbol setter
            // does not trim.
            this.symbol = symbol == null ? null : symbol.Trim();
        }



        /// <summary>
        /// Gets the name of the supported  SMU.
        /// </summary>
        public override string Name
        {
            get
            {
                // With symbol "A" the name is "SMU=A"; with no symbol it is just "SMU".
                return "SMU" + (this.symbol == null ? string.Empty : Qualify(this.symbol));
            }
        }
        /// <summary>
        /// Gets the mnemonic of the supported SMU.
        /// </summary>
        public override string Mnemonic
        {
            get
            {
                if (this.symbol != null)
                {
                    return Qualify(this.symbol);
                }

                // With no symbol the mnemonic is empty, not null.
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets or sets the symbol of the SMU.
        /// </summary>
        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
            }
        }



        /// <summary>
        /// Modifies a specified string as a symbol.
        /// </summary>
        /// <param name="value">A string, a seed of symbol.</param>
        /// <returns>A string as a symbol.</returns>
        private static string Qualify(string value)
        {
            // Prefixing "=" makes the mnemonic match the "SMU:=" form that CreateFrom parses.
            return SymbolPrefix + value;
        }



        /// <summary>
        /// A string to be used as a prefix to distinguish a symbol of SMU.
        /// </summary>
        public const string SymbolPrefix = "=";
        /// <summary>
        /// A variable to specified a symbol name.
        /// </summary>
        private string symbol;
    }
}
