/*
 * Holds a CoyId plus a source pair and a destination pair of Coy and Cmp ids for the copy.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CopyCustomerHOBInvoiceGroupRequest
    {
        public string CoyId { get; set; }
        public string SourceCoyId { get; set; }
        public string SourceCmpId { get; set; }
        public string DestinationCoyId { get; set; }
        public string DestinationCmpId { get; set; }
    }
}
