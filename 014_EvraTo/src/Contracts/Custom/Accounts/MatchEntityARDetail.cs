/*
 * Names an accounting company, an optional payment date and the voucher numbers to match.
 * VoucherNumbers starts as null, not as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MatchEntityARDetail
    {
        public string AccountingCompanyId { get; set; } = default!;
        public DateTime? PaymentDate { get; set; }
        public List<string> VoucherNumbers { get; set; } = default!;      
    }
}
