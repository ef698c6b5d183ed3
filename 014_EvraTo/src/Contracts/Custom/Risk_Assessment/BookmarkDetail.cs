/*
 * Carries one bookmark's id, type, document URL, number and title as plain strings, with no nested
 * records.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class BookmarkDetail
    {
        public string BklId { get; set; }
        public string BklType { get; set; }
        public string BklDocumentUrl { get; set; }
        public string BklNumber { get; set; }
        public string BklTitle { get; set; }
    }
}
