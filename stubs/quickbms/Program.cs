// Stand-in for the QuickBMS console tool (quickbms.exe) as MiscFunctions.ExtractMAS calls it:
//   quickbms -Y -f NAME SCRIPT ARCHIVE TARGETFOLDER
// SCRIPT (rfactor2.bms) must exist but is not interpreted; the archive is read with the
// MAS2Extract stand-in.
using System;
using System.IO;
using MAS2Extract;

namespace QuickBMS
{
    class Program
    {
        /// <summary>
        /// Extracts the entry named NAME (in any folder, any letter case) to TARGETFOLDER\NAME.
        /// Returns 0 on success, 1 on wrong arguments or a missing script, archive or entry.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 6 || args[0] != "-Y" || args[1] != "-f")
            {
                Console.Error.WriteLine("usage: quickbms -Y -f NAME SCRIPT ARCHIVE TARGETFOLDER");
                return 1;
            }
            string name = args[2], script = args[3], archive = args[4], target = args[5];
            foreach (string needed in new string[] { script, archive })
            {
                if (!File.Exists(needed))
                {
                    Console.Error.WriteLine("Error: file not found: " + needed);
                    return 1;
                }
            }
            MAS2Reader reader = new MAS2Reader(archive);
            foreach (MAS2File file in reader.Files)
            {
                if (file.Filename.Equals(name, StringComparison.OrdinalIgnoreCase) || Path.GetFileName(file.Filename).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    reader.ExtractFile(file, Path.Combine(target, name));
                    Console.WriteLine("extracted " + file.Filename);
                    return 0;
                }
            }
            Console.Error.WriteLine("Error: " + name + " not found in " + archive);
            return 1;
        }
    }
}
