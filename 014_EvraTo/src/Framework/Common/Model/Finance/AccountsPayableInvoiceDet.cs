namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Identifies one payable invoice by voucher and company; the order number is carried for
    /// display.
    /// </summary>
    public class AccountsPayableInvoiceDet
    {
        public string VoucherNo { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// This property popuate purchase order
        /// </summary>
        public string OrderNo { get; set; }
    }
}
