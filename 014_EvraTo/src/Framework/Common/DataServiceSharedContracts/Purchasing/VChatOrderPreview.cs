/*
 * Identifies an order by accounting company, order number and vessel, and adds two display flags
 * for tags and UTC.
 */
namespace EvraTo.Framework.Common.DataServiceSharedContracts.Purchasing
{
    public class VChatOrderPreview
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string VesselID { get; set; }
        public bool showTags { get; set; }
        public bool showUtc { get; set; }
    }
}
