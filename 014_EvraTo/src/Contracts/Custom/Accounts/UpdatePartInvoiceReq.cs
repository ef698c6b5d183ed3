/*
 * Comparator invoice id with the part-invoice flag value to apply.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class UpdatePartInvoiceReq
    {
        public string ComparatorInvoiceId{ get; set; }
        public bool IsPartInvoice { get; set; }
    }
}
