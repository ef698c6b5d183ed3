/*
 * Carries a FileName, DmId, DocRefNo and Extension, plus ExcludeDmfId, all strings that start
 * null.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DuplicateFileExistsRequest
    {
        public string FileName { get; set; }
        public string DmId { get; set; }
        public string ExcludeDmfId { get; set; }
        public string DocRefNo { get; set; }
        public string Extension { get; set; }
    }
}
