/*
 * Lists eighteen purchase order types, each with EnumValueData whose KeyValue equals the
 * identifier. Values follow declaration order, PurchaseOrder = 0 to Consumable = 17, so
 * default(EntityPurchaseOrderType) is PurchaseOrder.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Entity Purchase Order Type.
    /// </summary>
    public enum EntityPurchaseOrderType
    {
        [EnumValueData(Name = "Purchase Order", KeyValue = "PurchaseOrder")]
        PurchaseOrder,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,

        [EnumValueData(Name = "Stock", KeyValue = "Stock")]
        Stock,

        [EnumValueData(Name = "Services", KeyValue = "Services")]
        Services,

        [EnumValueData(Name = "Stores", KeyValue = "Stores")]
        Stores,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Service Order", KeyValue = "ServiceOrder")]
        ServiceOrder,

        [EnumValueData(Name = "Capital Order", KeyValue = "CapitalOrder")]
        CapitalOrder,

        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Entity Purchase Order Type Service", KeyValue = "EntityPurchaseOrderTypeService")]
        EntityPurchaseOrderTypeService,

        [EnumValueData(Name = "With Delivery", KeyValue = "WithDelivery")]
        WithDelivery,

        /// <summary>
        /// The leading underscore is needed because C# identifiers cannot start with a digit; the
        /// value is 12, from position, not the 20 shown in the Name.
        /// </summary>
        [EnumValueData(Name = "20", KeyValue = "_20")]
        _20,

        /// <summary>
        /// Differs from PurchaseOrder (0) only in letter case, so a case-insensitive match on name
        /// or key cannot tell the two apart; value 13.
        /// </summary>
        [EnumValueData(Name = "Purchaseorder", KeyValue = "Purchaseorder")]
        Purchaseorder,

        [EnumValueData(Name = "Job Order", KeyValue = "JobOrder")]
        JobOrder,

        [EnumValueData(Name = "Unspecified", KeyValue = "Unspecified")]
        Unspecified,

        /// <summary>
        /// Value 16, with Unspecified at 15; neither is the default, which is PurchaseOrder at 0.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Consumable", KeyValue = "Consumable")]
        Consumable
    }
}
