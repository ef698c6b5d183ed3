/*
 * Returns entity voucher lines with the balance difference, company currency and an IsError flag
 * that defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ValidateEntityVoucherDetailsResponse
    {
        public List<EntityVoucherDetailLine> DetailsList { get; set; }
        public decimal? BalanceDifference { get; set; }
        public string CoyCurrency { get; set; }
        public bool IsError { get; set; } = false;
    }
}
