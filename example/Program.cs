/*
 * Parses each command-line argument into an SmuDescriptor, prints its qualifier, number and
 * output-mode names, round-trips it through XML, and collects it in a set that is printed at the
 * end. A single XmlSerializer, built once for SmuDescriptor, serves every argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Primitives.ServiceInterface;

namespace Example
{
    /// <summary>
    /// Parses the SMU names given as arguments, prints each, saves it as XML, loads it back, and puts them in a set.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The entry point.
        /// </summary>
        /// <param name="args">The SMU names.</param>
        public static void Main(string[] args)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SmuDescriptor));
            SmuDescriptorSet set = new SmuDescriptorSet();

            foreach (string arg in args)
            {
                SmuDescriptor smu;

                // Only ArgumentException and its subclasses are caught here, so the bad argument
                // is reported and skipped; any other exception from Parse ends the run.
                try
                {
                    smu = SmuDescriptor.Parse(arg);
                }
                catch (ArgumentException e)
                {
                    Console.WriteLine("{0}: {1}: {2}", arg, e.GetType().Name, e.Message);
                    continue;
                }

                List<string> modes = new List<string>();

                foreach (IDescriptor mode in smu.Qualifier.OutputModes)
                {
                    modes.Add(mode.Name);
                }

                Console.WriteLine("{0}: {1} {2}, number {3}, output modes {4}", smu, smu.Qualifier.GetType().Name, smu.Qualifier.Name, smu.Number, string.Join(" ", modes));

                StringWriter xml = new StringWriter();
                serializer.Serialize(xml, smu);
                // The copy read back from the XML is only printed. It is not compared with smu or
                // added to the set.
                SmuDescriptor loaded = (SmuDescriptor)serializer.Deserialize(new StringReader(xml.ToString()));
                Console.WriteLine("  loaded back from XML: {0}", loaded);

                // The parsed smu goes into the set, not the copy loaded from XML.
                set.Add(smu);
            }

            Console.WriteLine("set: {0}", string.Join(", ", set.ToArray()));
        }
    }
}
