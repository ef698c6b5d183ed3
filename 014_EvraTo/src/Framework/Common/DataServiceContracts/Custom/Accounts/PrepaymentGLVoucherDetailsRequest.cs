/*
 * Request locating a prepayment voucher line by company, line company, voucher, account and AstId,
 * with optional GL voucher numbers.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class PrepaymentGLVoucherDetailsRequest
    {
        public string CoyId { get; set; } = default!;
        public string LineCoyId { get; set; } = default!;
        public string VoucherNo { get; set; } = default!;
        public string AccId { get; set; } = default!;
        public string AstId { get; set; } = default!;
        /// <summary>
        /// Declared nullable, and default! leaves it null at the start.
        /// </summary>
        public List<string>? GlVoucherNo { get; set; } = default!;
    }
}
