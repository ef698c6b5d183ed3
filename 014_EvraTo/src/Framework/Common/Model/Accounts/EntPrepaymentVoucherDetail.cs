/*
 * Gathers the ids, voucher number, date range and generated GeneralLedgerVoucherDetail list for
 * one prepayment voucher. StartDate and EndDate always hold a value, while PostedDate and
 * RefreshAfterSave are nullable, so an unset value stays distinct from a real date or false.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Accounts;

    public class EntPrepaymentVoucherDetail
    {
        public string AccountingCompanyId { get; set; }

        public string AstId { get; set; }

        public string VoucherNumber { get; set; }

        public string FipId { get; set; }

        public string IndId { get; set; }

        public List<GeneralLedgerVoucherDetail> GeneratedVouchers { get; set; }

        public List<string> VoucherNumList { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime? PostedDate { get; set; }

        public bool? RefreshAfterSave { get; set; }
    }
}
