/*
 * Defines compile-time text for the finance dashboard. Constant holds the header, a display label
 * for each invoice status count and a view name, and Messages holds the four aged-day band
 * messages. Because these are const, their values are copied into callers when those are compiled,
 * so edits reach other assemblies only after they are rebuilt.
 */
namespace EvraTo.Framework.Dashboard.Finance
{
    public static class Constant
    {
        public const string Header = "Finance Dashboard";

        public const string DisputeInvoiceDisplayText = "Disputed";
        public const string PendingInvoiceDisplayText = "Pending";
        public const string AvailableForPostInvoiceDisplayText = "Available For Posting";
        public const string PostedInvoiceDisplayText = "Available For Payment";
        public const string ConfirmInvoiceDisplayText = "Confirm Payment";
        public const string FinaliseInvoiceDisplayText = "Finalise Payment";
        public const string GlAwaitingApprovalDisplayText = "Awaiting Approval";
        public const string PrepaymentAuthorisation = "Prepayment Authorisation";
        public const string VesselInvoiceManagementMainView = "VesselInvoiceManagementMainView";
        public const string DiscountedInvoiceText = "Discounted Invoice";
    }

    public static class Messages
    {
        /// <summary>
        /// These bounds repeat the bands in AgedDaysStatus (below 30, 30–60, 61–90 and above 90),
        /// so the two must change together.
        /// </summary>
        public const string LeastAgedDaysMessage = "Aged days < 30 days.";
        public const string AgedDaysNormalRangeMessage = "Aged days is in range 30 - 60 days.";
        public const string AgedDaysWarningRangeMessage = "Aged days is in range 61 - 90 days.";
        public const string AgedDaysCriticalRangeMessage = "Aged days > 90 days.";
    }
}
