/*
 * One non-PO invoice awaiting approval, with its supplier, currency, amounts, dates, authorisation
 * progress and limits, and a vessel management detail.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesNonPOAwaitingApprovalRes
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string SupplierName { get; set; }
        public string CurId { get; set; }
        public decimal? Amount { get; set; }
        public decimal? ConvertedAmount { get; set; }
        public string VoucherNo { get; set; }
        public DateTime? SupplierDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// RequiredAuthLevel and AuthLevelDone are plain ints that this type never compares. A row
        /// with 3 required and 1 done simply stores both.
        /// </summary>
        public int RequiredAuthLevel { get; set; }
        public int AuthLevelDone { get; set; }
        /// <summary>
        /// The five nullable decimal limits and InvoiceAuthorisationLevel can each be null,
        /// independently of the two int levels above.
        /// </summary>
        public decimal? WelnerenAuthLevel1 { get; set; }
        public decimal? WelnerenAuthLevel2 { get; set; }
        public decimal? WelnerenAuthLevel3 { get; set; }
        public decimal? WelnerenAuthOfficeLimit { get; set; }
        public decimal? WelnerenAuthVesselLimit { get; set; }
        public int? InvoiceAuthorisationLevel { get; set; }

        /// <summary>
        /// Although the name ends in List, this holds a single AccountVesselManagementDetail.
        /// </summary>
        public AccountVesselManagementDetail VesManagementDetailsList { get; set; }
    }
}
