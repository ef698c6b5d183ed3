/*
 * One file to retrieve by DmfId, with a file name and an IsFileNameUpdate flag.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class RetrieveDocumentFileDetail
    {
        public string DmfId { get; set; }
        public string DmfFileName { get; set; }
        public bool IsFileNameUpdate { get; set; }
    }
}
