using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The stages an order tracker shows: the name is the stage's label, the key its priority
    /// (a later stage has a higher key; the last stage of an order is either closed or cancelled).
    /// The first ten are a vessel order's stages, the rest an entity order's.
    /// </summary>
    public enum OrderTracker
    {
        [EnumValueData(Name = "New", KeyValue = "1")]
        New,

        [EnumValueData(Name = "Create Order", KeyValue = "2")]
        CreateOrder,

        [EnumValueData(Name = "Convert Request To Enquiry", KeyValue = "3")]
        ConvertRequestEnquiry,

        [EnumValueData(Name = "Enquiry In Progress", KeyValue = "4")]
        EnquiryInProgress,

        [EnumValueData(Name = "Quote Available", KeyValue = "5")]
        QuoteAvailable,

        [EnumValueData(Name = "Authorise Order", KeyValue = "6")]
        AuthoriseOrder,

        [EnumValueData(Name = "Order To Suppliers", KeyValue = "7")]
        OrderToSuppliers,

        [EnumValueData(Name = "Ordered To Suppliers", KeyValue = "8")]
        OrderedToSuppliers,

        [EnumValueData(Name = "Order Closed", KeyValue = "9")]
        OrderClosed,

        [EnumValueData(Name = "Order Cancelled", KeyValue = "9")]
        OrderCancelled,

        [EnumValueData(Name = "Requisitioned", KeyValue = "1")]
        Requisitoned,

        [EnumValueData(Name = "Quotation", KeyValue = "2")]
        Quotation,

        [EnumValueData(Name = "Authorised", KeyValue = "3")]
        Authorised,

        [EnumValueData(Name = "Ordered", KeyValue = "4")]
        Ordered,

        [EnumValueData(Name = "Due For Delivery", KeyValue = "5")]
        DueForDelivery,

        [EnumValueData(Name = "Closed", KeyValue = "6")]
        Closed,

        [EnumValueData(Name = "Cancelled", KeyValue = "6")]
        Cancelled,

        [EnumValueData(Name = "Created", KeyValue = "1")]
        Created,

        [EnumValueData(Name = "Requested", KeyValue = "1")]
        Requested,

        [EnumValueData(Name = "Convert To Enquiry", KeyValue = "2")]
        ConvertToEnquire,

        [EnumValueData(Name = "Enquiry In Progress", KeyValue = "2")]
        EnquireInProgress,

        [EnumValueData(Name = "Authorised", KeyValue = "3")]
        Authorise,

        [EnumValueData(Name = "Ordered", KeyValue = "4")]
        Order,

        [EnumValueData(Name = "Received", KeyValue = "6")]
        Received,

        [EnumValueData(Name = "Completed", KeyValue = "6")]
        Completed
    }
}
