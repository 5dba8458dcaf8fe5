namespace Misc.Properties
{
    /// <summary>
    /// Placeholders for the picture conversion kit that preparePictureConversion writes out; the
    /// FreeImage stand-in needs no native files, so they are empty.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] FreeImage { get { return new byte[0]; } }
        internal static string FreeImageH { get { return ""; } }
        internal static byte[] FreeImageLIB { get { return new byte[0]; } }
    }
}
