/*
 * Holds one file tag entry as plain properties; strings start null and Deleted starts false.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManCloudFileTagRequest
    {
        public string DmtId { get; set; }
        public string DmfId { get; set; }
        public string VesId { get; set; }
        public string Tag { get; set; }
        public bool Deleted { get; set; }
    }
}
