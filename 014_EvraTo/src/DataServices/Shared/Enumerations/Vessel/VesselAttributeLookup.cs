/*
 * Declares 17 lookup names, each with an EnumValueData display Name and a KeyValue matching its
 * identifier; values run 0 to 16 in declaration order, so inserting a member shifts every later
 * one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselAttributeLookup
    {
        /// <summary>
        /// Value 0, and the type's default.
        /// </summary>
        [EnumValueData(Name = "Marine Maintainers Alerts Status", KeyValue = "MarineMaintainersAlertsStatus")]
        MarineMaintainersAlertsStatus,

        [EnumValueData(Name = "Marine Maintainers Alerts Priority", KeyValue = "MarineMaintainersAlertsPriority")]
        MarineMaintainersAlertsPriority,

        [EnumValueData(Name = "Ice Class", KeyValue = "IceClass")]
        IceClass,

        [EnumValueData(Name = "SFOC Type", KeyValue = "SFOCType")]
        SFOCType,

        [EnumValueData(Name = "Ships Reference Type", KeyValue = "ShipsReferenceType")]
        ShipsReferenceType,

        /// <summary>
        /// Keys COLOR and Color differ only by case; AttributeManager compares with
        /// OrdinalIgnoreCase, so there both resolve to the first definition named either way and
        /// share one bit.
        /// </summary>
        [EnumValueData(Name = "COLOR", KeyValue = "COLOR")]
        COLOR,

        [EnumValueData(Name = "Color", KeyValue = "Color")]
        Color,

        [EnumValueData(Name = "Attribute Single Choice", KeyValue = "AttributeSingleChoice")]
        AttributeSingleChoice,

        [EnumValueData(Name = "Criticality", KeyValue = "Criticality")]
        Criticality,

        [EnumValueData(Name = "Generic Status Lk Up", KeyValue = "GenericStatusLkUp")]
        GenericStatusLkUp,

        [EnumValueData(Name = "Visit Risk Minor", KeyValue = "VisitRiskMinor")]
        VisitRiskMinor,

        /// <summary>
        /// Matched by whole-string equality, so this key never finds a definition named
        /// IsDelayReasonMandatory.
        /// </summary>
        [EnumValueData(Name = "Is Delay Reason Mandatory In Port Events", KeyValue = "IsDelayReasonMandatoryInPortEvents")]
        IsDelayReasonMandatoryInPortEvents,

        [EnumValueData(Name = "VENDO1008", KeyValue = "VENDO1008")]
        VENDO1008,

        [EnumValueData(Name = "Alert Days Filter", KeyValue = "AlertDaysFilter")]
        AlertDaysFilter,

        [EnumValueData(Name = "Vessel Event Filter Type", KeyValue = "VesselEventFilterType")]
        VesselEventFilterType,

        [EnumValueData(Name = "Vessel Specific Attributes", KeyValue = "VesselSpecificAttributes")]
        VesselSpecificAttributes,

        /// <summary>
        /// Value 16, the last; appending after it keeps existing values fixed.
        /// </summary>
        [EnumValueData(Name = "Communication Type", KeyValue = "CommunicationType")]
        CommunicationType
    }
}
