/*
 * A plain data holder for a document id, its short code and a decimal sort order.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class SelectedDocumentDetails
    {
        public string DocId { get; set; }
        public string DocShortCode { get; set; }
        public decimal DocSortOrder { get; set; }
    }
}
