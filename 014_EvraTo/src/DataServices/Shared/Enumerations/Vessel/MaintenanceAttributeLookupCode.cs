/*
 * Names eighty maintenance lookup categories as enum members, each tagged through EnumValueData
 * with a Name and a KeyValue string. No member sets an explicit number, so the compiler numbers
 * them in declaration order, from AlternativeNumberType = 0 to ShelfLifeUnit = 79. Every KeyValue
 * is spelled exactly like its member identifier, and since identifiers within an enum must be
 * unique, all eighty keys are distinct. Up to OrderIncorrectItemUsability the Name repeats the key
 * as well; from MaintainerJobOriginSource on, most Names are spaced labels that differ from the
 * key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Maintenance Attribute Lookup Code.
    /// </summary>
    public enum MaintenanceAttributeLookupCode
    {
        /// <summary>
        /// Value 0, so this is also what default(MaintenanceAttributeLookupCode) yields and what an
        /// unassigned field of this type holds.
        /// </summary>
        [EnumValueData(Name = "AlternativeNumberType", KeyValue = "AlternativeNumberType")]
        AlternativeNumberType,

        [EnumValueData(Name = "InventoryLocationCondition", KeyValue = "InventoryLocationCondition")]
        InventoryLocationCondition,

        [EnumValueData(Name = "WorkOrderRescheduleStatus", KeyValue = "WorkOrderRescheduleStatus")]
        WorkOrderRescheduleStatus,

        [EnumValueData(Name = "VesselCondition", KeyValue = "VesselCondition")]
        VesselCondition,

        [EnumValueData(Name = "EngineRoomCondition", KeyValue = "EngineRoomCondition")]
        EngineRoomCondition,

        [EnumValueData(Name = "AcousticNoiseUnitOfMeasure", KeyValue = "AcousticNoiseUnitOfMeasure")]
        AcousticNoiseUnitOfMeasure,

        [EnumValueData(Name = "FuelOilSource", KeyValue = "FuelOilSource")]
        FuelOilSource,

        [EnumValueData(Name = "LubeOilSource", KeyValue = "LubeOilSource")]
        LubeOilSource,

        [EnumValueData(Name = "VesselAccessoryAndEssentials", KeyValue = "VesselAccessoryAndEssentials")]
        VesselAccessoryAndEssentials,

        /// <summary>
        /// ProcurementCatalogueStatus (9) and CATALOGUE_STATUS (78) are separate members with
        /// separate keys, so matching one key never selects the other.
        /// </summary>
        [EnumValueData(Name = "ProcurementCatalogueStatus", KeyValue = "ProcurementCatalogueStatus")]
        ProcurementCatalogueStatus,

        [EnumValueData(Name = "AddWorkOrderRequestStatus", KeyValue = "AddWorkOrderRequestStatus")]
        AddWorkOrderRequestStatus,

        [EnumValueData(Name = "PMSRequestType", KeyValue = "PMSRequestType")]
        PMSRequestType,

        [EnumValueData(Name = "EditWOStatus", KeyValue = "EditWOStatus")]
        EditWOStatus,

        [EnumValueData(Name = "JobParameter", KeyValue = "JobParameter")]
        JobParameter,

        /// <summary>
        /// One of four shelf-life unit members, with SHELFLIFEUNIT (74),
        /// SPAREPARTATTRIBUTE_SHELFLIFEUNIT (77) and ShelfLifeUnit (79); this one is 14, and each
        /// has its own number and key.
        /// </summary>
        [EnumValueData(Name = "ShelfLifeDurationUnit", KeyValue = "ShelfLifeDurationUnit")]
        ShelfLifeDurationUnit,

        [EnumValueData(Name = "InventoryAttribute", KeyValue = "InventoryAttribute")]
        InventoryAttribute,

        [EnumValueData(Name = "RoundJobParameterType", KeyValue = "RoundJobParameterType")]
        RoundJobParameterType,

        [EnumValueData(Name = "RescheduleType", KeyValue = "RescheduleType")]
        RescheduleType,

        [EnumValueData(Name = "StockComment", KeyValue = "StockComment")]
        StockComment,

        [EnumValueData(Name = "SpareSerailNoUISource", KeyValue = "SpareSerailNoUISource")]
        SpareSerailNoUISource,

        [EnumValueData(Name = "SpareSerialNoStatus", KeyValue = "SpareSerialNoStatus")]
        SpareSerialNoStatus,

        [EnumValueData(Name = "PartsUsedSource", KeyValue = "PartsUsedSource")]
        PartsUsedSource,

        [EnumValueData(Name = "RequiredSpareSource", KeyValue = "RequiredSpareSource")]
        RequiredSpareSource,

        /// <summary>
        /// PartType (23), SPART_TYPE (65) and PMS_PartType (67) each resolve by their own key, so
        /// code that matches "PartType" does not pick up the other two.
        /// </summary>
        [EnumValueData(Name = "PartType", KeyValue = "PartType")]
        PartType,

        [EnumValueData(Name = "LandingFormStatus", KeyValue = "LandingFormStatus")]
        LandingFormStatus,

        [EnumValueData(Name = "LandingItemStatus", KeyValue = "LandingItemStatus")]
        LandingItemStatus,

        [EnumValueData(Name = "LandingItemSource", KeyValue = "LandingItemSource")]
        LandingItemSource,

        [EnumValueData(Name = "LandingType", KeyValue = "LandingType")]
        LandingType,

        [EnumValueData(Name = "LandingReason", KeyValue = "LandingReason")]
        LandingReason,

        [EnumValueData(Name = "AdjustmentReason", KeyValue = "AdjustmentReason")]
        AdjustmentReason,

        [EnumValueData(Name = "RejectLandingReason", KeyValue = "RejectLandingReason")]
        RejectLandingReason,

        [EnumValueData(Name = "LandingBasketItemStatus", KeyValue = "LandingBasketItemStatus")]
        LandingBasketItemStatus,

        [EnumValueData(Name = "RequiredCompanyType", KeyValue = "RequiredCompanyType")]
        RequiredCompanyType,

        [EnumValueData(Name = "OrderAuditLogSource", KeyValue = "OrderAuditLogSource")]
        OrderAuditLogSource,

        [EnumValueData(Name = "InventoryLocationType", KeyValue = "InventoryLocationType")]
        InventoryLocationType,

        [EnumValueData(Name = "ComponentLandingStatus", KeyValue = "ComponentLandingStatus")]
        ComponentLandingStatus,

        [EnumValueData(Name = "EquipmentDualMeterMode", KeyValue = "EquipmentDualMeterMode")]
        EquipmentDualMeterMode,

        [EnumValueData(Name = "EquipmentCategory", KeyValue = "EquipmentCategory")]
        EquipmentCategory,

        [EnumValueData(Name = "ProjectType", KeyValue = "ProjectType")]
        ProjectType,

        [EnumValueData(Name = "WorkPlanningStatus", KeyValue = "WorkPlanningStatus")]
        WorkPlanningStatus,

        /// <summary>
        /// OrderPriorityAlertMessage (40), CRITICAL_ORDER_PRIORITY_MESSAGE (72) and
        /// OrderPriority_AlertMsg (73) are three members with three different keys and numbers.
        /// </summary>
        [EnumValueData(Name = "OrderPriorityAlertMessage", KeyValue = "OrderPriorityAlertMessage")]
        OrderPriorityAlertMessage,

        [EnumValueData(Name = "MarketPlaceOrderConfirmation", KeyValue = "MarketPlaceOrderConfirmation")]
        MarketPlaceOrderConfirmation,

        [EnumValueData(Name = "SafetyPrecaution", KeyValue = "SafetyPrecaution")]
        SafetyPrecaution,

        [EnumValueData(Name = "EmergencyProtocol", KeyValue = "EmergencyProtocol")]
        EmergencyProtocol,

        [EnumValueData(Name = "EPermitMaintainerSection", KeyValue = "EPermitMaintainerSection")]
        EPermitMaintainerSection,

        [EnumValueData(Name = "EPermitMaintainerAttribute", KeyValue = "EPermitMaintainerAttribute")]
        EPermitMaintainerAttribute,

        [EnumValueData(Name = "EPermitMaintainerStatus", KeyValue = "EPermitMaintainerStatus")]
        EPermitMaintainerStatus,

        [EnumValueData(Name = "VesEPermitStatus", KeyValue = "VesEPermitStatus")]
        VesEPermitStatus,

        [EnumValueData(Name = "MarketPlaceOrderStatus", KeyValue = "MarketPlaceOrderStatus")]
        MarketPlaceOrderStatus,

        [EnumValueData(Name = "CertificateRequiredGroup", KeyValue = "CertificateRequiredGroup")]
        CertificateRequiredGroup,

        [EnumValueData(Name = "TierStandard", KeyValue = "TierStandard")]
        TierStandard,

        [EnumValueData(Name = "COWRiskFactor", KeyValue = "COWRiskFactor")]
        COWRiskFactor,

        [EnumValueData(Name = "PerformanceAuthority", KeyValue = "PerformanceAuthority")]
        PerformanceAuthority,

        [EnumValueData(Name = "COWPermitApprovalStatus", KeyValue = "COWPermitApprovalStatus")]
        COWPermitApprovalStatus,

        [EnumValueData(Name = "COWAreaAuthorityApprovalStatus", KeyValue = "COWAreaAuthorityApprovalStatus")]
        COWAreaAuthorityApprovalStatus,

        [EnumValueData(Name = "SpareOperationType", KeyValue = "SpareOperationType")]
        SpareOperationType,

        [EnumValueData(Name = "CommunicationProtocol", KeyValue = "CommunicationProtocol")]
        CommunicationProtocol,

        [EnumValueData(Name = "LubeOilConsumptionReason", KeyValue = "LubeOilConsumptionReason")]
        LubeOilConsumptionReason,

        [EnumValueData(Name = "ProjectCategory", KeyValue = "ProjectCategory")]
        ProjectCategory,

        [EnumValueData(Name = "ProjectStatus", KeyValue = "ProjectStatus")]
        ProjectStatus,

        /// <summary>
        /// Value 60, and the last member whose Name equals its KeyValue before spaced Names begin.
        /// </summary>
        [EnumValueData(Name = "OrderIncorrectItemUsability", KeyValue = "OrderIncorrectItemUsability")]
        OrderIncorrectItemUsability,

        /// <summary>
        /// From here on, Name and KeyValue usually differ. For example, this member has Name
        /// "Maintainer Job Origin Source" but KeyValue "MaintainerJobOriginSource", so comparisons
        /// against Name and against KeyValue need different strings for the same member (61).
        /// </summary>
        [EnumValueData(Name = "Maintainer Job Origin Source", KeyValue = "MaintainerJobOriginSource")]
        MaintainerJobOriginSource,

        [EnumValueData(Name = "Quarters As LWT", KeyValue = "QuartersAsLWT")]
        QuartersAsLWT,

        /// <summary>
        /// AlternateNumber (63) is distinct from AlternativeNumberType (0): different key,
        /// different number.
        /// </summary>
        [EnumValueData(Name = "Alternate Number", KeyValue = "AlternateNumber")]
        AlternateNumber,

        [EnumValueData(Name = "Alternative Spare Type", KeyValue = "AlternativeSpareType")]
        AlternativeSpareType,

        [EnumValueData(Name = "SPART TYPE", KeyValue = "SPART_TYPE")]
        SPART_TYPE,

        /// <summary>
        /// Not the same member as MaintainerJobOriginSource (61): this one is 66 with key
        /// "JOB_ORIGIN_SOURCE", so each key resolves to its own member.
        /// </summary>
        [EnumValueData(Name = "JOB ORIGIN SOURCE", KeyValue = "JOB_ORIGIN_SOURCE")]
        JOB_ORIGIN_SOURCE,

        [EnumValueData(Name = "PMS Part Type", KeyValue = "PMS_PartType")]
        PMS_PartType,

        [EnumValueData(Name = "PMS After Use Duration Type", KeyValue = "PMS_AfterUseDurationType")]
        PMS_AfterUseDurationType,

        [EnumValueData(Name = "Job Partt", KeyValue = "JobPartt")]
        JobPartt,

        [EnumValueData(Name = "Spare Part", KeyValue = "SparePart")]
        SparePart,

        [EnumValueData(Name = "Alternative Spares", KeyValue = "AlternativeSpares")]
        AlternativeSpares,

        [EnumValueData(Name = "CRITICAL ORDER PRIORITY MESSAGE", KeyValue = "CRITICAL_ORDER_PRIORITY_MESSAGE")]
        CRITICAL_ORDER_PRIORITY_MESSAGE,

        [EnumValueData(Name = "Order Priority Alert Msg", KeyValue = "OrderPriority_AlertMsg")]
        OrderPriority_AlertMsg,

        [EnumValueData(Name = "SHELFLIFEUNIT", KeyValue = "SHELFLIFEUNIT")]
        SHELFLIFEUNIT,

        /// <summary>
        /// Like SHELFLIFEUNIT above it, ODR keeps Name and KeyValue identical despite following the
        /// spaced-Name members; its value is 75.
        /// </summary>
        [EnumValueData(Name = "ODR", KeyValue = "ODR")]
        ODR,

        [EnumValueData(Name = "Retain Landing Reason", KeyValue = "RetainLandingReason")]
        RetainLandingReason,

        [EnumValueData(Name = "SPAREPARTATTRIBUTE SHELFLIFEUNIT", KeyValue = "SPAREPARTATTRIBUTE_SHELFLIFEUNIT")]
        SPAREPARTATTRIBUTE_SHELFLIFEUNIT,

        [EnumValueData(Name = "CATALOGUE STATUS", KeyValue = "CATALOGUE_STATUS")]
        CATALOGUE_STATUS,

        /// <summary>
        /// Last member, value 79. A member appended after it becomes 80 and leaves every existing
        /// number unchanged, whereas inserting one earlier shifts every member below it up by one.
        /// </summary>
        [EnumValueData(Name = "Shelf Life Unit", KeyValue = "ShelfLifeUnit")]
        ShelfLifeUnit
    }
}
