using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;
using Xunit;

namespace Primitives.Tests
{
    /// <summary>
    /// Tests of the SMU descriptors, their text form, their set and their XML form.
    /// </summary>
    public class SmuDescriptorTests
    {
        /// <summary>
        /// Each accepted name gives its qualifier and number, and its text form back.
        /// </summary>
        [Theory]
        [InlineData("SMU1:B290X", typeof(HpSmuQualifier), 1, "SMU1:B290X")]
        [InlineData("SMU2:B291X", typeof(Hp2910SmuQualifier), 2, "SMU2:B291X")]
        [InlineData("NON:NC", typeof(NullSmuQualifier), 0, "NON:NC")]
        [InlineData("NON3:NC", typeof(NullSmuQualifier), 3, "NON3:NC")]
        [InlineData("SMU:", typeof(VirtualSmuQualifier), 0, "SMU:")]
        [InlineData("SMU4:", typeof(VirtualSmuQualifier), 4, "SMU4:")]
        [InlineData("SMU:= A", typeof(VirtualSmuQualifier), 0, "SMU:=A")]
        public void ParseAcceptsEachForm(string name, Type qualifier, int number, string text)
        {
            SmuDescriptor smu = SmuDescriptor.Parse(name);

            Assert.IsType(qualifier, smu.Qualifier);
            Assert.Equal(number, smu.Number);
            Assert.Equal(text, smu.ToString());
        }

        /// <summary>
        /// A name that is empty or names no SMU is rejected.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("   ")]
        [InlineData(":X")]
        [InlineData("SMU:X")]
        [InlineData("SMU-1:")]
        [InlineData("NON0:NC")]
        [InlineData("SMU1:B291Y")]
        [InlineData("SMUx:B290X")]
        public void ParseRejectsOtherNames(string name)
        {
            Assert.Throws<ArgumentException>(() => SmuDescriptor.Parse(name));
        }

        /// <summary>
        /// A null name is rejected.
        /// </summary>
        [Fact]
        public void ParseRejectsNull()
        {
            Assert.Throws<ArgumentNullException>(() => SmuDescriptor.Parse(null));
        }

        /// <summary>
        /// The factory methods and constructors give the right qualifier, number and text form.
        /// </summary>
        [Fact]
        public void CreateGivesQualifierNumberAndText()
        {
            var cases = new (SmuDescriptor Smu, Type Qualifier, int Number, string Text)[]
            {
                (SmuDescriptor.CreateHp(3), typeof(HpSmuQualifier), 3, "SMU3:B290X"),
                (SmuDescriptor.CreateHp2910(2), typeof(Hp2910SmuQualifier), 2, "SMU2:B291X"),
                (SmuDescriptor.CreateNullSmu(1), typeof(NullSmuQualifier), 1, "NON1:NC"),
                (SmuDescriptor.CreateVirtual(), typeof(VirtualSmuQualifier), 0, "SMU:"),
                (SmuDescriptor.CreateVirtual(5), typeof(VirtualSmuQualifier), 5, "SMU5:"),
                (SmuDescriptor.CreateVirtual("B"), typeof(VirtualSmuQualifier), 0, "SMU:=B"),
                (new SmuDescriptor(), typeof(VirtualSmuQualifier), 0, "SMU:"),
            };

            foreach (var c in cases)
            {
                Assert.IsType(c.Qualifier, c.Smu.Qualifier);
                Assert.Equal(c.Number, c.Smu.Number);
                Assert.Equal(c.Text, c.Smu.ToString());
            }
        }

        /// <summary>
        /// A negative number is rejected, whether given at creation or set later.
        /// </summary>
        [Fact]
        public void NegativeNumberThrows()
        {
            Assert.Throws<IndexOutOfRangeException>(() => SmuDescriptor.CreateHp(-1));
            Assert.Throws<IndexOutOfRangeException>(() => SmuDescriptor.CreateVirtual().Number = -1);
            Assert.Throws<ArgumentNullException>(() => SmuDescriptor.CreateVirtual().Qualifier = null);
        }

