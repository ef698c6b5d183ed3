/*
 * Bookmark row that repeats the BookmarkDetail fields and adds RgbId, RghId and RagId; the same
 * type fills both the activity and the hazard bookmark lists, and RgbDeleted flags a removed
 * entry.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericBookmarkDetail
    {
        public string RgbId { get; set; }
        public string RghId { get; set; }
        public string RagId { get; set; }
        public string BklId { get; set; }
        public string BklType { get; set; }
        public string BklDocumentUrl { get; set; }
        public string BklNumber { get; set; }
        public string BklTitle { get; set; }
        public bool RgbDeleted { get; set; }
    }
}
