/*
 * Filters prepayment lines for a CoyId; the voucher flag and both dates are nullable, so each one
 * can be left unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityPrepaymentLineDetailRequest
    {
        public string CoyId { get; set; }
        public bool? IsVoucherGenerated { get; set; }
        public DateTime? FromDate { get;  set; }
        public DateTime? ToDate { get; set; }
    }
}
