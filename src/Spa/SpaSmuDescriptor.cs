using System;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface
{
    /// <summary>
    /// The base of the SMU descriptors: an SMU number and an SMU qualifier.
    /// </summary>
    [Serializable]
    public abstract class SpaSmuDescriptor : ResourceDescriptor, ISmuDescriptor
    {
        /// <summary>
        /// Initializes a new SpaSmuDescriptor.
        /// </summary>
        /// <param name="number">A number of the SMU.</param>
        /// <param name="qualifier">A qualifier of the SMU.</param>
        /// <exception cref="IndexOutOfRangeException">The number is negative.</exception>
        /// <exception cref="ArgumentNullException">The qualifier is null.</exception>
        protected SpaSmuDescriptor(int number, SpaSmuQualifier qualifier)
        {
            this.SetNumber(number);
            this.SetSmuQualifier(qualifier);
        }

        /// <summary>
        /// Initializes a new SpaSmuDescriptor.
        /// </summary>
        /// <param name="x">A SpaSmuDescriptor: the original.</param>
        protected SpaSmuDescriptor(SpaSmuDescriptor x)
            :
            base(x)
        {
            this.number = x.number;
            this.qualifier = x.qualifier;
        }

        /// <summary>
        /// Returns the text form of the SMU, as in "SMU1:B290X", "NON:NC" or "SMU:=A".
        /// </summary>
        /// <returns>The prefix, the number when it is above 0, a colon and the mnemonic.</returns>
        public override string ToString()
        {
            return this.GetPrefix(this.qualifier) + (this.number > 0 ? this.number.ToString() : string.Empty) + ":" + this.qualifier.Mnemonic;
        }

        /// <summary>
        /// Gets the number of the SMU.
        /// </summary>
        /// <returns>The number of the SMU.</returns>
        protected int GetNumber()
        {
            return this.number;
        }
        /// <summary>
        /// Sets the number of the SMU.
        /// </summary>
        /// <param name="value">A number of the SMU; 0 stands for no number.</param>
        /// <exception cref="IndexOutOfRangeException">The number is negative.</exception>
        protected void SetNumber(int value)
        {
            if (value < 0)
            {
                throw new IndexOutOfRangeException();
            }

            this.number = value;
        }
        /// <summary>
        /// Gets the qualifier of the SMU.
        /// </summary>
        /// <returns>The qualifier of the SMU.</returns>
        protected SpaSmuQualifier GetSmuQualifier()
        {
            return this.qualifier;
        }
        /// <summary>
        /// Sets the qualifier of the SMU.
        /// </summary>
        /// <param name="value">A qualifier of the SMU.</param>
        /// <exception cref="ArgumentNullException">The qualifier is null.</exception>
        protected void SetSmuQualifier(SpaSmuQualifier value)
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }

            this.qualifier = value;
        }
        /// <summary>
        /// When overridden in a derived class, gets a prefix of the SMU.
        /// </summary>
        /// <param name="qualifier">A qualifier of the SMU.</param>
        /// <returns>A prefix of the SMU.</returns>
        protected abstract string GetPrefix(SpaSmuQualifier qualifier);

        /// <summary>
        /// The number of the SMU.
        /// </summary>
        private int number;
        /// <summary>
        /// The qualifier of the SMU.
        /// </summary>
        private SpaSmuQualifier qualifier;
    }
}
