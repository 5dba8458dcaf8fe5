namespace SelectorCarStat1
{
    /// <summary>
    /// A vehicle entry for the selector list, showing the short name while keeping the full VEH
    /// path.
    /// </summary>
    public class SelectedVehicle
    {
        string fullpath;
        string shortname;
        public SelectedVehicle(string fullpath, string shortname)
        {
            this.fullpath = fullpath;
            this.shortname = shortname;
        }
        /// <summary>
        /// A method to get the fullpath.
        /// </summary>
        /// <returns>the path to the vehicle file.</returns>
        public string getFullpath()
        {
            return this.fullpath;
        }
        /// <summary>
        /// The method to get a string representation of this object.
        /// </summary>
        /// <returns>The value to bee shown in the selector.</returns>
        public override string ToString()
        {
            return this.shortname;
        }
    }
}
