using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    /// <summary>
    /// Each KeyValue equals the member name and is used as a column key, so renaming a member
    /// without its KeyValue breaks the match.
    /// </summary>
    public enum EntityProjectMaintainerAdditionalCol
    {
        [EnumValueData(Name = "Purchase Invoices", KeyValue = "PoHeaderInvCount")]
        PoHeaderInvCount,

        [EnumValueData(Name = "Non PO Invoices", KeyValue = "NonPoInvCount")]
        NonPoInvCount,

        [EnumValueData(Name = "Sales Quotes", KeyValue = "SalesQuotes")]
        SalesQuotes,

        [EnumValueData(Name = "Sales Orders", KeyValue = "SalesOrders")]
        SalesOrders,

        [EnumValueData(Name = "Sales Invoices", KeyValue = "SalesInvoices")]
        SalesInvoices,

        [EnumValueData(Name = "Purchase Orders", KeyValue = "PurchaseOrders")]
        PurchaseOrders,

        [EnumValueData(Name = "Purchase Comparator", KeyValue = "PurchaseComparator")]
        PurchaseComparator
    }
}
