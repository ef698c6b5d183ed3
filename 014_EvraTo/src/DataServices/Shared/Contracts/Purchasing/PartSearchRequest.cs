/*
 * Holds the criteria of a part search as plain settable fields.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The part search request sent with GetPartsByVesselComponent.
    /// </summary>
    public class PartSearchRequest
    {
        public string AccountingCompanyId { get; set; }
        public string ComponentId { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string OrderNumber { get; set; }
        public string PartName { get; set; }
        /// <summary>
        /// Nullable, so null, true and false are three distinct values for the receiver to read.
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }
        public string VesselId { get; set; }
    }
}
