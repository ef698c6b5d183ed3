using System;
using System.IO;
using System.IO.Compression;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Unpacks the downloaded updater zip files.
    /// </summary>
    public class FileCompressionHelper
    {
        /// <summary>
        /// Extracts every entry of the zip file into the folder, replacing files already there.
        /// Returns an empty string on success, otherwise the error message.
        /// </summary>
        public string Decompress(string zipFilePath, string targetFolder)
        {
            try
            {
                using (var archive = new ZipArchive(File.OpenRead(zipFilePath), ZipArchiveMode.Read))
                {
                    foreach (var entry in archive.Entries)
                    {
                        var path = Path.Combine(targetFolder, entry.FullName);
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(path);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (var source = entry.Open())
                        using (var target = File.Create(path))
                        {
                            source.CopyTo(target);
                        }
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
