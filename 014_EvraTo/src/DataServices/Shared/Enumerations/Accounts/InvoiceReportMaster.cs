/*
 * Six invoice report kinds, valued 0 to 5 in declaration order, each with an EnumValueData display
 * Name and a KeyValue equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Report Master.
    /// </summary>
    public enum InvoiceReportMaster
    {
        [EnumValueData(Name = "Cash Receipt Report", KeyValue = "CashReceiptReport")]
        CashReceiptReport,

        [EnumValueData(Name = "Journal Listing And Invoice List", KeyValue = "JournalListingAndInvoiceList")]
        JournalListingAndInvoiceList,

        /// <summary>
        /// The upper-case members keep underscores in the KeyValue while the Name uses spaces, as
        /// VESSEL_JOURNAL (5) does too.
        /// </summary>
        [EnumValueData(Name = "ENTITY JOURNAL LIST", KeyValue = "ENTITY_JOURNAL_LIST")]
        ENTITY_JOURNAL_LIST,

        [EnumValueData(Name = "Sales Register Summary", KeyValue = "SalesRegisterSummary")]
        SalesRegisterSummary,

        [EnumValueData(Name = "Purchase Register Summary", KeyValue = "PurchaseRegisterSummary")]
        PurchaseRegisterSummary,

        [EnumValueData(Name = "VESSEL JOURNAL", KeyValue = "VESSEL_JOURNAL")]
        VESSEL_JOURNAL
    }
}
