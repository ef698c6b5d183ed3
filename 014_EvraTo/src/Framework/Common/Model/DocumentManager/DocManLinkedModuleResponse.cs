/*
 * Link count for one module, given by SsmId and SsmName. The count may be null.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManLinkedModuleResponse
    {
        public string SsmName { get; set; }
        public string SsmId { get; set; }
        public int? LinksCount { get; set; }
    }
}
