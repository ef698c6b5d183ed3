/*
 * Asks for the version details of a file, given its EtxId and file name.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudFileVersionRequest
    {
        public string EtxId { get; set; }

        public string FileName { get; set; }
    }
}
