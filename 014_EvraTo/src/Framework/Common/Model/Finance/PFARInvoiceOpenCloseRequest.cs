namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Opens or closes one invoice, found by company and voucher, depending on IsClose.
    /// </summary>
    public class PFARInvoiceOpenCloseRequest
    {
        public string? CoyId { get; set; }

        public string? DLoyVoucher { get; set; }

        public bool IsClose { get; set; }
    }
}
