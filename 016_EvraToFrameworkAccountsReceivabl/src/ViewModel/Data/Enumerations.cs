/*
 * Holds the enumerations of the accounts receivable module. Each member carries a display name and
 * a key value through EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class Enumerations
    {
        /// <summary>
        /// Customer kinds, each keyed by a single letter: V, E, L or C.
        /// </summary>
        public enum CustomerType
        {
             [EnumValueData(Name = "Vessel", KeyValue = "V")]
           Vessel,

            [EnumValueData(Name = "Entity Company", KeyValue = "E")]
           EntityCompany,

            [EnumValueData(Name = "Leisure Vessel", KeyValue = "L")]
           LeisureVessel,

            [EnumValueData(Name = "External Client", KeyValue = "C")]
           ExternalClient
        }

        /// <summary>
        /// Sections of the accounts receivable overview landing page. Each key value repeats the
        /// member name, so the keys follow the member names, not the display names.
        /// </summary>
        public enum AccountReceivableOverviewLandingPageEnum
        {
             [EnumValueData(Name = "Available For Posting", KeyValue = "AvailableForPosting")]
            AvailableForPosting ,

            /// <summary>
            /// The label reads "Available For Payment", while the member and its key are
            /// SelectForPayment.
            /// </summary>
            [EnumValueData(Name = "Available For Payment", KeyValue = "SelectForPayment")]
            SelectForPayment ,

            [EnumValueData(Name = "Confirm Payment", KeyValue = "ConfirmPayment")]
            ConfirmPayment ,

            [EnumValueData(Name = "Finalise Payment", KeyValue = "FinalisePayment")]
            FinalisePayment ,

            [EnumValueData(Name = "Outstanding Invoices Posted", KeyValue = "PostedOutstandingInvoices")]
            PostedOutstandingInvoices ,

            [EnumValueData(Name = "Outstanding Invoices Partial Paid", KeyValue = "PartialOutstandingInvoices")]
            PartialOutstandingInvoices ,

            [EnumValueData(Name = "Posted And Ap Paid Invoices", KeyValue = "PostedAndApPaidInvoices")]
            PostedAndApPaidInvoices ,
             
            [EnumValueData(Name = "Awaiting Approval Invoice", KeyValue = "AwaitingApprovalInvoice")]
            AwaitingApprovalInvoice ,

            [EnumValueData(Name = "Awaiting Approval Credit Note", KeyValue = "AwaitingApprovalCreditNote")]
            AwaitingApprovalCreditNote
        }
    }
}
