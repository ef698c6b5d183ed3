/*
 * Lists the view choices for sales invoice lists, numbered 0 to 6, with All at 0 as the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Sales Invoice Status View Category.
    /// </summary>
    public enum SalesInvoiceStatusViewCategory
    {
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Date Range", KeyValue = "DateRange")]
        DateRange,

        [EnumValueData(Name = "All Outstanding", KeyValue = "AllOutstanding")]
        AllOutstanding,

        [EnumValueData(Name = "As At Date", KeyValue = "AsAtDate")]
        AsAtDate,

        [EnumValueData(Name = "Outstanding As At Date Only", KeyValue = "OutstandingAsAtDateOnly")]
        OutstandingAsAtDateOnly,

        [EnumValueData(Name = "Outstandingwith Date Range", KeyValue = "OutstandingwithDateRange")]
        OutstandingwithDateRange,

        /// <summary>
        /// Posted is 6 here but 1 in SalesInvoiceStatus, so casting SalesInvoiceStatus.Posted to
        /// this type by number gives DateRange.
        /// </summary>
        [EnumValueData(Name = "Posted", KeyValue = "Posted")]
        Posted
    }
}
