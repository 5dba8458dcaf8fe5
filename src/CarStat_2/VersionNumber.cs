namespace CarStat_2
{
    /// <summary>
    /// The program's version, shown in the titles as "Major.Minor".
    /// </summary>
    public class VersionNumber
    {
        public int Major { get; private set; }
        public int Minor { get; private set; }

        public VersionNumber(int major, int minor)
        {
            this.Major = major;
            this.Minor = minor;
        }
    }
}
