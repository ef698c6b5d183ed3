namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The tax accounts an invoice's supplier carries; a tax applies to the invoice when its
    /// account is set.
    /// </summary>
    public class InvoiceTaxDescriptor
    {
        public string Tax1AccountId { get; set; }
        public string Tax2AccountId { get; set; }
        public string Tax3AccountId { get; set; }
    }
}
