/*
 * Pairs a file-exists flag with the file's content as bytes.
 */
namespace EvraTo.Framework.Common.Model
{
    public class CriticalFixDetails
    {
        public bool IsFileExists { get; set; }
        public byte[] FileStream { get; set; }

    }
}
