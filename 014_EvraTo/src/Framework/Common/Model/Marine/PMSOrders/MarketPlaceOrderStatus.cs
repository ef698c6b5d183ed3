/*
 * Statuses of a marketplace order, from draft, to some order lines quoted, to all lines quoted by
 * marketplace suppliers. Each is keyed by a SYST code, and the identifier matches a
 * MaintenanceAttributeLookupCode member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public enum MarketPlaceOrderStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "SYST00000440")]
        Draft,
        [EnumValueData(Name = "Partial Order lines Market place Supplier Quotation", KeyValue = "SYST00000441")]
        PartialOrderLinesMarketPlaceQuotation,
        [EnumValueData(Name = "All Order lines Market place Supplier Quotation", KeyValue = "SYST00000442")]
        AllOrderLinesMarketPlaceQuotation,
    }
}
