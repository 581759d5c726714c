using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface
{
    /// <summary>
    /// This class represents an SmuDescriptor.
    /// </summary>
    [Serializable]
    [XmlRoot("SmuDescriptor", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface")]
    public class SmuDescriptor : SpaSmuDescriptor
    {
        /// <summary>
        /// Converts the specified string representation to an SmuDescriptor.
        /// </summary>
        /// <param name="value">The string representation to be converted.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        /// <exception cref="ArgumentNullException">value is null.</exception>
        /// <exception cref="ArgumentException">value is empty or cannot be interpreted.</exception>
        public static SmuDescriptor Parse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }

            // Surrounding whitespace is removed before the empty check, so a string of only spaces
            // is rejected as empty.
            value = value.Trim();

            if (value.Length == 0)
            {
                throw new ArgumentException();
            }

            return CreateFrom(value);
        }

        /// <summary>
        /// Crreates a SmuDescriptor from a specified number.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public static SmuDescriptor CreateHp(int number)
        {
            return new SmuDescriptor(new HpSmuQualifier(), number);
        }
        /// <summary>
        /// Crreates a SmuDescriptor from a specified number.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public static SmuDescriptor CreateHp2910(int number)
        {
            return new SmuDescriptor(new Hp2910SmuQualifier(), number);
        }
        /// <summary>
        /// Crreates a SmuDescriptor from a specified number.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public static SmuDescriptor CreateNullSmu(int number)
        {
            return new SmuDescriptor(new NullSmuQualifier(), number);
        }
        /// <summary>
        /// Crreates a SmuDescriptor on a specified number.
        /// </summary>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        public static SmuDescriptor CreateVirtual()
        {
            return new SmuDescriptor(0, new VirtualSmuQualifier());
        }
        /// <summary>
        /// Crreates an SmuDescriptor from a specified number.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public static SmuDescriptor CreateVirtual(int number)
        {
            return new SmuDescriptor(number, new VirtualSmuQualifier());
        }
        /// <summary>
        /// Creates a SmuDescriptor form a specified symbol.
        /// </summary>
        /// <param name="symbol">A symbol of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        public static SmuDescriptor CreateVirtual(string symbol)
        {
            return new SmuDescriptor(0, new VirtualSmuQualifier(symbol));
        }
        /// <summary>
        /// Crreates a SmuDescriptor from a specified SmuDescriptor (source) and a specified symbol.
        /// </summary>
        /// <param name="src">An SmuDescriptor: the source.</param>
        /// <param name="symbol">A symbol of the SMU.</param>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        public static SmuDescriptor CreateVirtual(SmuDescriptor src, string symbol)
        {
            if (src == null)
            {
                throw new ArgumentNullException();
            }

            SmuDescriptor retVal = new SmuDescriptor(0, new VirtualSmuQualifier(symbol));
            retVal.IName = src.IName;
            retVal.VName = src.VName;

            return retVal;
        }



        /// <summary>
        /// Initializes a SmuDescriptor.
        /// </summary>
        public SmuDescriptor()
            : 
            this(0, new VirtualSmuQualifier())
        {
        }

        /// <summary>
        /// Initializes a new SmuDescriptor.
        /// </summary>
        /// <param name="qualifier">An HpSmuQualifier of the SMU.</param>
        /// <param name="number">A number of the SMU.</param>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public SmuDescriptor(HpSmuQualifier qualifier, int number)
            : this(number, qualifier)
        {
        }
        /// <summary>
        /// Initializes a new SmuDescriptor.
        /// </summary>
        /// <param name="qualifier">An Hp2910SmuQualifier of the SMU.</param>
        /// <param name="number">A number of the SMU.</param>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public SmuDescriptor(Hp2910SmuQualifier qualifier, int number)
            : this(number, qualifier)
        {
        }
        /// <summary>
        /// Initializes a new SmuDescriptor.
        /// </summary>
        /// <param name="qualifier">A NullSmuQualifier of the SMU.</param>
        /// <param name="number">A number of the SMU.</param>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public SmuDescriptor(NullSmuQualifier qualifier, int number)
            : this(number, qualifier)
        {
        }
        /// <summary>
        /// Initializes a new SmuDescriptor.
        /// </summary>
        /// <param name="x">An SmuDescriptor: the original.</param>
        protected SmuDescriptor(SmuDescriptor x)
            : base(x)
        {
        }
        /// <summary>
        /// Initializes a new SmuDescriptor.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <param name="qualifier">An SmuQualifier of the SMU.</param>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        private SmuDescriptor(int number, SmuQualifier qualifier)
            : base(number, qualifier)
        {
        }



        /// <summary>
        /// Gets or sets the number of the SMU..
        /// </summary>
        /// <exception cref="IndexOutOfRangeException">The number is not positive.</exception>
        public int Number
        {
            get
            {
                return this.GetNumber();
            }
            set
            {
                this.SetNumber(value);
            }
        }
        /// <summary>
        /// Gets or sets the qualifier of the SMU.
        /// </summary>
        /// <exception cref="InvalidQualifierException">The qualifier type is unmatched with the current one.</exception>
        [XmlElement(typeof(NullSmuQualifier))]
        [XmlElement(typeof(HpSmuQualifier))]
        [XmlElement(typeof(SmuQualifier))]
        [XmlElement(typeof(Hp2910SmuQualifier))]
        [XmlElement(typeof(VirtualSmuQualifier))]
        public SmuQualifier Qualifier
        {
            get
            {
                return (SmuQualifier)this.GetSmuQualifier();
            }
            set
            {
                this.SetSmuQualifier(value);
            }
        }
        /// <summary>
        /// Gets or sets the symbolic name of this object.
        /// </summary>
        /// <exception cref="DescriptorNotMatchedException">The specified name is already asigned to another object.</exception>
        public override string IName
        {
            get
            {
                return this.GetIName();
            }
            set
            {
                this.SetIName(value);
            }
        }
        /// <summary>
        /// Gets or sets the logical name of this object. 
        /// </summary>
        /// <exception cref="DescriptorNotMatchedException">The specified name is already asigned to another object.</exception>
        public override string VName
        {
            get
            {
                return this.GetVName();
            }
            set
            {
                this.SetVName(value);
            }
        }



        /// <summary>
        /// Creates a copyed SmuDscriptor.
        /// </summary>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        public SmuDescriptor Clone()
        {
            return new SmuDescriptor(this);
        }



        /// <summary>
        /// Creates a copyed SmuDscriptor.
        /// </summary>
        /// <returns>A new instance of an SmuDescriptor.</returns>
        protected override ResourceDescriptor CloneBase()
        {
            return this.Clone();
        }
        /// <summary>
        /// Gets a prefix of the SMU.
        /// </summary>
        /// <param name="qualifier">A SmuQualifier.</param>
        /// <returns>A prefix of the SMU.</returns>
        protected override string GetPrefix(SpaSmuQualifier qualifier)
        {
            return (qualifier as SmuQualifier).Prefix;
        }



        /// <summary>
        /// Creates SmuDescriptor form a specified string representation.
        /// </summary>
        /// <param name="value">The string to be interpreted.</param>
        /// <returns>A new insutance of an SmuDescriptor.</returns>
        /// <exception cref="ArgumentException">The specified value cannot be interpreted as an SmuDescriptor.</exception>
        private static SmuDescriptor CreateFrom(string value)
        {
            // Every accepted form contains a colon after a non-empty head, as in "SMU1:" or
            // "SMU:=A"; a colon at index 0 or none at all is rejected.
            int delimiter = value.IndexOf(":");

            if (delimiter <= 0)
            {
                throw new ArgumentException(value);
            }

            string head = value.Substring(0, delimiter);
            string tail = value.Substring(delimiter + 1);

            if (head == "SMU")
            {
                // "SMU:=A" makes a virtual SMU with symbol "A"; the symbol is everything after the
                // three characters "SMU:=".
                if (value.IndexOf("=", delimiter) == delimiter + 1)
                {
                    return CreateVirtual(value.Substring(("SMU" + ":" + "=").Length));
                }

                // Plain "SMU:" makes an unnumbered virtual SMU; "SMU:" followed by anything other
                // than "=" falls through and throws.
                if (value.Length == ("SMU" + ":").Length)
                {
                    return CreateVirtual();
                }

                throw new ArgumentException(value);
            }

            // "SMU3:" makes virtual SMU number 3, while "SMU0:" is accepted with number 0 because
            // only negative numbers are rejected here.
            if (head.IndexOf("SMU") == 0 && tail.Length == 0)
            {
                int number = -1;

                try
                {
                    number = int.Parse(head.Substring("SMU".Length));
                }
                catch (FormatException)
                {
                    throw new ArgumentException(value);
                }
                catch (OverflowException)
                {
                    throw new ArgumentException(value);
                }

                // int.Parse accepts a sign, so "SMU-1:" parses and must be rejected here.
                if (number < 0)
                {
                    throw new ArgumentException(value);
                }

                return CreateVirtual(number);
            }

            // Qualifiers are tried in array order, and the first one whose prefix matches the head
            // decides the outcome; a head that matches no prefix falls through and throws.
            foreach (SmuQualifier q in qualifiers)
            {
                if (head.IndexOf(q.Prefix) == 0)
                {
                    // A bare prefix with the right mnemonic, such as "NON:NC", gives number 0.
                    if (head.Length == q.Prefix.Length && tail == q.Mnemonic)
                    {
                        return new SmuDescriptor(0, q);
                    }

                    int number = 0;

                    try
                    {
                        number = int.Parse(head.Substring(q.Prefix.Length));
                    }
                    catch (FormatException)
                    {
                        throw new ArgumentException(value);
                    }
                    catch (OverflowException)
                    {
                        throw new ArgumentException(value);
                    }

                    // A numbered hardware SMU must be 1 or more, so "NON0:NC" is rejected here.
                    if (number <= 0)
                    {
                        throw new ArgumentException(value);
                    }

                    // A positive number with the wrong mnemonic does not throw here; the loop goes
                    // on to the next qualifier.
                    if (tail == q.Mnemonic && q.Numbering)
                    {
                        return new SmuDescriptor(number, q);
                    }
                }
            }

            // Reached when no form matched, including a numbered head whose tail names the wrong
            // mnemonic.
            throw new ArgumentException(value);
        }



        /// <summary>
        /// An array of supported qualifiers.
        /// </summary>
        private static readonly SmuQualifier[] qualifiers = new SmuQualifier[]
        {
            new HpSmuQualifier(),
            new Hp2910SmuQualifier(),
            new NullSmuQualifier(),
        };
    }
}
