using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Check whether gl transaction voucher exist or not request model
    /// </summary>
    public class CheckVoucherExistRequest
    {
        /// <summary>
        /// Accounting company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// VoucherNumber
        /// </summary>
        public string VoucherId { get; set; }

        /// <summary>
        /// Voucher types to check for existing voucher
        /// </summary>
        public List<JournalType> VoucherTypes { get; set; }
    }
}
