using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Header of an intercompany GL voucher with the lines for every company involved.
    /// </summary>
    public class IntercoGeneralLedgerVoucherRequest
    {

        /// <summary>
        /// This property hold main Account Comapny Id or parent coy Id
        /// </summary>
        public string ParentCoyId { get; set; }
        /// <summary>
        ///  This property hold main Account Comapny Name or parent coy Name
        /// </summary>
        public string ParentCoyName { get; set; }
        /// <summary>
        /// This property hold Gl voucher jv type
        /// </summary>
        public string VoucherType { get; set; }
        /// <summary>
        /// This property hold Gl voucher Staus
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// This property hold voucher number
        /// </summary>
        public string VoucherNumber { get; set; }
        /// <summary>
        /// This proerty hold reason for rejection
        /// </summary>
        public string ReasonForRejection { get; set; }

        /// <summary>
        /// This property hold list of transaction details for both main and inter company vouchers(all transactions)
        /// </summary>
        public List<GeneralLedgerIntercoVoucherDetail> TransactionDetails { get; set; }

    }

}
