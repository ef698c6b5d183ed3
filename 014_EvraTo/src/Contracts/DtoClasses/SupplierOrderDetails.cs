namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The supplier order details returned by DeclineSupplierQuote.
    /// </summary>
    public class SupplierOrderDetails
    {
        public string PortName { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
    }
}
