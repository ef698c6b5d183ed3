/*
 * Names the categories of lookup values used across maintenance, inventory, spares, landing,
 * ordering, permit and project data. Every member carries EnumValueData whose Name and KeyValue
 * are both exactly the member's identifier, so the key can be taken from the member name without
 * reading the attribute. Members get implicit numbers from 0 in declaration order. Adding members
 * at the end keeps earlier numbers, while inserting or reordering shifts them.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public enum MaintenanceAttributeLookupCode
    {
        /// <summary>
        /// Key and display name match the identifier letter for letter, so renaming a member
        /// without changing its attribute makes the two differ.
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

        [EnumValueData(Name = "ProcurementCatalogueStatus", KeyValue = "ProcurementCatalogueStatus")]
        ProcurementCatalogueStatus,

        [EnumValueData(Name = "AddWorkOrderRequestStatus", KeyValue = "AddWorkOrderRequestStatus")]
        AddWorkOrderRequestStatus,

        [EnumValueData(Name = "PMSRequestType", KeyValue = "PMSRequestType")]
        PMSRequestType,

        /// <summary>
        /// This status kind, WorkOrderRescheduleStatus and AddWorkOrderRequestStatus each have
        /// their own key string, so each is asked for separately.
        /// </summary>
        [EnumValueData(Name = "EditWOStatus", KeyValue = "EditWOStatus")]
        EditWOStatus,

        [EnumValueData(Name = "JobParameter", KeyValue = "JobParameter")]
        JobParameter,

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
        /// Shares its identifier with the PartType enum in the PMSSpares namespace, whose members
        /// carry their own codes. They are separate types, and the language does not convert one
        /// into the other.
        /// </summary>
        [EnumValueData(Name = "PartType", KeyValue = "PartType")]
        PartType,

        /// <summary>
        /// LandingFormStatus through LandingBasketItemStatus form one run of landing categories,
        /// with status, source, type and reason each under a distinct key.
        /// </summary>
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

        [EnumValueData(Name = "OrderPriorityAlertMessage", KeyValue = "OrderPriorityAlertMessage")]
        OrderPriorityAlertMessage,

        [EnumValueData(Name = "MarketPlaceOrderConfirmation", KeyValue = "MarketPlaceOrderConfirmation")]
        MarketPlaceOrderConfirmation,

        [EnumValueData(Name = "SafetyPrecaution", KeyValue = "SafetyPrecaution")]
        SafetyPrecaution,

        [EnumValueData(Name = "EmergencyProtocol", KeyValue = "EmergencyProtocol")]
        EmergencyProtocol,

        /// <summary>
        /// The three EPermitMaintainer members and VesEPermitStatus are four separate keys; only
        /// the last uses the Ves prefix.
        /// </summary>
        [EnumValueData(Name = "EPermitMaintainerSection", KeyValue = "EPermitMaintainerSection")]
        EPermitMaintainerSection,

        [EnumValueData(Name = "EPermitMaintainerAttribute", KeyValue = "EPermitMaintainerAttribute")]
        EPermitMaintainerAttribute,

        [EnumValueData(Name = "EPermitMaintainerStatus", KeyValue = "EPermitMaintainerStatus")]
        EPermitMaintainerStatus,

        [EnumValueData(Name = "VesEPermitStatus", KeyValue = "VesEPermitStatus")]
        VesEPermitStatus,

        /// <summary>
        /// Shares its identifier with the MarketPlaceOrderStatus enum in PMSOrders, which lists
        /// statuses with their own codes. This member is only the category's key.
        /// </summary>
        [EnumValueData(Name = "MarketPlaceOrderStatus", KeyValue = "MarketPlaceOrderStatus")]
        MarketPlaceOrderStatus,

        [EnumValueData(Name = "CertificateRequiredGroup", KeyValue = "CertificateRequiredGroup")]
        CertificateRequiredGroup,

        [EnumValueData(Name = "TierStandard", KeyValue = "TierStandard")]
        TierStandard,

        [EnumValueData(Name = "COWRiskFactor", KeyValue = "COWRiskFactor")]
        COWRiskFactor,

        /// <summary>
        /// PerformanceAuthority here and Performance_Authority further down are two members whose
        /// keys differ only by the underscore. Text matching must keep the underscore to reach the
        /// right one.
        /// </summary>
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

        [EnumValueData(Name = "OrderIncorrectItemUsability", KeyValue = "OrderIncorrectItemUsability")]
        OrderIncorrectItemUsability,

        /// <summary>
        /// CAT and REPORTS are written in capitals in both Name and KeyValue, so a case-sensitive
        /// key comparison needs them in capitals.
        /// </summary>
        [EnumValueData(Name = "CAT", KeyValue = "CAT")]
        CAT,

        [EnumValueData(Name = "Performance_Authority", KeyValue = "Performance_Authority")]
        Performance_Authority,

        /// <summary>
        /// Last member, so a category added after it takes the next number without shifting any
        /// existing one.
        /// </summary>
        [EnumValueData(Name = "REPORTS", KeyValue = "REPORTS")]
        REPORTS
    }
}
