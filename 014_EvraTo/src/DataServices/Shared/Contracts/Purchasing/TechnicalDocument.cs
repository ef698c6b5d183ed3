/*
 * Describes one technical document attached to the order named by AccountingCompanyIdentifier and
 * OrderNumber.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The technical document returned by GetTechnicalDocumentsByPurchOrder.
    /// </summary>
    public class TechnicalDocument
    {
        public string AccountingCompanyIdentifier { get; set; }
        public string EttId { get; set; }
        public string OrderNumber { get; set; }
        public string Title { get; set; }
        public string Comment { get; set; }
        public string DctId { get; set; }
        /// <summary>
        /// Nullable, so null here is distinct from false; IsDocumentInCloud is not nullable and
        /// reads false when never set.
        /// </summary>
        public bool? RequiredToSync { get; set; }
        public string DocumentIdentifier { get; set; }
        public bool IsDocumentInCloud { get; set; }
    }
}
