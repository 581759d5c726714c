using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Nls;
using Agilent.B1500.Instrumentation.Models.Spa.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;
using Xunit;
using InterlockOpenException = Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface.InterlockOpenException;

namespace Primitives.Tests
{
    /// <summary>
    /// Tests of the localized messages and the serialization of the exceptions.
    /// </summary>
    public class ExceptionTests
    {
        /// <summary>
        /// Every concrete exception gives its text with its values in it.
        /// </summary>
        [Fact]
        public void MessagesHoldTheirValues()
        {
            var cases = new (Exception Exception, string[] Values)[]
            {
                (new InterlockOpenException(), new[] { "42" }),
                (new InterlockOpenException(60), new[] { "60" }),
                (new HsAdcAveragingCoeffOutOfRangeException(Mode("PLC"), 1, 100), new[] { "PLC", "1", "100" }),
                (new HsAdcAveragingModeOutOfOptionsException("XYZ", Modes), new[] { "XYZ", "AUTO, PLC" }),
                (new MntWaitStatOutOfOptionsException(Mode("ON"), Modes), new[] { "ON", "AUTO, PLC" }),
                (new SrcWaitStatOutOfOptionsException("OFF", Modes), new[] { "OFF", "AUTO, PLC" }),
                (new SmuVmRangeRatingOutOfOptionsException("SMU3", Mode("R5"), Modes), new[] { "SMU3", "R5", "AUTO, PLC" }),
                (new SmuVmRangeRatingOutOfOptionsException("SMU4", "R6", Modes), new[] { "SMU4", "R6", "AUTO, PLC" }),
                (new IvListSweepPrimaryListLengthOutOfRangeException(7, 2, 5), new[] { "7", "2", "5" }),
                (new IvListSweepSecondaryListLengthOutOfRangeException(8, 3, 6), new[] { "8", "3", "6" }),
                (new IvListSweepDelayTimeListLengthOutOfRangeException(9, 4, 7), new[] { "9", "4", "7" }),
                (new SmuICmpOutOfRangeForVPulseException(20, 3), new[] { "20", "3" }),
                (new SmuPulseDutyCycleOutOfRangeException(11), new[] { "11" }),
                (new WaitTimeMonitorCoeffOutOfRangeException(12, 13), new[] { "12", "13" }),
                (new WaitTimeSourceCoeffOutOfRangeException(14, 15), new[] { "14", "15" }),
                (new SmuIvPulseListSweepHoldTimeOutOfRangeException(16, 17), new[] { "16", "17" }),
                (new IvListSweepMonitoringException(), new string[0]),
                (new SmuSamplingBaseHoldTimeNotAvailableException(), new string[0]),
                (new SmuVCmpOutOfRangeForIPulseException(), new string[0]),
                (new TooSmallStepWidthForPrimarySweepException(), new string[0]),
                (new TooSmallStepWidthForSyncSweepException(), new string[0]),
            };

            foreach (var c in cases)
            {
                Assert.False(string.IsNullOrEmpty(c.Exception.Message));

                foreach (string value in c.Values)
                {
                    Assert.Contains(value, c.Exception.Message);
                }
            }
        }

        /// <summary>
        /// Every concrete exception class of the library has a text in the resource table.
        /// </summary>
        [Fact]
        public void EveryConcreteExceptionHasText()
        {
            foreach (Type type in typeof(SmuDescriptor).Assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(NlsException)) && !type.IsAbstract)
                {
                    Exception e = (Exception)RuntimeHelpers.GetUninitializedObject(type);
                    Assert.False(string.IsNullOrEmpty(e.Message), type.Name);
                }
            }
        }

        /// <summary>
        /// A round trip through DataContractSerializer keeps the type and every value of each stored shape.
        /// </summary>
        [Fact]
        public void SerializationKeepsEveryValue()
        {
            Exception[] exceptions =
            {
                new InterlockOpenException(60),
                new IvListSweepPrimaryListLengthOutOfRangeException(7, 2, 5),
                new SmuICmpOutOfRangeForVPulseException(20, 3),
                new SmuPulseDutyCycleOutOfRangeException(11),
                new WaitTimeMonitorCoeffOutOfRangeException(12, 13),
                new MntWaitStatOutOfOptionsException(Mode("ON"), Modes),
                new SmuVmRangeRatingOutOfOptionsException("SMU3", "R5", Modes),
                new HsAdcAveragingCoeffOutOfRangeException(Mode("PLC"), 1, 100),
            };

            foreach (Exception e in exceptions)
            {
                DataContractSerializer serializer = new DataContractSerializer(e.GetType());
                MemoryStream stream = new MemoryStream();
                serializer.WriteObject(stream, e);
                stream.Position = 0;
                Exception loaded = (Exception)serializer.ReadObject(stream);

                Assert.IsType(e.GetType(), loaded);
                Assert.Equal(e.Message, loaded.Message);
            }
        }

        /// <summary>
        /// Two options, AUTO and PLC.
        /// </summary>
        private static readonly IDescriptorSet Modes = new DescriptorSet(Mode("AUTO"), Mode("PLC"));

        /// <summary>
        /// Makes a descriptor of a name.
        /// </summary>
        /// <param name="name">The name of the descriptor.</param>
        /// <returns>A descriptor of that name.</returns>
        private static IDescriptor Mode(string name)
        {
            return new Named(name);
        }

        /// <summary>
        /// A descriptor known by its name.
        /// </summary>
        private class Named : IDescriptor
        {
            /// <summary>
            /// Initializes a new Named descriptor.
            /// </summary>
            /// <param name="name">The name of the descriptor.</param>
            public Named(string name)
            {
                this.Name = name;
            }

            /// <summary>
            /// Gets the name of the descriptor.
            /// </summary>
            public string Name { get; }
        }
    }
}
