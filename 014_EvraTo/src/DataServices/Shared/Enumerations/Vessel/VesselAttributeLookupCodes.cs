/*
 * Defines the vessel attribute lookup categories as an enum whose members each carry an
 * EnumValueDataAttribute with a Name and a KeyValue. Integer values are written out and run
 * without gaps from 0 to 63. In every entry the KeyValue is the member identifier spelled exactly
 * as it stands, capitalisation and underscores included. So the integer, the identifier and the
 * key each single out the same member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Every member has an explicit value, so reordering lines leaves each integer as written.
    /// default(VesselAttributeLookupCodes) is HoldVentilation because it holds 0. A new member
    /// needs a value not yet used; 64 follows the current last one.
    /// </summary>
    public enum VesselAttributeLookupCodes
    {       
        /// <summary>
        /// Up to VChatVLinkURL (56) the Name and the KeyValue of each entry are the same string as
        /// the identifier, so either property gives back that exact text.
        /// </summary>
        [EnumValueDataAttribute(Name = "HoldVentilation", KeyValue = "HoldVentilation")]
        HoldVentilation =0,

        [EnumValueDataAttribute(Name = "LubOilType", KeyValue = "LubOilType")]
        LubOilType =1,

        [EnumValueDataAttribute(Name = "FreshWaterType", KeyValue = "FreshWaterType")]
        FreshWaterType=2,

        [EnumValueDataAttribute(Name = "VesselSpecificAttribute", KeyValue = "VesselSpecificAttribute")]
        VesselSpecificAttribute=3,

        /// <summary>
        /// Shares its identifier with the VesselMaintenanceType enum of this namespace, but the two
        /// are unrelated to the compiler: this is the value 4 of VesselAttributeLookupCodes, the
        /// other is a type of its own.
        /// </summary>
        [EnumValueDataAttribute(Name = "VesselMaintenanceType", KeyValue = "VesselMaintenanceType")]
        VesselMaintenanceType=4,

        [EnumValueDataAttribute(Name = "GlobalSetting", KeyValue = "GlobalSetting")]
        GlobalSetting=5,

        [EnumValueDataAttribute(Name = "MarineMaintainer", KeyValue = "MarineMaintainer")]
        MarineMaintainer=6,
        
        [EnumValueDataAttribute(Name ="PMSRescheduledRules", KeyValue = "PMSRescheduledRules")]
        PMSRescheduledRules=7,

        /// <summary>
        /// ScaleColor (8) and InspectionMaintainerScaleColor (18) are separate categories with
        /// separate keys; an exact comparison with "ScaleColor" matches this entry only.
        /// </summary>
        [EnumValueDataAttribute(Name ="ScaleColor", KeyValue = "ScaleColor")]
        ScaleColor=8,

        [EnumValueDataAttribute(Name ="PreferredCommunication", KeyValue = "PreferredCommunication")]
        PreferredCommunication=9,

        [EnumValueDataAttribute(Name ="ScheduleDetailsBreakup", KeyValue = "ScheduleDetailsBreakup")]
        ScheduleDetailsBreakup=10,

        [EnumValueDataAttribute(Name = "AntivirusSoftware", KeyValue = "AntivirusSoftware")]
        AntivirusSoftware=11,

        [EnumValueDataAttribute(Name ="PendingAcknowledgementActivitiesInDays", KeyValue = "PendingAcknowledgementActivitiesInDays")]
        PendingAcknowledgementActivitiesInDays=12,

        [EnumValueDataAttribute(Name = "StaffType", KeyValue = "StaffType")]
        StaffType=13,

        [EnumValueDataAttribute(Name = "SewageHoldingTankType", KeyValue = "SewageHoldingTankType")]
        SewageHoldingTankType=14,

        [EnumValueDataAttribute(Name ="IntegrationVesselMapping", KeyValue = "IntegrationVesselMapping")]
        IntegrationVesselMapping=15,

        [EnumValueDataAttribute(Name ="VoyageIntegrationConfiguration", KeyValue ="VoyageIntegrationConfiguration")]
        VoyageIntegrationConfiguration=16,

        [EnumValueDataAttribute(Name ="EngineLogbookTestResult", KeyValue ="EngineLogbookTestResult")]
        EngineLogbookTestResult=17,

        [EnumValueDataAttribute(Name ="InspectionMaintainerScaleColor", KeyValue = "InspectionMaintainerScaleColor")]
        InspectionMaintainerScaleColor =18,

        [EnumValueDataAttribute(Name ="AttributeDataType", KeyValue = "AttributeDataType")]
        AttributeDataType=19,

        [EnumValueDataAttribute(Name ="DeviceType", KeyValue = "DeviceType")]
        DeviceType=20,

        [EnumValueDataAttribute(Name ="VesselTreeNode", KeyValue = "VesselTreeNode")]
        VesselTreeNode=21,

        [EnumValueDataAttribute(Name = "EngineCycle", KeyValue = "EngineCycle")]
        EngineCycle=22,
        
        [EnumValueDataAttribute(Name = "BoilerType", KeyValue = "BoilerType")]
        BoilerType=23,

        [EnumValueDataAttribute(Name ="IGSystemType", KeyValue ="IGSystemType")]
        IGSystemType=24,

        [EnumValueDataAttribute(Name ="ManagementInvoiceType", KeyValue ="ManagementInvoiceType")]
        ManagementInvoiceType=25,

        [EnumValueDataAttribute(Name ="MarketPlaceText", KeyValue = "MarketPlaceText")]
        MarketPlaceText=26,

        [EnumValueDataAttribute(Name ="ContractLengthPeriod", KeyValue = "ContractLengthPeriod")]
        ContractLengthPeriod=27,

        [EnumValueDataAttribute(Name ="VesModuleAssociationType", KeyValue = "VesModuleAssociationType")]
        VesModuleAssociationType=28,

        [EnumValueDataAttribute(Name ="LPGFuelType", KeyValue = "LPGFuelType")]
        LPGFuelType=29,

        [EnumValueDataAttribute(Name ="BunkerFuelType", KeyValue = "BunkerFuelType")]
        BunkerFuelType=30,

        [EnumValueDataAttribute(Name ="InsuranceClaimDamageRptAttendingUser", KeyValue = "InsuranceClaimDamageRptAttendingUser")]
        InsuranceClaimDamageRptAttendingUser=31,

        [EnumValueDataAttribute(Name ="ContractFrequency", KeyValue = "ContractFrequency")]
        ContractFrequency=32,

        [EnumValueDataAttribute(Name ="VesselICECLassType", KeyValue = "VesselICECLassType")]
        VesselICECLassType=33,

        [EnumValueDataAttribute(Name ="SFOCType", KeyValue = "SFOCType")]
        SFOCType=34,

        [EnumValueDataAttribute(Name ="VoyageDigitalVerificationEventTypeAttributeDetail", KeyValue = "VoyageDigitalVerificationEventTypeAttributeDetail")]
        VoyageDigitalVerificationEventTypeAttributeDetail=35,

        /// <summary>
        /// DocumentManagerFileStatus (36) and DocumentManagerFileCriticality (37) are kept apart
        /// from VesselCriticality (59) and DocumentVesselStatus (60), which come later with keys of
        /// their own.
        /// </summary>
        [EnumValueDataAttribute(Name ="DocumentManagerFileStatus", KeyValue = "DocumentManagerFileStatus")]
        DocumentManagerFileStatus = 36,

        [EnumValueDataAttribute(Name ="DocumentManagerFileCriticality", KeyValue = "DocumentManagerFileCriticality")]
        DocumentManagerFileCriticality = 37,

        [EnumValueDataAttribute(Name ="ResponsibilitySource", KeyValue = "ResponsibilitySource")]
        ResponsibilitySource = 38,

        [EnumValueDataAttribute(Name ="CatalogSystemArea", KeyValue = "CatalogSystemArea")]
        CatalogSystemArea = 39,

        [EnumValueDataAttribute(Name ="RequisitionSystemArea", KeyValue = "RequisitionSystemArea")]
        RequisitionSystemArea = 40,
        [EnumValueDataAttribute(Name ="CIIReferenceType", KeyValue = "CIIReferenceType")]
        CIIReferenceType = 41,
        /// <summary>
        /// MainEngine, AuxiliaryEngine and AuxiliaryBoiler each appear twice, once as
        /// FuelConsumerClass (42 to 44) and again as Method (45 to 47), with a different key each
        /// time. Picking the right entry means choosing both the machine and the kind.
        /// </summary>
        [EnumValueDataAttribute(Name ="MainEngineFuelConsumerClass", KeyValue = "MainEngineFuelConsumerClass")]
        MainEngineFuelConsumerClass = 42,
        [EnumValueDataAttribute(Name ="AuxiliaryEngineFuelConsumerClass", KeyValue = "AuxiliaryEngineFuelConsumerClass")]
        AuxiliaryEngineFuelConsumerClass = 43,
        [EnumValueDataAttribute(Name ="AuxiliaryBoilerFuelConsumerClass", KeyValue = "AuxiliaryBoilerFuelConsumerClass")]
        AuxiliaryBoilerFuelConsumerClass = 44,
        [EnumValueDataAttribute(Name ="MainEngineMethod", KeyValue = "MainEngineMethod")]
        MainEngineMethod = 45,
        [EnumValueDataAttribute(Name ="AuxiliaryEngineMethod", KeyValue = "AuxiliaryEngineMethod")]
        AuxiliaryEngineMethod = 46,
        [EnumValueDataAttribute(Name ="AuxiliaryBoilerMethod", KeyValue = "AuxiliaryBoilerMethod")]
        AuxiliaryBoilerMethod = 47,
        /// <summary>
        /// InertGasMethod (48) and IncineratorMethod (49) extend the Method group; this enum has no
        /// FuelConsumerClass member for either of them.
        /// </summary>
        [EnumValueDataAttribute(Name ="InertGasMethod", KeyValue = "InertGasMethod")]
        InertGasMethod = 48,
        [EnumValueDataAttribute(Name ="IncineratorMethod", KeyValue = "IncineratorMethod")]
        IncineratorMethod = 49,
        [EnumValueDataAttribute(Name ="SystemType", KeyValue = "SystemType")]
        SystemType = 50,
        [EnumValueDataAttribute(Name ="CriticalSpareComponentReportLabel", KeyValue = "CriticalSpareComponentReportLabel")]
        CriticalSpareComponentReportLabel = 51,
        [EnumValueDataAttribute(Name ="EnableDelayTrack", KeyValue = "EnableDelayTrack")]
        EnableDelayTrack = 52,
        [EnumValueDataAttribute(Name ="MandatoryEtaEtc", KeyValue = "MandatoryEtaEtc")]
        MandatoryEtaEtc = 53,
        [EnumValueDataAttribute(Name ="WeeklyMinutesReportLabel", KeyValue = "WeeklyMinutesReportLabel")]
        WeeklyMinutesReportLabel = 54,
        /// <summary>
        /// DocManRestrictedUploadFileType (55), UploadRestrictedFiles (61), SupportedFileFormats
        /// (62) and ExcludedDmFileFormats (63) are four separate categories with four keys, and
        /// none of them stands in for another.
        /// </summary>
        [EnumValueDataAttribute(Name ="DocManRestrictedUploadFileType", KeyValue = "DocManRestrictedUploadFileType")]
        DocManRestrictedUploadFileType = 55,
        [EnumValueDataAttribute(Name ="VChatVLinkURL", KeyValue = "VChatVLinkURL")]
        VChatVLinkURL = 56,
        /// <summary>
        /// This is the first entry whose Name differs from its KeyValue: the Name has spaces where
        /// the KeyValue and identifier have underscores. So comparing the Name against
        /// "SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER" does not match.
        /// </summary>
        [EnumValueDataAttribute(Name = "SHIP TYPE INCLUDED INSPECTION MAINTAINER", KeyValue = "SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER")]
        SHIP_TYPE_INCLUDED_INSPECTION_MAINTAINER = 57,
        /// <summary>
        /// Name, KeyValue and identifier are all the same upper-case text with no separators, so a
        /// case-sensitive comparison has to use it in capitals.
        /// </summary>
        [EnumValueDataAttribute(Name = "VESSELINSPECTIONMAPPINGENABLED", KeyValue = "VESSELINSPECTIONMAPPINGENABLED")]
        VESSELINSPECTIONMAPPINGENABLED = 58,
        /// <summary>
        /// From here to the end the Name is the identifier split into spaced words, such as "Vessel
        /// Criticality". The KeyValue keeps the identifier unchanged, so the two properties are not
        /// interchangeable for these five entries.
        /// </summary>
        [EnumValueDataAttribute(Name = "Vessel Criticality", KeyValue = "VesselCriticality")]
        VesselCriticality = 59,
        [EnumValueDataAttribute(Name = "Document Vessel Status", KeyValue = "DocumentVesselStatus")]
        DocumentVesselStatus = 60,
        [EnumValueDataAttribute(Name = "Upload Restricted Files", KeyValue = "UploadRestrictedFiles")]
        UploadRestrictedFiles = 61,
        [EnumValueDataAttribute(Name = "Supported File Formats", KeyValue = "SupportedFileFormats")]
        SupportedFileFormats = 62,
        /// <summary>
        /// This member has no trailing comma, so a new entry after it needs a comma added here
        /// first.
        /// </summary>
        [EnumValueDataAttribute(Name = "Excluded Dm File Formats", KeyValue = "ExcludedDmFileFormats")]
        ExcludedDmFileFormats = 63
    }
}
