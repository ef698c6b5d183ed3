/*
 * Codes for purchasing attribute lookups, each tagged through EnumValueData with a display Name
 * and a KeyValue. Every member's KeyValue is spelled exactly as the member name, and the Name is
 * mostly that text split into words. No values are given, so each member's number is its position:
 * COMPANY_HOLD_REASON is 0 and PROJECT_TYPE is 34. Adding a member anywhere but the end renumbers
 * every member after it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purch Attribute Lookup Code.
    /// </summary>
    public enum PurchAttributeLookupCode
    {
        [EnumValueData(Name = "COMPANY HOLD REASON", KeyValue = "COMPANY_HOLD_REASON")]
        COMPANY_HOLD_REASON,

        /// <summary>
        /// A C# identifier cannot begin with a digit, so this member and its KeyValue begin with an
        /// underscore. The Name drops it and reads 322 Urgent. _323_Critical below follows the same
        /// pattern.
        /// </summary>
        [EnumValueData(Name = "322 Urgent", KeyValue = "_322_Urgent")]
        _322_Urgent,

        [EnumValueData(Name = "323 Critical", KeyValue = "_323_Critical")]
        _323_Critical,

        /// <summary>
        /// LookupCode_9 is declared before LookupCode_8, so their numbers are 3 and 4. The digit in
        /// the name does not match the enum value.
        /// </summary>
        [EnumValueData(Name = "Lookup Code 9", KeyValue = "LookupCode_9")]
        LookupCode_9,

        [EnumValueData(Name = "Lookup Code 8", KeyValue = "LookupCode_8")]
        LookupCode_8,

        [EnumValueData(Name = "Priority Reason Urgent", KeyValue = "PriorityReasonUrgent")]
        PriorityReasonUrgent,

        [EnumValueData(Name = "Priority Reason Fast Track", KeyValue = "PriorityReasonFastTrack")]
        PriorityReasonFastTrack,

        [EnumValueData(Name = "PARTTYPE", KeyValue = "PARTTYPE")]
        PARTTYPE,

        [EnumValueData(Name = "Entity Purchase Order Priority", KeyValue = "EntityPurchaseOrderPriority")]
        EntityPurchaseOrderPriority,

        [EnumValueData(Name = "Entity Purchase Order Type", KeyValue = "EntityPurchaseOrderType")]
        EntityPurchaseOrderType,

        [EnumValueData(Name = "Order Priority", KeyValue = "OrderPriority")]
        OrderPriority,

        [EnumValueData(Name = "Order Type", KeyValue = "OrderType")]
        OrderType,

        [EnumValueData(Name = "Single Supplier Justification For Fixed Price", KeyValue = "SingleSupplierJustificationForFixedPrice")]
        SingleSupplierJustificationForFixedPrice,

        [EnumValueData(Name = "Single Supplier Justification For Variance", KeyValue = "SingleSupplierJustificationForVariance")]
        SingleSupplierJustificationForVariance,

        [EnumValueData(Name = "VESTY", KeyValue = "VESTY")]
        VESTY,

        [EnumValueData(Name = "OPU", KeyValue = "OPU")]
        OPU,

        [EnumValueData(Name = "OPF", KeyValue = "OPF")]
        OPF,

        [EnumValueData(Name = "VESSELTYPE", KeyValue = "VESSELTYPE")]
        VESSELTYPE,

        [EnumValueData(Name = "Suppl Status Mark As TA TQ", KeyValue = "Suppl_Status_Mark_As_TA_TQ")]
        Suppl_Status_Mark_As_TA_TQ,

        [EnumValueData(Name = "Suppl Status Mark As TA", KeyValue = "Suppl_Status_Mark_As_TA")]
        Suppl_Status_Mark_As_TA,

        [EnumValueData(Name = "PVAT", KeyValue = "PVAT")]
        PVAT,

        /// <summary>
        /// VesselType (21) and VESSELTYPE (17) are distinct members whose keys differ only in
        /// letter case; their Names also differ in spacing.
        /// </summary>
        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,

        /// <summary>
        /// OrderPriorityReasonUrgent and OrderPriorityReasonFastTrack, at 22 and 23, are separate
        /// from PriorityReasonUrgent and PriorityReasonFastTrack, at 5 and 6, and have their own
        /// keys.
        /// </summary>
        [EnumValueData(Name = "Order Priority Reason Urgent", KeyValue = "OrderPriorityReasonUrgent")]
        OrderPriorityReasonUrgent,

        [EnumValueData(Name = "Order Priority Reason Fast Track", KeyValue = "OrderPriorityReasonFastTrack")]
        OrderPriorityReasonFastTrack,

        [EnumValueData(Name = "Issue FO Applicable Office", KeyValue = "IssueFOApplicableOffice")]
        IssueFOApplicableOffice,

        [EnumValueData(Name = "QLTY", KeyValue = "QLTY")]
        QLTY,

        [EnumValueData(Name = "For Consumable Quality", KeyValue = "ForConsumableQuality")]
        ForConsumableQuality,

        /// <summary>
        /// CompanyHoldReason is 27 and is a separate member from COMPANY_HOLD_REASON at 0. Both its
        /// Name and its KeyValue differ, so one cannot stand in for the other.
        /// </summary>
        [EnumValueData(Name = "Company Hold Reason", KeyValue = "CompanyHoldReason")]
        CompanyHoldReason,

        [EnumValueData(Name = "Marketplace", KeyValue = "Marketplace")]
        Marketplace,

        [EnumValueData(Name = "PAT LOOKUP ENTITY CATALOGUE TYPE", KeyValue = "PAT_LOOKUP_ENTITY_CATALOGUE_TYPE")]
        PAT_LOOKUP_ENTITY_CATALOGUE_TYPE,

        [EnumValueData(Name = "Supplier Quality", KeyValue = "SupplierQuality")]
        SupplierQuality,

        [EnumValueData(Name = "Ic Term Code", KeyValue = "IcTermCode")]
        IcTermCode,

        [EnumValueData(Name = "Pmt Term Code", KeyValue = "PmtTermCode")]
        PmtTermCode,

        [EnumValueData(Name = "PROJECT STAGE", KeyValue = "PROJECT_STAGE")]
        PROJECT_STAGE,

        [EnumValueData(Name = "PROJECT TYPE", KeyValue = "PROJECT_TYPE")]
        PROJECT_TYPE
    }
}
