/*
 * Declares 68 members, each tagged with EnumValueData giving a display Name, usually the
 * identifier split into words, and a KeyValue that repeats the identifier. When used as
 * AttributeManager's T, the member's KeyValue is compared with OrdinalIgnoreCase to each table
 * definition's AttributeName and the first match supplies the bit; because the key equals the
 * identifier, the fallback pass on the name searches for the same string. The enum's own values, 0
 * to 67 in declaration order, play no part in that lookup, but they change for every later member
 * if one is inserted or removed.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Specific Attribute Type.
    /// </summary>
    public enum VesselSpecificAttributeType
    {
        /// <summary>
        /// Value 0, so an unset field of this type reads as this member rather than as no setting.
        /// </summary>
        [EnumValueData(Name = "NEW TREE WITH COMPONENT HIERARCHY", KeyValue = "NEW_TREE_WITH_COMPONENT_HIERARCHY")]
        NEW_TREE_WITH_COMPONENT_HIERARCHY,

        [EnumValueData(Name = "New Vessel Component Tree View", KeyValue = "NewVesselComponentTreeView")]
        NewVesselComponentTreeView,

        /// <summary>
        /// Value 2. Upper-snake keys like this one keep their underscores while the Name swaps them
        /// for spaces, so removing spaces from the Name does not give the key.
        /// </summary>
        [EnumValueData(Name = "GENERATOR BLACK OUT SYNC TIME", KeyValue = "GENERATOR_BLACK_OUT_SYNC_TIME")]
        GENERATOR_BLACK_OUT_SYNC_TIME,

        [EnumValueData(Name = "IS REMIND REQUIRED FORMS", KeyValue = "IS_REMIND_REQUIRED_FORMS")]
        IS_REMIND_REQUIRED_FORMS,

        [EnumValueData(Name = "IS ARRIVAL DEPARTURE CONFIRMATION MANDATORY", KeyValue = "IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY")]
        IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY,

        /// <summary>
        /// Value 5; distinct from PerformanceAppraisal at 54, since keys match only as whole
        /// strings.
        /// </summary>
        [EnumValueData(Name = "Performance Management", KeyValue = "PerformanceManagement")]
        PerformanceManagement,

        /// <summary>
        /// Value 6; under AttributeManager's case-insensitive match a definition named elb would
        /// also match this short key.
        /// </summary>
        [EnumValueData(Name = "ELB", KeyValue = "ELB")]
        ELB,

        /// <summary>
        /// Value 7. Exact equality keeps it from matching DigitalVerificationStartDate or the other
        /// keys that begin with the same words.
        /// </summary>
        [EnumValueData(Name = "Digital Verification", KeyValue = "DigitalVerification")]
        DigitalVerification,

        [EnumValueData(Name = "SITE PREFIX", KeyValue = "SITE_PREFIX")]
        SITE_PREFIX,

        [EnumValueData(Name = "OVERRIDE AT THE OFFICE", KeyValue = "OVERRIDE_AT_THE_OFFICE")]
        OVERRIDE_AT_THE_OFFICE,

        [EnumValueData(Name = "Master Appraiser Vessel Responsibility", KeyValue = "MasterAppraiserVesselResponsibility")]
        MasterAppraiserVesselResponsibility,

        [EnumValueData(Name = "Use Specification Tree View", KeyValue = "UseSpecificationTreeView")]
        UseSpecificationTreeView,

        /// <summary>
        /// Value 12; Name and key are the same unbroken string.
        /// </summary>
        [EnumValueData(Name = "INSPECTIONVESSELMAPPING", KeyValue = "INSPECTIONVESSELMAPPING")]
        INSPECTIONVESSELMAPPING,

        [EnumValueData(Name = "Risk Assessment", KeyValue = "RiskAssessment")]
        RiskAssessment,

        /// <summary>
        /// Value 14; the full key must equal the definition's AttributeName, ignoring case, for a
        /// match.
        /// </summary>
        [EnumValueData(Name = "Cship Permission Hazard Occurrence Procedures Share Report Edit", KeyValue = "CshipPermissionHazardOccurrenceProceduresShareReportEdit")]
        CshipPermissionHazardOccurrenceProceduresShareReportEdit,

        /// <summary>
        /// Values 15 to 17 run through the three medical-manager members in declaration order.
        /// </summary>
        [EnumValueData(Name = "Medical Management Service", KeyValue = "MedicalManagementService")]
        MedicalManagementService,

        [EnumValueData(Name = "Vessel Has Medical Manager", KeyValue = "VesselHasMedicalManager")]
        VesselHasMedicalManager,

        [EnumValueData(Name = "Allow Medical Manager", KeyValue = "AllowMedicalManager")]
        AllowMedicalManager,

        [EnumValueData(Name = "Display Voy Verification Certificate", KeyValue = "DisplayVoyVerificationCertificate")]
        DisplayVoyVerificationCertificate,

        [EnumValueData(Name = "Is Mandatory Eta Etc", KeyValue = "IsMandatoryEtaEtc")]
        IsMandatoryEtaEtc,

        /// <summary>
        /// Value 20; AdvancePortPlanningAlertAcknowledgementStartDate and
        /// AlertAcknowledgementargus24hoursalert are separate keys, not variants of this one.
        /// </summary>
        [EnumValueData(Name = "Alert Acknowledgement Date", KeyValue = "AlertAcknowledgementDate")]
        AlertAcknowledgementDate,

        [EnumValueData(Name = "Advance Port Planning Alert Acknowledgement Start Date", KeyValue = "AdvancePortPlanningAlertAcknowledgementStartDate")]
        AdvancePortPlanningAlertAcknowledgementStartDate,

        /// <summary>
        /// Value 22. Equality is whole-string, so this key does not find a definition named
        /// IsDelayReasonMandatoryInPortEvents.
        /// </summary>
        [EnumValueData(Name = "Is Delay Reason Mandatory", KeyValue = "IsDelayReasonMandatory")]
        IsDelayReasonMandatory,

        [EnumValueData(Name = "SHDELAY", KeyValue = "SHDELAY")]
        SHDELAY,

        [EnumValueData(Name = "Deny Accessto Report Telegram Data Entry", KeyValue = "DenyAccesstoReportTelegramDataEntry")]
        DenyAccesstoReportTelegramDataEntry,

        /// <summary>
        /// Value 25; its Name keeps TRES in capitals while TresVesselRefId at 29 writes Tres, but
        /// the keys are distinct strings either way.
        /// </summary>
        [EnumValueData(Name = "TRES Integration", KeyValue = "TRESIntegration")]
        TRESIntegration,

        /// <summary>
        /// Value 26, kept apart from StormGeo at 30 because a key must match the whole
        /// AttributeName.
        /// </summary>
        [EnumValueData(Name = "Storm Geo Integration", KeyValue = "StormGeoIntegration")]
        StormGeoIntegration,

        [EnumValueData(Name = "Digital Verification Start Date", KeyValue = "DigitalVerificationStartDate")]
        DigitalVerificationStartDate,

        [EnumValueData(Name = "Enable Data Correction Based On No Of Days", KeyValue = "EnableDataCorrectionBasedOnNoOfDays")]
        EnableDataCorrectionBasedOnNoOfDays,

        [EnumValueData(Name = "Tres Vessel Ref Id", KeyValue = "TresVesselRefId")]
        TresVesselRefId,

        [EnumValueData(Name = "Storm Geo", KeyValue = "StormGeo")]
        StormGeo,

        /// <summary>
        /// Value 31; the Name splits only the first word off, so it is not a word-by-word form of
        /// the key.
        /// </summary>
        [EnumValueData(Name = "Alert Acknowledgementargus24hoursalert", KeyValue = "AlertAcknowledgementargus24hoursalert")]
        AlertAcknowledgementargus24hoursalert,

        [EnumValueData(Name = "Show Approve Event Reports From Office To Vessel", KeyValue = "ShowApproveEventReportsFromOfficeToVessel")]
        ShowApproveEventReportsFromOfficeToVessel,

        [EnumValueData(Name = "Check Comments By Shore On New Fix Report", KeyValue = "CheckCommentsByShoreOnNewFixReport")]
        CheckCommentsByShoreOnNewFixReport,

        [EnumValueData(Name = "Fetch Latest Digital Verification Data", KeyValue = "FetchLatestDigitalVerificationData")]
        FetchLatestDigitalVerificationData,

        /// <summary>
        /// Value 35; another upper-snake key whose Name trades underscores for spaces.
        /// </summary>
        [EnumValueData(Name = "CII MRV CORR LAST SYNC DTTM", KeyValue = "CII_MRV_CORR_LAST_SYNC_DTTM")]
        CII_MRV_CORR_LAST_SYNC_DTTM,

        /// <summary>
        /// Value 36; the Name leaves Valuesis joined, just as the key spells it.
        /// </summary>
        [EnumValueData(Name = "Is Confirmation Of Voyage Event Valuesis Required", KeyValue = "IsConfirmationOfVoyageEventValuesisRequired")]
        IsConfirmationOfVoyageEventValuesisRequired,

        /// <summary>
        /// Value 37. The Name splits C21 and C22 apart while the key joins them, so only the
        /// KeyValue string identifies this member in a lookup.
        /// </summary>
        [EnumValueData(Name = "NEW INV SYSTEM TREE USE C21 C22 SYA TO ORDER", KeyValue = "NEW_INV_SYSTEM_TREE_USE_C21C22_SYA_TO_ORDER")]
        NEW_INV_SYSTEM_TREE_USE_C21C22_SYA_TO_ORDER,

        /// <summary>
        /// Value 38; AttributeManager's case-insensitive compare would equally match
        /// IsShowCombineAmountInUSD.
        /// </summary>
        [EnumValueData(Name = "Is Show Combine Amountin USD", KeyValue = "IsShowCombineAmountinUSD")]
        IsShowCombineAmountinUSD,

        [EnumValueData(Name = "Advanced Hierarchy Navigation Active", KeyValue = "AdvancedHierarchyNavigationActive")]
        AdvancedHierarchyNavigationActive,

        /// <summary>
        /// Values 40 and 41 go to the consumable and service price-list keys; each must match in
        /// full.
        /// </summary>
        [EnumValueData(Name = "Price List Consumable Systemarea", KeyValue = "PriceListConsumableSystemarea")]
        PriceListConsumableSystemarea,

        [EnumValueData(Name = "Price List Service Systemarea", KeyValue = "PriceListServiceSystemarea")]
        PriceListServiceSystemarea,

        [EnumValueData(Name = "Is Component Hierarchy Applicable In System Tree", KeyValue = "IsComponentHierarchyApplicableInSystemTree")]
        IsComponentHierarchyApplicableInSystemTree,

        /// <summary>
        /// Values 43, 44 and 45 go to the three Enable Onboard members, in declaration order.
        /// </summary>
        [EnumValueData(Name = "Enable Onboard Expenses", KeyValue = "EnableOnboardExpenses")]
        EnableOnboardExpenses,

        [EnumValueData(Name = "Enable Onboard Payment Card", KeyValue = "EnableOnboardPaymentCard")]
        EnableOnboardPaymentCard,

        [EnumValueData(Name = "Enable Onboard Communications", KeyValue = "EnableOnboardCommunications")]
        EnableOnboardCommunications,

        [EnumValueData(Name = "Export To Kronos", KeyValue = "ExportToKronos")]
        ExportToKronos,

        [EnumValueData(Name = "Allotment Details", KeyValue = "AllotmentDetails")]
        AllotmentDetails,

        [EnumValueData(Name = "Manage Crew", KeyValue = "ManageCrew")]
        ManageCrew,

        [EnumValueData(Name = "Admin Crew Change", KeyValue = "AdminCrewChange")]
        AdminCrewChange,

        [EnumValueData(Name = "Admin Availability", KeyValue = "AdminAvailability")]
        AdminAvailability,

        /// <summary>
        /// Value 51; the key keeps the identifier's capitals, though matching ignores case.
        /// </summary>
        [EnumValueData(Name = "NAN Manager", KeyValue = "NANManager")]
        NANManager,

        [EnumValueData(Name = "Manage Accounting", KeyValue = "ManageAccounting")]
        ManageAccounting,

        [EnumValueData(Name = "Manage Allotment", KeyValue = "ManageAllotment")]
        ManageAllotment,

        [EnumValueData(Name = "Performance Appraisal", KeyValue = "PerformanceAppraisal")]
        PerformanceAppraisal,

        [EnumValueData(Name = "Crew Appraisal Date Difference", KeyValue = "CrewAppraisalDateDifference")]
        CrewAppraisalDateDifference,

        [EnumValueData(Name = "Enable Crew Team Structure", KeyValue = "EnableCrewTeamStructure")]
        EnableCrewTeamStructure,

        /// <summary>
        /// Value 57; CrewPlanPriorToJoiningDays and ShowCrewJoiningDays at 58 are separate keys.
        /// </summary>
        [EnumValueData(Name = "Crew Plan Prior To Joining Days", KeyValue = "CrewPlanPriorToJoiningDays")]
        CrewPlanPriorToJoiningDays,

        [EnumValueData(Name = "Show Crew Joining Days", KeyValue = "ShowCrewJoiningDays")]
        ShowCrewJoiningDays,

        /// <summary>
        /// Values 59 to 62 go to this and the next three Enable members in order.
        /// </summary>
        [EnumValueData(Name = "Enable Mid Term Feedback", KeyValue = "EnableMidTermFeedback")]
        EnableMidTermFeedback,

        [EnumValueData(Name = "Enable Crew Sign On Meeting", KeyValue = "EnableCrewSignOnMeeting")]
        EnableCrewSignOnMeeting,

        [EnumValueData(Name = "Enable Active Objective", KeyValue = "EnableActiveObjective")]
        EnableActiveObjective,

        [EnumValueData(Name = "Enable Next Appraisal Process", KeyValue = "EnableNextAppraisalProcess")]
        EnableNextAppraisalProcess,

        [EnumValueData(Name = "Is Crew Certificate Maintained", KeyValue = "IsCrewCertificateMaintained")]
        IsCrewCertificateMaintained,

        /// <summary>
        /// Value 64. The key mixes underscores with Pascal case and the Name splits every part, so
        /// the Name with spaces removed still differs from the key by its underscores.
        /// </summary>
        [EnumValueData(Name = "Vsl Hdr Mst Allow Onboard Crew To View NOK Tab", KeyValue = "VslHdr_Mst_AllowOnboardCrewToViewNOKTab")]
        VslHdr_Mst_AllowOnboardCrewToViewNOKTab,

        /// <summary>
        /// Value 65; the trailing RA stays capitalised in both Name and key.
        /// </summary>
        [EnumValueData(Name = "Enhanced Noon Report Is Enabled For RA", KeyValue = "EnhancedNoonReportIsEnabledForRA")]
        EnhancedNoonReportIsEnabledForRA,

        /// <summary>
        /// Value 66, one below the last member at 67.
        /// </summary>
        [EnumValueData(Name = "Can Fetch Digital Verification Data For Hard Copy Verification", KeyValue = "CanFetchDigitalVerificationDataForHardCopyVerification")]
        CanFetchDigitalVerificationDataForHardCopyVerification,

        // No file gives its key, so the key is the name.
        [EnumValueData(Name = "Enable Digital Noon Verification Functionality", KeyValue = "EnableDigitalNoonVerificationFunctionality")]
        EnableDigitalNoonVerificationFunctionality
    }
}
