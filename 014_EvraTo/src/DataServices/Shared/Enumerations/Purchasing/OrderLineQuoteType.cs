/*
 * Seven quote kinds for order lines, each tagged through EnumValueData with a display Name and a
 * KeyValue. No values are given, so declaration order sets the numbers, from
 * UnQuotedOrderLinesOnly at 0 to Query at 6.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    public enum OrderLineQuoteType
    {
        [EnumValueData(Name = "Un Quoted Order Lines Only", KeyValue = "UnQuotedOrderLinesOnly")]
        UnQuotedOrderLinesOnly,

        [EnumValueData(Name = "Not Quoted", KeyValue = "NotQuoted")]
        NotQuoted,

        [EnumValueData(Name = "Tender Header", KeyValue = "TenderHeader")]
        TenderHeader,

        /// <summary>
        /// None is 3, not 0, so default(OrderLineQuoteType) gives UnQuotedOrderLinesOnly.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Quote", KeyValue = "Quote")]
        Quote,

        [EnumValueData(Name = "Orginal", KeyValue = "Orginal")]
        Orginal,

        [EnumValueData(Name = "Query", KeyValue = "Query")]
        Query
    }
}
