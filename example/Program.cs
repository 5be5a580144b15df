using System;
using System.IO;
using System.Xml.Serialization;
using FensaRa.Revit.Extentions.Models;

namespace TakeoffCatalogExample
{
    /// <summary>
    /// Reads a takeoff catalog XML file through Takeoff and prints each group with its sub-groups
    /// and their WBS codes.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono TakeoffCatalogExample.exe <catalog.xml>");
                // Exit code 2 for wrong usage, 0 for success; a read or parse error ends in an
                // unhandled exception.
                return 2;
            }

            Takeoff takeoff;
            using (FileStream stream = File.OpenRead(args[0]))
            {
                // The file is closed before printing; the whole catalog is held in memory.
                takeoff = (Takeoff)new XmlSerializer(typeof(Takeoff)).Deserialize(stream);
            }

            // A missing Catalog element deserializes to null, so an empty array is iterated
            // instead.
            foreach (TakeoffItemGroup group in takeoff.Catalog ?? new TakeoffItemGroup[0])
            {
                Console.WriteLine(group.WBS + " " + group.Name);
                // A group without ItemGroup elements prints only its own line.
                foreach (TakeoffItemGroupItemGroup subGroup in group.ItemGroup ?? new TakeoffItemGroupItemGroup[0])
                {
                    Console.WriteLine("  " + subGroup.WBS + " " + subGroup.Name);
                }
            }
            return 0;
        }
    }
}
