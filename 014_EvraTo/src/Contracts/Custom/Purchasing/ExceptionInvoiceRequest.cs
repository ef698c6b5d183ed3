/*
 * Four optional string filters sent together in one request; each property is null until set.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ExceptionInvoiceRequest
    {
        public string CoyId { get; set; }
        public string InvoiceNumber { get; set; }
        public string OfficeId { get; set; }
        public string SupName { get; set; }
    }
}
