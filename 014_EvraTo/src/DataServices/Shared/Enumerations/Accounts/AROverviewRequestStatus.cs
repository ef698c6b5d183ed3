/*
 * Lists three request states, each tagged with a display Name and a KeyValue that repeats the
 * member identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The AR Overview Request Status.
    /// </summary>
    public enum AROverviewRequestStatus
    {
        /// <summary>
        /// No member sets a value, so PostedOutstandingInvoices is 0, PartialOutstandingInvoices 1
        /// and PostedAndApPaidPartialInvoices 2.
        /// </summary>
        [EnumValueData(Name = "Posted Outstanding Invoices", KeyValue = "PostedOutstandingInvoices")]
        PostedOutstandingInvoices,

        [EnumValueData(Name = "Partial Outstanding Invoices", KeyValue = "PartialOutstandingInvoices")]
        PartialOutstandingInvoices,

        [EnumValueData(Name = "Posted And Ap Paid Partial Invoices", KeyValue = "PostedAndApPaidPartialInvoices")]
        PostedAndApPaidPartialInvoices
    }
}
