// Stand-in for the MAS2Extract library (rFactor 2 MAS archive reader). The game's own MAS format
// is not rebuilt: this reads .mas files that are zip archives and lists and extracts their entries.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace MAS2Extract
{
    /// <summary>
    /// One file entry of an archive; Filename holds its folder too when it has one.
    /// </summary>
    public class MAS2File
    {
        public string Filename { get; internal set; }
    }

    /// <summary>
    /// Reads the entry list when created; each extraction opens the archive again.
    /// </summary>
    public class MAS2Reader
    {
        private readonly string path;
        private readonly List<MAS2File> files = new List<MAS2File>();

        public MAS2Reader(string path)
        {
            this.path = path;
            using (ZipArchive archive = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    // Folder entries ("sub/") hold no data and are not files.
                    if (entry.Name != "")
                        files.Add(new MAS2File { Filename = entry.FullName });
                }
            }
        }

        public IEnumerable<MAS2File> Files
        {
            get { return files; }
        }

        /// <summary>
        /// Writes the entry to targetPath, overwriting it, and creates its folder when missing.
        /// </summary>
        public void ExtractFile(MAS2File file, string targetPath)
        {
            string folder = Path.GetDirectoryName(targetPath);
            if (folder != "")
                Directory.CreateDirectory(folder);
            using (ZipArchive archive = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            using (Stream input = archive.GetEntry(file.Filename).Open())
            using (FileStream output = File.Create(targetPath))
            {
                input.CopyTo(output);
            }
        }
    }
}
