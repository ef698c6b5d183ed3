namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntityComparatorInvoiceSearchResponse
    {
        /// <summary>
        /// The accounting company of the invoice's order.
        /// </summary>
        public string CoyId { get; set; }

        public string OrderNumber { get; set; }
    }
}
