using EvraTo.Contracts.Enums;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations
{
    /// <summary>
    /// Specifies type of activity category.
    /// </summary>
    internal enum ActivityCategoryType
    {
        /// <summary>
        /// Urgent activity category
        /// </summary>
        Urgent,

        /// <summary>
        /// Normal activity category
        /// </summary>
        Normal,

        /// <summary>
        /// Approval activity category
        /// </summary>
        Approval,

        /// <summary>
        /// Sr. Manager Approval activity category.
        /// </summary>
        SrManagerApproval,

        /// <summary>
        /// Accrual adjustment activity category.
        /// </summary>
        AccrualAdjusted
    }

    /// <summary>
    /// Specifies type of activity.
    /// </summary>
    internal enum ActivityType
    {
        /// <summary>
        /// Purchase order activity type.
        /// </summary>
        [EnumValueData(Name = "Purchase Order", KeyValue = "Purchase Order")]
        PurchaseOrder,

        /// <summary>
        /// Authorised Enquiry activity type.
        /// </summary>
        [EnumValueData(Name = "Authorised Enquiry", KeyValue = "Authorised Enquiry")]
        AuthorisedEnquiry,

        /// <summary>
        /// Enquiry activity type.
        /// </summary>
        [EnumValueData(Name = "Enquiry", KeyValue = "Enquiry")]
        Enquiry,

        /// <summary>
        /// Requisition activity type.
        /// </summary>
        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        /// <summary>
        /// MARPOL Order activity type
        /// </summary>
        [EnumValueData(Name = "MarpolOrder", KeyValue = "MarpolOrder")]
        MarpolOrder
    }
}
