/*
 * Returns two separate bools, FilenameExists and FileNoExists, each false unless set, along with
 * string DmfId and DmcId.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DuplicateFileNameExistsResponse
    {
        public bool FilenameExists { get; set; }
        public string DmfId { get; set; }
        public string DmcId { get; set; }
        public bool FileNoExists { get; set; }
    }
}
