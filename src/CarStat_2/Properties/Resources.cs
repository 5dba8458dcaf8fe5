using System.IO;

namespace CarStat_2.Properties
{
    /// <summary>
    /// The data files embedded from src/CarStat_2/Resources: the filler HDV and TGM and the quickbms script.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] skipbarber { get { return read("skipbarber.hdv"); } }
        internal static byte[] BFGoodrich_g_ForceSport_195_55_R15x7 { get { return read("BFGoodrich_g_ForceSport_195_55_R15x7.tgm"); } }
        internal static byte[] rfactor2 { get { return read("rfactor2.bms"); } }

        private static byte[] read(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("CarStat_2.Resources." + name))
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
