/*
 * Tags twenty members with a display Name and a KeyValue. Every KeyValue is exactly the member's
 * own name, so converting by KeyValue or by member name gives the same text. The integers run from
 * 0 to 19 in declaration order, so inserting or reordering members shifts the integer of every
 * later one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum EntityProjectMaintainerAdditionalCol
    {
        /// <summary>
        /// Only this member and NonPoInvCount have a Name that differs in wording from the
        /// KeyValue: this one shows as Purchase Invoices and NonPoInvCount as Non PO Invoices.
        /// Every later Name is its KeyValue split into words.
        /// </summary>
        [EnumValueData(Name = "Purchase Invoices", KeyValue = "PoHeaderInvCount")]
        PoHeaderInvCount,

        [EnumValueData(Name = "Non PO Invoices", KeyValue = "NonPoInvCount")]
        NonPoInvCount,

        /// <summary>
        /// The plural members such as SalesQuotes are separate from singular ones such as
        /// SalesQuote declared later, so a string lookup must match the exact spelling.
        /// </summary>
        [EnumValueData(Name = "Sales Quotes", KeyValue = "SalesQuotes")]
        SalesQuotes,

        [EnumValueData(Name = "Sales Orders", KeyValue = "SalesOrders")]
        SalesOrders,

        [EnumValueData(Name = "Sales Invoices", KeyValue = "SalesInvoices")]
        SalesInvoices,

        [EnumValueData(Name = "Purchase Orders", KeyValue = "PurchaseOrders")]
        PurchaseOrders,

        [EnumValueData(Name = "Purchase Comparator", KeyValue = "PurchaseComparator")]
        PurchaseComparator,
        [EnumValueData(Name = "Non Po", KeyValue = "NonPo")]
        NonPo,
        [EnumValueData(Name = "Po Order Header", KeyValue = "PoOrderHeader")]
        PoOrderHeader,
        [EnumValueData(Name = "Sales Quote", KeyValue = "SalesQuote")]
        SalesQuote,
        [EnumValueData(Name = "Sales Invoice", KeyValue = "SalesInvoice")]
        SalesInvoice,
        [EnumValueData(Name = "Purch Comparator", KeyValue = "PurchComparator")]
        PurchComparator,
        [EnumValueData(Name = "Purch Order Header", KeyValue = "PurchOrderHeader")]
        PurchOrderHeader,
        /// <summary>
        /// Each EntityProject-prefixed member is distinct from the unprefixed member with similar
        /// words, for example EntityProjectSalesQuote versus SalesQuote, and it has its own key.
        /// </summary>
        [EnumValueData(Name = "Entity Project Sales Quote", KeyValue = "EntityProjectSalesQuote")]
        EntityProjectSalesQuote,
        [EnumValueData(Name = "Entity Project Sales Order", KeyValue = "EntityProjectSalesOrder")]
        EntityProjectSalesOrder,
        [EnumValueData(Name = "Entity Project Sales Invoice", KeyValue = "EntityProjectSalesInvoice")]
        EntityProjectSalesInvoice,
        [EnumValueData(Name = "Entity Project Purch Order", KeyValue = "EntityProjectPurchOrder")]
        EntityProjectPurchOrder,
        [EnumValueData(Name = "Entity Project Purch Inv Comparator", KeyValue = "EntityProjectPurchInvComparator")]
        EntityProjectPurchInvComparator,
        [EnumValueData(Name = "Entity Project Purch Inv Header", KeyValue = "EntityProjectPurchInvHeader")]
        EntityProjectPurchInvHeader,
        [EnumValueData(Name = "Entity Project Non Po Invoice", KeyValue = "EntityProjectNonPoInvoice")]
        EntityProjectNonPoInvoice
    }
}
