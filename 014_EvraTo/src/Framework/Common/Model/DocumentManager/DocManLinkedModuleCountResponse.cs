/*
 * Link count for one file, keyed by Dmf_ID. The count may be null.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManLinkedModuleCountResponse
    {
        public string Dmf_ID { get; set; }
        public int? LinksCount { get; set; }
    }
}