        /// <summary>
        /// Every qualifier lists the SMU output modes.
        /// </summary>
        [Fact]
        public void QualifierListsOutputModes()
        {
            List<string> modes = new List<string>();

            foreach (IDescriptor mode in SmuDescriptor.CreateHp(1).Qualifier.OutputModes)
            {
                modes.Add(mode.Name);
            }

            Assert.Equal(new[] { "V", "I", "VPULSE", "IPULSE", "COMMON" }, modes);
        }

        /// <summary>
        /// Names are kept, CreateVirtual copies them from its source, and a clone is a separate copy.
        /// </summary>
        [Fact]
        public void NamesAreKeptAndCopied()
        {
            SmuDescriptor smu = SmuDescriptor.CreateHp(1);
            smu.IName = "SMU1";
            smu.VName = "Drain";

            SmuDescriptor named = SmuDescriptor.CreateVirtual(smu, "D");
            Assert.Equal("SMU1", named.IName);
            Assert.Equal("Drain", named.VName);
            Assert.Equal("SMU:=D", named.ToString());
            Assert.Throws<ArgumentNullException>(() => SmuDescriptor.CreateVirtual(null, "D"));

            SmuDescriptor clone = (SmuDescriptor)((ICloneable)smu).Clone();
            clone.Number = 2;
            Assert.Equal("SMU2:B290X", clone.ToString());
            Assert.Equal("Drain", clone.VName);
            Assert.Equal(1, smu.Number);
        }

        /// <summary>
        /// A set keeps its items in order, gives them typed and through its interface, and clones to a separate set.
        /// </summary>
        [Fact]
        public void SetKeepsItemsAndClones()
        {
            SmuDescriptor first = SmuDescriptor.CreateHp(1);
            SmuDescriptor second = SmuDescriptor.CreateNullSmu(2);
            SmuDescriptorSet set = new SmuDescriptorSet(first);
            set.Add(second);

            Assert.Same(second, set[1]);
            Assert.Equal(new[] { first, second }, set.ToArray());
            ISmuDescriptorSet view = set;
            Assert.Same(first, view[0]);
            Assert.Equal(2, view.ToArray().Length);

            SmuDescriptorSet clone = (SmuDescriptorSet)((ICloneable)set).Clone();
            clone.Add(SmuDescriptor.CreateVirtual());
            Assert.Equal(3, clone.ToArray().Length);
            Assert.Equal(2, set.ToArray().Length);
        }

        /// <summary>
        /// A descriptor saved as XML loads back with its qualifier, number, symbol and names.
        /// </summary>
        [Fact]
        public void XmlRoundTripKeepsDescriptor()
        {
            SmuDescriptor hp = SmuDescriptor.CreateHp2910(2);
            hp.IName = "SMU2";
            hp.VName = "Gate";
            SmuDescriptor hpLoaded = SaveAndLoad(hp);
            Assert.IsType<Hp2910SmuQualifier>(hpLoaded.Qualifier);
            Assert.Equal(2, hpLoaded.Number);
            Assert.Equal("SMU2", hpLoaded.IName);
            Assert.Equal("Gate", hpLoaded.VName);

            SmuDescriptor virtualLoaded = SaveAndLoad(SmuDescriptor.CreateVirtual("A"));
            Assert.Equal("A", Assert.IsType<VirtualSmuQualifier>(virtualLoaded.Qualifier).Symbol);
            Assert.Equal("SMU:=A", virtualLoaded.ToString());
        }

        /// <summary>
        /// Saves a descriptor with XmlSerializer and loads it back.
        /// </summary>
        /// <param name="smu">The descriptor to be saved.</param>
        /// <returns>The descriptor loaded back.</returns>
        private static SmuDescriptor SaveAndLoad(SmuDescriptor smu)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SmuDescriptor));
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, smu);

            return (SmuDescriptor)serializer.Deserialize(new StringReader(xml.ToString()));
        }
    }
}
