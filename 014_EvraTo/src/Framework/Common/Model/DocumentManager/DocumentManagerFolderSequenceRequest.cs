/*
 * Pairs a folder DmId with a nullable decimal sequence number.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerFolderSequenceRequest
    {
        public string DmId { get; set; }
        public decimal? FolderSequenceNumber { get; set; }
    }
}
