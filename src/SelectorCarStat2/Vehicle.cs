using System.IO;

using SelectorCarStat1;

namespace SelectorCarStat2
{
    /// <summary>
    /// A vehicle in the selector: a loose VEH file, or one inside a MAS archive. The selector
    /// shows the VEH's name.
    /// </summary>
    public class Vehicle : SelectedVehicle
    {
        /// <summary>
        /// For a VEH inside an archive, locatie is the archive's folder joined with the VEH's name
        /// and masFile is the archive; for a loose VEH, masFile is "".
        /// </summary>
        public Vehicle(string locatie, string masFile)
            : base(locatie, Path.GetFileName(locatie))
        {
            this.MasFile = masFile;
        }

        /// <summary>
        /// The path of the VEH file.
        /// </summary>
        public string Locatie
        {
            get { return getFullpath(); }
        }

        /// <summary>
        /// The MAS archive holding the VEH file, or "" for a loose file.
        /// </summary>
        public string MasFile { get; private set; }
    }
}
