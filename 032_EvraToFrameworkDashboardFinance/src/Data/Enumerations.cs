/*
 * Two enums list finance dashboard categories, and each member carries an EnumValueData attribute
 * that pairs a display Name with a KeyValue string. Both enums are nested inside the static
 * Enumerations class, so code refers to them through it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Finance.Data
{
    /// <summary>
    /// Represents comparable static values that are being used in multiple instances
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// No member sets an explicit value, so they number 0 (Pending) to 8 (ProformaAuthPending)
        /// in order of declaration; inserting or reordering members shifts those numbers.
        /// </summary>
        public enum OverviewLandingPageEnum
        {
            [EnumValueData(Name = "Pending", KeyValue="Pending")]
            Pending,
            /// <summary>
            /// This KeyValue is the string "6" rather than a copy of the member name, so a match on
            /// KeyValue must use "6".
            /// </summary>
            [EnumValueData(Name = "Dispute Invoice", KeyValue="6")]
            DisputeInvoice,
            [EnumValueData(Name = "Available For Posting", KeyValue="AvailableForPosting")]
            AvailableForPosting,
            /// <summary>
            /// The display Name "Available For Payment" and the KeyValue "SelectForPayment" differ,
            /// so a match on one will not find the other.
            /// </summary>
            [EnumValueData(Name = "Available For Payment", KeyValue="SelectForPayment")]
            SelectForPayment,
            [EnumValueData(Name = "Confirm Payment", KeyValue="ConfirmPayment")]
            ConfirmPayment,
            [EnumValueData(Name = "Finalise Payment", KeyValue="FinalisePayment")]
            FinalisePayment,
            [EnumValueData(Name = "Discounted Invoices", KeyValue="DiscountedInvoices")]
            DiscountedInvoices,
            [EnumValueData(Name = "Awaiting approval", KeyValue="AwaitingApproval")]
            AwaitingApproval,
            [EnumValueData(Name = "Proforma Auth Pending", KeyValue="ProformaAuthPending")]
            ProformaAuthPending,
        }

        /// <summary>
        /// Explicit values 0 to 16 fix each member's number, and the members fall into groups:
        /// Controller, RollAndClear, ExchangeReval, accruals and budget.
        /// </summary>
        public enum PeriodEndProcessOverviewEnum
        {
            [EnumValueData(Name = "No Date Set", KeyValue="ControllerNoDate")]
            ControllerNoDate = 0,
            [EnumValueData(Name = "6 Months", KeyValue="ControllerSixMonths")]
            ControllerSixMonths = 1,
            [EnumValueData(Name = "3 Months", KeyValue="ControllerThreeMonths")]
            ControllerThreeMonths = 2,
            /// <summary>
            /// The KeyValue uses the digit form "Controller1Month", not the spelling of the member
            /// name.
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue="Controller1Month")]
            ControllerOneMonth = 3,
            [EnumValueData(Name = "12 Months", KeyValue="RollAndClearTwelveMonths")]
            RollAndClearTwelveMonths = 4,
            /// <summary>
            /// Display Names such as "6 Months" repeat across groups, so only KeyValue or the
            /// member tells them apart.
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue="RollAndClearSixMonths")]
            RollAndClearSixMonths = 5,
            [EnumValueData(Name = "3 Months", KeyValue="RollAndClearThreeMonths")]
            RollAndClearThreeMonths = 6,
            [EnumValueData(Name = "1 Month", KeyValue="RollAndClearOneMonth")]
            RollAndClearOneMonth = 7,
            [EnumValueData(Name = "No Date Set", KeyValue="ExchangeRevalNoDate")]
            ExchangeRevalNoDate = 8,
            [EnumValueData(Name = "6 Months", KeyValue="ExchangeRevalSixMonths")]
            ExchangeRevalSixMonths = 9,
            [EnumValueData(Name = "3 Months", KeyValue="ExchangeRevalThreeMonths")]
            ExchangeRevalThreeMonths = 10,
            /// <summary>
            /// The KeyValue "ExchangeReval1Month" uses the digit form, as the Controller one-month
            /// entry does.
            /// </summary>
            [EnumValueData(Name = "1 Month", KeyValue="ExchangeReval1Month")]
            ExchangeRevalOneMonth = 11,
            [EnumValueData(Name = "PO Accruals", KeyValue="POAccruals")]
            POAccruals = 12,
            [EnumValueData(Name = "Invoice Order Accruals", KeyValue="InvoiceOrderAccruals")]
            InvoiceOrderAccruals = 13,
            [EnumValueData(Name = "Other Accruals", KeyValue="OtherAccruals")]
            OtherAccruals = 14,
            [EnumValueData(Name = "Draft Budget", KeyValue="DraftBudget")]
            DraftBudget = 15,
            [EnumValueData(Name = "Missing Budget", KeyValue="MissingBudget")]
            MissingBudget = 16,
        }
    }
}
