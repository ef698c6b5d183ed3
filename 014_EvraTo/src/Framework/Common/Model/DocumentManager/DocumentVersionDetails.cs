/*
 * Major and minor version parts, held as strings rather than numbers.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentVersionDetails
    {
        public string MajorVersion { get; set; }
        public string MinorVersion { get; set; }
    }
}
