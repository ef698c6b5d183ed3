/*
 * Flat settings record for one company, keyed by CoyId and AscId. It mixes non-nullable byte flags
 * with nullable bool, byte, int, float and string options, plus an AccountingCompanyType enum.
 * Non-nullable members hold their type's zero value when unset, while nullable ones hold null.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class AcccompanySettingDetail
    {
        /// <summary>
        /// CoyId and AscId use default!, which hides nullable warnings but still leaves them null
        /// at runtime until a caller assigns them.
        /// </summary>
        public string CoyId { get; set; } = default!;
        public string AscId { get; set; } = default!;
        public int? CoySplitFreight { get; set; }
        /// <summary>
        /// A non-nullable byte reads 0 when unset, whereas the nullable byte fields beside it read
        /// null.
        /// </summary>
        public byte CoySledger { get; set; }
        public byte? CoyPoreceivedOnly { get; set; }
        public byte CoyPledger { get; set; }
        public byte? CoyEntityApvalid { get; set; }
        public byte CoyVoyage { get; set; }
        public bool? CoyClientRates { get; set; }
        /// <summary>
        /// Stored as a single-precision float, so a rate such as 1.1 is not held exactly, and
        /// converting it to decimal can show rounding digits.
        /// </summary>
        public float? CoyClientRate { get; set; }
        public string? CoyClientCurr { get; set; }
        public bool? CoyEnableExcel { get; set; }
        public bool? CoyReqApproval { get; set; }
        public bool? CoyReqApprovalBankVoucher { get; set; }
        public byte CoySecured { get; set; }
        public byte? CoyGrpIntCmpStlmntPart { get; set; }
        public bool? CoyDocForVoucherSubmitRequired { get; set; }
        public bool? CoyPostFixtureDataLoy { get; set; }
        public bool? CoyApsupplierGroup { get; set; }
        public bool? TravelType { get; set; }
        public bool? CoyPrchLineInv { get; set; }
        public bool? CoySalesInvServicePeriodDates { get; set; }
        public bool? CoyExcludeFromAutoScheduleClose { get; set; }
        public bool? CoyExcludeFromDashboardsReports { get; set; }
        public bool? CoyPayrollSubmissionStatus5 { get; set; }
        public string? AcePaymentFileSuffix { get; set; }
        public string? CoyClientGrp1 { get; set; }
        public string? CoyClientGrp2 { get; set; }
        /// <summary>
        /// A non-nullable enum holds the enum's zero value when it is not set.
        /// </summary>
        public AccountingCompanyType CoyCoyType { get; set; }
        public bool? CoyConsolidateDetItems { get; set; }
        public bool? CoyExcludeVesNameInPaymentXml { get; set; }
    }
}
