namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// This class hold accounting company and voucher number for particular transaction
    /// </summary>
    public class InterCoGLVoucherResponse
    {
        /// <summary>
        /// The company the voucher was created in.
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Voucher number assigned within that company.
        /// </summary>
        public string VoucherNumber { get; set; }
    }
}
