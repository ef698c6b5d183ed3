/*
 * Describes one linked guidance document: its DatId and DctId, plus the name and description of
 * the category it belongs to.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.MarineDocumentMaintainer
{
    public class DocManLinkedGuidanceDocDetailResponse
    {
        public string DatId { get; set; }
        public string DctId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryDescription { get; set; }
    }
}
