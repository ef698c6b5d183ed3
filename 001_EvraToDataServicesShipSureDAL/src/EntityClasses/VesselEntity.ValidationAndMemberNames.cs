namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    using System.Text;
    using static System.Text.RegularExpressions.Regex;
    using System.Collections.Generic;
    // __LLBLGENPRO_USER_CODE_REGION_END

    /// <summary>
    /// Entity class which represents the entity 'Vessel'.<br/><br/>
    /// 
    /// </summary>
    public partial class VesselEntity : CommonEntityBase
    {
        #region Custom Entity and Functions

        #region MemberNames

        // __LLBLGENPRO_USER_CODE_REGION_START MemberNamesAdditionalEntityMappings

        /// <summary>Member names, field and property names for type: Entity</summary>
        public static class MemberNames
        {
            /// <summary>The field name for property CompanyResponsibleCode</summary>
            /// <remarks>Mapped in fields: Vessel.CompanyResponsible</remarks>
            public static readonly string CompanyResponsible = "CompanyResponsible";
            /// <summary>The field name for property ClassSocietyCode</summary>
            /// <remarks>Mapped in fields: Vessel.ClassSocietyCompany</remarks>
            public static readonly string ClassSocietyCompany = "ClassSocietyCompany";
            /// <summary>The field name for property CompanySecondClassSocietyCode</summary>
            /// <remarks>Mapped in fields: Vessel.CompanySecondClassSociety</remarks>
            public static readonly string CompanySecondClassSociety = "CompanySecondClassSociety";
            /// <summary>The field name for property InsuranceCompanyCode</summary>
            /// <remarks>Mapped in fields: Vessel.InsuranceCompany</remarks>
            public static readonly string InsuranceCompany = "InsuranceCompany";
            /// <summary>The field name for property OwnerGroupCompanyCode</summary>
            /// <remarks>Mapped in fields: Vessel.OwnerGroupCompany</remarks>
            public static readonly string OwnerGroupCompany = "OwnerGroupCompany";
            /// <summary>The field name for property RegisterOwnerCompanyCode</summary>
            /// <remarks>Mapped in fields: Vessel.RegisterOwnerCompany</remarks>
            public static readonly string RegisterOwnerCompany = "RegisterOwnerCompany";
            /// <summary>The field name for property YardBuiltCompanyCode</summary>
            /// <remarks>Mapped in fields: Vessel.YardBuiltCompany</remarks>
            public static readonly string YardBuiltCompany = "YardBuiltCompany";
            /// <summary>The field name for property VesselFlag</summary>
            /// <remarks>Mapped in fields: Vessel.VesFlag</remarks>
            public static readonly string Country = "Country";
            /// <summary>The field name for property OilGradeType</summary>
            /// <remarks>Mapped in fields: Vessel.VmeId</remarks>
            public static readonly string OilGradeType = "OilGradeType";
            /// <summary>The field name for property OilGradeType1</summary>
            /// <remarks>Mapped in fields: Vessel.VmeId</remarks>
            public static readonly string OilGradeType1 = "OilGradeType1";
            /// <summary>The field name for property PurchasingContact</summary>
            /// <remarks>Mapped in fields: Vessel.PurContactCode</remarks>
            public static readonly string PurchasingContact = "PurchasingContact";
            /// <summary>The field name for property PortCode</summary>
            /// <remarks>Mapped in fields: Vessel.PortCode</remarks>
            public static readonly string Port = "Port";
            /// <summary>The field name for property VesselHull</summary>
            /// <remarks>Mapped in fields: Vessel.VhuId</remarks>
            public static readonly string Veshulltype = "Veshulltype";
            /// <summary>The field name for property VesselMachineryTypeId</summary>
            /// <remarks>Mapped in fields: Vessel.VmeId</remarks>
            public static readonly string Vesmetype = "Vesmetype";
            /// <summary>The field name for property VesselOfficeGroup</summary>
            /// <remarks>Mapped in fields: Vessel.OfficeGroupId</remarks>
            public static readonly string VesselOfficeGroup = "VesselOfficeGroup";
            /// <summary>The field name for property VesselTypeDimensionGroup</summary>
            /// <remarks>Mapped in fields: Vessel.VesgId</remarks>
            public static readonly string VesselTypeDimensionGroup = "VesselTypeDimensionGroup";
            /// <summary>The field name for property VesselStatus</summary>
            /// <remarks>Mapped in fields: Vessel.VssId</remarks>
            public static readonly string Vesstatu = "Vesstatu";
            /// <summary>The field name for property VesselType</summary>
            /// <remarks>Mapped in fields: Vessel.VtyId</remarks>
            public static readonly string Vestype = "Vestype";
            /// <summary>The field name for the 'BudgetHeaders' relationship</summary>
            public static readonly string BudgetHeaders = "BudgetHeaders";
            /// <summary>The field name for the 'FNHobBillingInputs' relationship</summary>
            public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
            /// <summary>The field name for the 'Vessaccomps' relationship</summary>
            public static readonly string Vessaccomps = "Vessaccomps";
            /// <summary>The field name for the 'VesselProductAccounts' relationship</summary>
            public static readonly string VesselProductAccounts = "VesselProductAccounts";
            /// <summary>The field name for the 'ApsVesselDatas' relationship</summary>
            public static readonly string ApsVesselDatas = "ApsVesselDatas";
            /// <summary>The field name for the 'BudgetBidRequests' relationship</summary>
            public static readonly string BudgetBidRequests = "BudgetBidRequests";
            /// <summary>The field name for the 'CatalogueVessels' relationship</summary>
            public static readonly string CatalogueVessels = "CatalogueVessels";
            /// <summary>The field name for the 'CatalogVessels' relationship</summary>
            public static readonly string CatalogVessels = "CatalogVessels";
            /// <summary>The field name for the 'CrewTrainingMatricesHeader' relationship</summary>
            public static readonly string CrewTrainingMatricesHeader = "CrewTrainingMatricesHeader";
            /// <summary>The field name for the 'CmoUserVesselFleetEntities' relationship</summary>
            public static readonly string CmoUserVesselFleetEntities = "CmoUserVesselFleetEntities";
            /// <summary>The field name for the 'CrewAppraisals' relationship</summary>
            public static readonly string CrewAppraisals = "CrewAppraisals";
            /// <summary>The field name for the 'CrewCostCentreVesselMappings' relationship</summary>
            public static readonly string CrewCostCentreVesselMappings = "CrewCostCentreVesselMappings";
            /// <summary>The field name for the 'CrewFormTemplateVesselMappings' relationship</summary>
            public static readonly string CrewFormTemplateVesselMappings = "CrewFormTemplateVesselMappings";
            /// <summary>The field name for the 'CrewHOBReportInvoiceTrackings' relationship</summary>
            public static readonly string CrewHOBReportInvoiceTrackings = "CrewHOBReportInvoiceTrackings";
            /// <summary>The field name for the 'CrewHOBReportRules' relationship</summary>
            public static readonly string CrewHOBReportRules = "CrewHOBReportRules";
            /// <summary>The field name for the 'CrwhobReportVesCrewSummaries' relationship</summary>
            public static readonly string CrwhobReportVesCrewSummaries = "CrwhobReportVesCrewSummaries";
            /// <summary>The field name for the 'CrewIncompatibleVessels' relationship</summary>
            public static readonly string CrewIncompatibleVessels = "CrewIncompatibleVessels";
            /// <summary>The field name for the 'CrewInterviewDetails' relationship</summary>
            public static readonly string CrewInterviewDetails = "CrewInterviewDetails";
            /// <summary>The field name for the 'CrwLineUps' relationship</summary>
            public static readonly string CrwLineUps = "CrwLineUps";
            /// <summary>The field name for the 'CrewMedicalHistories' relationship</summary>
            public static readonly string CrewMedicalHistories = "CrewMedicalHistories";
            /// <summary>The field name for the 'CrewMemos' relationship</summary>
            public static readonly string CrewMemos = "CrewMemos";
            /// <summary>The field name for the 'CrewMobCheckListVesselTemplateMappings' relationship</summary>
            public static readonly string CrewMobCheckListVesselTemplateMappings = "CrewMobCheckListVesselTemplateMappings";
            /// <summary>The field name for the 'CrewOptimiserResponseBerths' relationship</summary>
            public static readonly string CrewOptimiserResponseBerths = "CrewOptimiserResponseBerths";
            /// <summary>The field name for the 'CrewPersonalDetails' relationship</summary>
            public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
            /// <summary>The field name for the 'CrwplanningDatas' relationship</summary>
            public static readonly string CrwplanningDatas = "CrwplanningDatas";
            /// <summary>The field name for the 'CrewPlanningPoolVesselRules' relationship</summary>
            public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
            /// <summary>The field name for the 'CrewPoolVesBerthUserAssignments' relationship</summary>
            public static readonly string CrewPoolVesBerthUserAssignments = "CrewPoolVesBerthUserAssignments";
            /// <summary>The field name for the 'CrewPreviousExperience' relationship</summary>
            public static readonly string CrewPreviousExperience = "CrewPreviousExperience";
            /// <summary>The field name for the 'CrewProcesseds' relationship</summary>
            public static readonly string CrewProcesseds = "CrewProcesseds";
            /// <summary>The field name for the 'CrewProcesseds1' relationship</summary>
            public static readonly string CrewProcesseds1 = "CrewProcesseds1";
            /// <summary>The field name for the 'CrewRequirements' relationship</summary>
            public static readonly string CrewRequirements = "CrewRequirements";
            /// <summary>The field name for the 'CrewRestrictedFleetMappings' relationship</summary>
            public static readonly string CrewRestrictedFleetMappings = "CrewRestrictedFleetMappings";
            /// <summary>The field name for the 'CrewRunwayTemplateVesselMappings' relationship</summary>
            public static readonly string CrewRunwayTemplateVesselMappings = "CrewRunwayTemplateVesselMappings";
            /// <summary>The field name for the 'CrewServiceDetails' relationship</summary>
            public static readonly string CrewServiceDetails = "CrewServiceDetails";
            /// <summary>The field name for the 'CrewServiceDetails1' relationship</summary>
            public static readonly string CrewServiceDetails1 = "CrewServiceDetails1";
            /// <summary>The field name for the 'CrewTrainingMatricesHeaderTemplateExclusion' relationship</summary>
            public static readonly string CrewTrainingMatricesHeaderTemplateExclusion = "CrewTrainingMatricesHeaderTemplateExclusion";
            /// <summary>The field name for the 'CrewTravelTrackers' relationship</summary>
            public static readonly string CrewTravelTrackers = "CrewTravelTrackers";
            /// <summary>The field name for the 'CrewVesselContractTemplatesMappings' relationship</summary>
            public static readonly string CrewVesselContractTemplatesMappings = "CrewVesselContractTemplatesMappings";
            /// <summary>The field name for the 'CrewVesselList' relationship</summary>
            public static readonly string CrewVesselList = "CrewVesselList";
            /// <summary>The field name for the 'CrewVesselPolicyMappings' relationship</summary>
            public static readonly string CrewVesselPolicyMappings = "CrewVesselPolicyMappings";
            /// <summary>The field name for the 'CrwmobilisationCheckListTypeExclusions' relationship</summary>
            public static readonly string CrwmobilisationCheckListTypeExclusions = "CrwmobilisationCheckListTypeExclusions";
            /// <summary>The field name for the 'CrwVesselDefaultStops' relationship</summary>
            public static readonly string CrwVesselDefaultStops = "CrwVesselDefaultStops";
            /// <summary>The field name for the 'PositionListAssumptions' relationship</summary>
            public static readonly string PositionListAssumptions = "PositionListAssumptions";
            /// <summary>The field name for the 'PrlPayScaleVesselMaps' relationship</summary>
            public static readonly string PrlPayScaleVesselMaps = "PrlPayScaleVesselMaps";
            /// <summary>The field name for the 'VesselCrewConfigurations' relationship</summary>
            public static readonly string VesselCrewConfigurations = "VesselCrewConfigurations";
            /// <summary>The field name for the 'VesselOMTemplateMappings' relationship</summary>
            public static readonly string VesselOMTemplateMappings = "VesselOMTemplateMappings";
            /// <summary>The field name for the 'CrewAppraisalQuestionAnswerDetails' relationship</summary>
            public static readonly string CrewAppraisalQuestionAnswerDetails = "CrewAppraisalQuestionAnswerDetails";
            /// <summary>The field name for the 'CrewAppraisalQuestionAnswerLists' relationship</summary>
            public static readonly string CrewAppraisalQuestionAnswerLists = "CrewAppraisalQuestionAnswerLists";
            /// <summary>The field name for the 'CrewTempDocs' relationship</summary>
            public static readonly string CrewTempDocs = "CrewTempDocs";
            /// <summary>The field name for the 'CRWOBAppraisals' relationship</summary>
            public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
            /// <summary>The field name for the 'CRWOBAuditEventLogs' relationship</summary>
            public static readonly string CRWOBAuditEventLogs = "CRWOBAuditEventLogs";
            /// <summary>The field name for the 'CRWOBTeamBerthAccesses' relationship</summary>
            public static readonly string CRWOBTeamBerthAccesses = "CRWOBTeamBerthAccesses";
            /// <summary>The field name for the 'CRWOBTeamCrewDetails' relationship</summary>
            public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";
            /// <summary>The field name for the 'CRWOBTeamDetails' relationship</summary>
            public static readonly string CRWOBTeamDetails = "CRWOBTeamDetails";
            /// <summary>The field name for the 'CRWOBTeamHierarchies' relationship</summary>
            public static readonly string CRWOBTeamHierarchies = "CRWOBTeamHierarchies";
            /// <summary>The field name for the 'CRWOBVesselTransactionMappings' relationship</summary>
            public static readonly string CRWOBVesselTransactionMappings = "CRWOBVesselTransactionMappings";
            /// <summary>The field name for the 'DefectAuditLogs' relationship</summary>
            public static readonly string DefectAuditLogs = "DefectAuditLogs";
            /// <summary>The field name for the 'DefectReportWorkOrderHseassessments' relationship</summary>
            public static readonly string DefectReportWorkOrderHseassessments = "DefectReportWorkOrderHseassessments";
            /// <summary>The field name for the 'DefectTaskLists' relationship</summary>
            public static readonly string DefectTaskLists = "DefectTaskLists";
            /// <summary>The field name for the 'DefectWorkOrders' relationship</summary>
            public static readonly string DefectWorkOrders = "DefectWorkOrders";
            /// <summary>The field name for the 'DocAttachments' relationship</summary>
            public static readonly string DocAttachments = "DocAttachments";
            /// <summary>The field name for the 'DocManSubscriptionVessels' relationship</summary>
            public static readonly string DocManSubscriptionVessels = "DocManSubscriptionVessels";
            /// <summary>The field name for the 'DocManCloudFiles' relationship</summary>
            public static readonly string DocManCloudFiles = "DocManCloudFiles";
            /// <summary>The field name for the 'DocManCloudFileComments' relationship</summary>
            public static readonly string DocManCloudFileComments = "DocManCloudFileComments";
            /// <summary>The field name for the 'DocManCloudFileRequestLogs' relationship</summary>
            public static readonly string DocManCloudFileRequestLogs = "DocManCloudFileRequestLogs";
            /// <summary>The field name for the 'DocManCloudFileTags' relationship</summary>
            public static readonly string DocManCloudFileTags = "DocManCloudFileTags";
            /// <summary>The field name for the 'DocManCloudFileViewLogs' relationship</summary>
            public static readonly string DocManCloudFileViewLogs = "DocManCloudFileViewLogs";
            /// <summary>The field name for the 'DocManDetails' relationship</summary>
            public static readonly string DocManDetails = "DocManDetails";
            /// <summary>The field name for the 'DocManDetailsSubscriptionLogs' relationship</summary>
            public static readonly string DocManDetailsSubscriptionLogs = "DocManDetailsSubscriptionLogs";
            /// <summary>The field name for the 'DocManVesselWhitelists' relationship</summary>
            public static readonly string DocManVesselWhitelists = "DocManVesselWhitelists";
            /// <summary>The field name for the 'VesDrillCampaignDetails' relationship</summary>
            public static readonly string VesDrillCampaignDetails = "VesDrillCampaignDetails";
            /// <summary>The field name for the 'VesDrillCampaignHistories' relationship</summary>
            public static readonly string VesDrillCampaignHistories = "VesDrillCampaignHistories";
            /// <summary>The field name for the 'VesDrillCampaignVesTypeFleetMappings' relationship</summary>
            public static readonly string VesDrillCampaignVesTypeFleetMappings = "VesDrillCampaignVesTypeFleetMappings";
            /// <summary>The field name for the 'EfmEformTemplateVessels' relationship</summary>
            public static readonly string EfmEformTemplateVessels = "EfmEformTemplateVessels";
            /// <summary>The field name for the 'ElbComponentTestDetails' relationship</summary>
            public static readonly string ElbComponentTestDetails = "ElbComponentTestDetails";
            /// <summary>The field name for the 'ElbLogBooks' relationship</summary>
            public static readonly string ElbLogBooks = "ElbLogBooks";
            /// <summary>The field name for the 'ElbVesselLogBookSetups' relationship</summary>
            public static readonly string ElbVesselLogBookSetups = "ElbVesselLogBookSetups";
            /// <summary>The field name for the 'ElbVesselParameters' relationship</summary>
            public static readonly string ElbVesselParameters = "ElbVesselParameters";
            /// <summary>The field name for the 'RENTEVIAAuditLogs' relationship</summary>
            public static readonly string RENTEVIAAuditLogs = "RENTEVIAAuditLogs";
            /// <summary>The field name for the 'RenteviaDetails' relationship</summary>
            public static readonly string RenteviaDetails = "RenteviaDetails";
            /// <summary>The field name for the 'RenteviaEquipmentDetails' relationship</summary>
            public static readonly string RenteviaEquipmentDetails = "RenteviaEquipmentDetails";
            /// <summary>The field name for the 'EnvmanAdditionalDetailResponses' relationship</summary>
            public static readonly string EnvmanAdditionalDetailResponses = "EnvmanAdditionalDetailResponses";
            /// <summary>The field name for the 'EnvmanAdvnotificationheaders' relationship</summary>
            public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
            /// <summary>The field name for the 'EnvmanAuditlogs' relationship</summary>
            public static readonly string EnvmanAuditlogs = "EnvmanAuditlogs";
            /// <summary>The field name for the 'EnvmanGarbrecords' relationship</summary>
            public static readonly string EnvmanGarbrecords = "EnvmanGarbrecords";
            /// <summary>The field name for the 'EnvmanInadportheaders' relationship</summary>
            public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
            /// <summary>The field name for the 'ENVMANLogbookSignOffDetails' relationship</summary>
            public static readonly string ENVMANLogbookSignOffDetails = "ENVMANLogbookSignOffDetails";
            /// <summary>The field name for the 'ENVMANLogbookSignOffStatusDetails' relationship</summary>
            public static readonly string ENVMANLogbookSignOffStatusDetails = "ENVMANLogbookSignOffStatusDetails";
            /// <summary>The field name for the 'EnvmanOilheaders' relationship</summary>
            public static readonly string EnvmanOilheaders = "EnvmanOilheaders";
            /// <summary>The field name for the 'EnvmanOzonrecords' relationship</summary>
            public static readonly string EnvmanOzonrecords = "EnvmanOzonrecords";
            /// <summary>The field name for the 'EnvmanSewagerecords' relationship</summary>
            public static readonly string EnvmanSewagerecords = "EnvmanSewagerecords";
            /// <summary>The field name for the 'SEEMPHeaders' relationship</summary>
            public static readonly string SEEMPHeaders = "SEEMPHeaders";
            /// <summary>The field name for the 'SEEMPVesselCategories' relationship</summary>
            public static readonly string SEEMPVesselCategories = "SEEMPVesselCategories";
            /// <summary>The field name for the 'SEEMPVesselParameters' relationship</summary>
            public static readonly string SEEMPVesselParameters = "SEEMPVesselParameters";
            /// <summary>The field name for the 'VesselRightShipDatas' relationship</summary>
            public static readonly string VesselRightShipDatas = "VesselRightShipDatas";
            /// <summary>The field name for the 'FormVesselAllocations' relationship</summary>
            public static readonly string FormVesselAllocations = "FormVesselAllocations";
            /// <summary>The field name for the 'CrewSafetyMoments' relationship</summary>
            public static readonly string CrewSafetyMoments = "CrewSafetyMoments";
            /// <summary>The field name for the 'IncManReports' relationship</summary>
            public static readonly string IncManReports = "IncManReports";
            /// <summary>The field name for the 'HotelDefectAuditLogs' relationship</summary>
            public static readonly string HotelDefectAuditLogs = "HotelDefectAuditLogs";
            /// <summary>The field name for the 'HotelDefectAutoAssignVessels' relationship</summary>
            public static readonly string HotelDefectAutoAssignVessels = "HotelDefectAutoAssignVessels";
            /// <summary>The field name for the 'HotelDefectComponentDefectTypes' relationship</summary>
            public static readonly string HotelDefectComponentDefectTypes = "HotelDefectComponentDefectTypes";
            /// <summary>The field name for the 'HotelDefectEquipmentServiceLogs' relationship</summary>
            public static readonly string HotelDefectEquipmentServiceLogs = "HotelDefectEquipmentServiceLogs";
            /// <summary>The field name for the 'HotelDefectReportWorkOrders' relationship</summary>
            public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
            /// <summary>The field name for the 'HotelDefectWorkOrders' relationship</summary>
            public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
            /// <summary>The field name for the 'MarineQuestionAnswerDetails' relationship</summary>
            public static readonly string MarineQuestionAnswerDetails = "MarineQuestionAnswerDetails";
            /// <summary>The field name for the 'VesInspectionAgreedStandardScaleTemplates' relationship</summary>
            public static readonly string VesInspectionAgreedStandardScaleTemplates = "VesInspectionAgreedStandardScaleTemplates";
            /// <summary>The field name for the 'JsaJobDetails' relationship</summary>
            public static readonly string JsaJobDetails = "JsaJobDetails";
            /// <summary>The field name for the 'VesselTorvalixJobApproverRoleMappings' relationship</summary>
            public static readonly string VesselTorvalixJobApproverRoleMappings = "VesselTorvalixJobApproverRoleMappings";
            /// <summary>The field name for the 'MocDetails' relationship</summary>
            public static readonly string MocDetails = "MocDetails";
            /// <summary>The field name for the 'MOCEscalateDetails' relationship</summary>
            public static readonly string MOCEscalateDetails = "MOCEscalateDetails";
            /// <summary>The field name for the 'MOCEscalationTaskDetails' relationship</summary>
            public static readonly string MOCEscalationTaskDetails = "MOCEscalationTaskDetails";
            /// <summary>The field name for the 'MocSpecificAttributes' relationship</summary>
            public static readonly string MocSpecificAttributes = "MocSpecificAttributes";
            /// <summary>The field name for the 'MOCTaskActions' relationship</summary>
            public static readonly string MOCTaskActions = "MOCTaskActions";
            /// <summary>The field name for the 'MOCTaskDocumentChecklists' relationship</summary>
            public static readonly string MOCTaskDocumentChecklists = "MOCTaskDocumentChecklists";
            /// <summary>The field name for the 'MOCTaskPermits' relationship</summary>
            public static readonly string MOCTaskPermits = "MOCTaskPermits";
            /// <summary>The field name for the 'CrwOBPeriodHeaders' relationship</summary>
            public static readonly string CrwOBPeriodHeaders = "CrwOBPeriodHeaders";
            /// <summary>The field name for the 'PayAllowanceVessels' relationship</summary>
            public static readonly string PayAllowanceVessels = "PayAllowanceVessels";
            /// <summary>The field name for the 'PRLClientVessels' relationship</summary>
            public static readonly string PRLClientVessels = "PRLClientVessels";
            /// <summary>The field name for the 'PrlCrewArs' relationship</summary>
            public static readonly string PrlCrewArs = "PrlCrewArs";
            /// <summary>The field name for the 'PrlCrewArs1' relationship</summary>
            public static readonly string PrlCrewArs1 = "PrlCrewArs1";
            /// <summary>The field name for the 'PrlExportTemplateTrackings' relationship</summary>
            public static readonly string PrlExportTemplateTrackings = "PrlExportTemplateTrackings";
            /// <summary>The field name for the 'PRLLeaves' relationship</summary>
            public static readonly string PRLLeaves = "PRLLeaves";
            /// <summary>The field name for the 'PrlPeriodTimesheetPayscaleVesselMaps' relationship</summary>
            public static readonly string PrlPeriodTimesheetPayscaleVesselMaps = "PrlPeriodTimesheetPayscaleVesselMaps";
            /// <summary>The field name for the 'HierarchyExplorerMappings' relationship</summary>
            public static readonly string HierarchyExplorerMappings = "HierarchyExplorerMappings";
            /// <summary>The field name for the 'PPMAssociatedJobs' relationship</summary>
            public static readonly string PPMAssociatedJobs = "PPMAssociatedJobs";
            /// <summary>The field name for the 'PPMComponentHierarchyCounts' relationship</summary>
            public static readonly string PPMComponentHierarchyCounts = "PPMComponentHierarchyCounts";
            /// <summary>The field name for the 'PPMFurtherControlMeasures' relationship</summary>
            public static readonly string PPMFurtherControlMeasures = "PPMFurtherControlMeasures";
            /// <summary>The field name for the 'PPMInventoryAttributeDetails' relationship</summary>
            public static readonly string PPMInventoryAttributeDetails = "PPMInventoryAttributeDetails";
            /// <summary>The field name for the 'PPMInventoryBarcodes' relationship</summary>
            public static readonly string PPMInventoryBarcodes = "PPMInventoryBarcodes";
            /// <summary>The field name for the 'PPMLandingFormBaskets' relationship</summary>
            public static readonly string PPMLandingFormBaskets = "PPMLandingFormBaskets";
            /// <summary>The field name for the 'PPMLandingFormDetails' relationship</summary>
            public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
            /// <summary>The field name for the 'PPMLandingFormItems' relationship</summary>
            public static readonly string PPMLandingFormItems = "PPMLandingFormItems";
            /// <summary>The field name for the 'PPMRescheduleLinkedWorkOrders' relationship</summary>
            public static readonly string PPMRescheduleLinkedWorkOrders = "PPMRescheduleLinkedWorkOrders";
            /// <summary>The field name for the 'PPMRiskAssessments' relationship</summary>
            public static readonly string PPMRiskAssessments = "PPMRiskAssessments";
            /// <summary>The field name for the 'PPMRiskHazards' relationship</summary>
            public static readonly string PPMRiskHazards = "PPMRiskHazards";
            /// <summary>The field name for the 'PPMRoundJobHistories' relationship</summary>
            public static readonly string PPMRoundJobHistories = "PPMRoundJobHistories";
            /// <summary>The field name for the 'PPMRoundJobParameters' relationship</summary>
            public static readonly string PPMRoundJobParameters = "PPMRoundJobParameters";
            /// <summary>The field name for the 'PPMRoundJobScheduleTasks' relationship</summary>
            public static readonly string PPMRoundJobScheduleTasks = "PPMRoundJobScheduleTasks";
            /// <summary>The field name for the 'PPMSpareSerialNumberDetails' relationship</summary>
            public static readonly string PPMSpareSerialNumberDetails = "PPMSpareSerialNumberDetails";
            /// <summary>The field name for the 'PPMSpareSerialNumberHistories' relationship</summary>
            public static readonly string PPMSpareSerialNumberHistories = "PPMSpareSerialNumberHistories";
            /// <summary>The field name for the 'PPMVesPMSRequests' relationship</summary>
            public static readonly string PPMVesPMSRequests = "PPMVesPMSRequests";
            /// <summary>The field name for the 'PPMWorkOrderBlockDetails' relationship</summary>
            public static readonly string PPMWorkOrderBlockDetails = "PPMWorkOrderBlockDetails";
            /// <summary>The field name for the 'PPMWorkOrderBlockedInventoryDetails' relationship</summary>
            public static readonly string PPMWorkOrderBlockedInventoryDetails = "PPMWorkOrderBlockedInventoryDetails";
            /// <summary>The field name for the 'ScheduleTaskAttributeDetails' relationship</summary>
            public static readonly string ScheduleTaskAttributeDetails = "ScheduleTaskAttributeDetails";
            /// <summary>The field name for the 'VesInventoryExtraInfos' relationship</summary>
            public static readonly string VesInventoryExtraInfos = "VesInventoryExtraInfos";
            /// <summary>The field name for the 'VesInventoryValues' relationship</summary>
            public static readonly string VesInventoryValues = "VesInventoryValues";
            /// <summary>The field name for the 'VesParticularAttributeDetails' relationship</summary>
            public static readonly string VesParticularAttributeDetails = "VesParticularAttributeDetails";
            /// <summary>The field name for the 'VesParticularCatalogueMappings' relationship</summary>
            public static readonly string VesParticularCatalogueMappings = "VesParticularCatalogueMappings";
            /// <summary>The field name for the 'VesselPurchaseBaskets' relationship</summary>
            public static readonly string VesselPurchaseBaskets = "VesselPurchaseBaskets";
            /// <summary>The field name for the 'OrderNoteTypes' relationship</summary>
            public static readonly string OrderNoteTypes = "OrderNoteTypes";
            /// <summary>The field name for the 'Purchorders' relationship</summary>
            public static readonly string Purchorders = "Purchorders";
            /// <summary>The field name for the 'PURCHSmartSplitApplicableVessels' relationship</summary>
            public static readonly string PURCHSmartSplitApplicableVessels = "PURCHSmartSplitApplicableVessels";
            /// <summary>The field name for the 'PURCHVesselInsurances' relationship</summary>
            public static readonly string PURCHVesselInsurances = "PURCHVesselInsurances";
            /// <summary>The field name for the 'UserIdExts' relationship</summary>
            public static readonly string UserIdExts = "UserIdExts";
            /// <summary>The field name for the 'VesInventoryValueHistories' relationship</summary>
            public static readonly string VesInventoryValueHistories = "VesInventoryValueHistories";
            /// <summary>The field name for the 'Charters' relationship</summary>
            public static readonly string Charters = "Charters";
            /// <summary>The field name for the 'EUMRVCalculations' relationship</summary>
            public static readonly string EUMRVCalculations = "EUMRVCalculations";
            /// <summary>The field name for the 'EUMRVEmissionSources' relationship</summary>
            public static readonly string EUMRVEmissionSources = "EUMRVEmissionSources";
            /// <summary>The field name for the 'EUMRVFuelTanks' relationship</summary>
            public static readonly string EUMRVFuelTanks = "EUMRVFuelTanks";
            /// <summary>The field name for the 'EUMRVFuelTypeEmissionFactors' relationship</summary>
            public static readonly string EUMRVFuelTypeEmissionFactors = "EUMRVFuelTypeEmissionFactors";
            /// <summary>The field name for the 'EUMRVMeasuringEquipments' relationship</summary>
            public static readonly string EUMRVMeasuringEquipments = "EUMRVMeasuringEquipments";
            /// <summary>The field name for the 'EUMRVMeasuringEquipmentEntries' relationship</summary>
            public static readonly string EUMRVMeasuringEquipmentEntries = "EUMRVMeasuringEquipmentEntries";
            /// <summary>The field name for the 'EUMRVMonitoringMethods' relationship</summary>
            public static readonly string EUMRVMonitoringMethods = "EUMRVMonitoringMethods";
            /// <summary>The field name for the 'EUMRVProcedureAnnices' relationship</summary>
            public static readonly string EUMRVProcedureAnnices = "EUMRVProcedureAnnices";
            /// <summary>The field name for the 'EUMRVVerifierInformations' relationship</summary>
            public static readonly string EUMRVVerifierInformations = "EUMRVVerifierInformations";
            /// <summary>The field name for the 'EUMRVVoyageDetails' relationship</summary>
            public static readonly string EUMRVVoyageDetails = "EUMRVVoyageDetails";
            /// <summary>The field name for the 'EUMRVVoyageHeaders' relationship</summary>
            public static readonly string EUMRVVoyageHeaders = "EUMRVVoyageHeaders";
            /// <summary>The field name for the 'FleetVessels' relationship</summary>
            public static readonly string FleetVessels = "FleetVessels";
            /// <summary>The field name for the 'Inspections' relationship</summary>
            public static readonly string Inspections = "Inspections";
            /// <summary>The field name for the 'InsuranceClaims' relationship</summary>
            public static readonly string InsuranceClaims = "InsuranceClaims";
            /// <summary>The field name for the 'MarineVesselMappings' relationship</summary>
            public static readonly string MarineVesselMappings = "MarineVesselMappings";
            /// <summary>The field name for the 'PortPlanningActivityComments' relationship</summary>
            public static readonly string PortPlanningActivityComments = "PortPlanningActivityComments";
            /// <summary>The field name for the 'PosauditLogs' relationship</summary>
            public static readonly string PosauditLogs = "PosauditLogs";
            /// <summary>The field name for the 'POSBunkerTankDetails' relationship</summary>
            public static readonly string POSBunkerTankDetails = "POSBunkerTankDetails";
            /// <summary>The field name for the 'Poslists' relationship</summary>
            public static readonly string Poslists = "Poslists";
            /// <summary>The field name for the 'POSPortPlanningActivities' relationship</summary>
            public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
            /// <summary>The field name for the 'Posseapassages' relationship</summary>
            public static readonly string Posseapassages = "Posseapassages";
            /// <summary>The field name for the 'VesAccommodations' relationship</summary>
            public static readonly string VesAccommodations = "VesAccommodations";
            /// <summary>The field name for the 'Vescertifs' relationship</summary>
            public static readonly string Vescertifs = "Vescertifs";
            /// <summary>The field name for the 'VesselCertificates' relationship</summary>
            public static readonly string VesselCertificates = "VesselCertificates";
            /// <summary>The field name for the 'VesCrewProfiles' relationship</summary>
            public static readonly string VesCrewProfiles = "VesCrewProfiles";
            /// <summary>The field name for the 'VesDryDockIwsdetails' relationship</summary>
            public static readonly string VesDryDockIwsdetails = "VesDryDockIwsdetails";
            /// <summary>The field name for the 'VesInventories' relationship</summary>
            public static readonly string VesInventories = "VesInventories";
            /// <summary>The field name for the 'VesITFAgreements' relationship</summary>
            public static readonly string VesITFAgreements = "VesITFAgreements";
            /// <summary>The field name for the 'VESModuleAssociations' relationship</summary>
            public static readonly string VESModuleAssociations = "VESModuleAssociations";
            /// <summary>The field name for the 'Vesparticulars' relationship</summary>
            public static readonly string Vesparticulars = "Vesparticulars";
            /// <summary>The field name for the 'VesPerformances' relationship</summary>
            public static readonly string VesPerformances = "VesPerformances";
            /// <summary>The field name for the 'VESRespOfficeServiceHistories' relationship</summary>
            public static readonly string VESRespOfficeServiceHistories = "VESRespOfficeServiceHistories";
            /// <summary>The field name for the 'VesSafetyInfos' relationship</summary>
            public static readonly string VesSafetyInfos = "VesSafetyInfos";
            /// <summary>The field name for the 'VesselBunkers' relationship</summary>
            public static readonly string VesselBunkers = "VesselBunkers";
            /// <summary>The field name for the 'VesselCargoHolds' relationship</summary>
            public static readonly string VesselCargoHolds = "VesselCargoHolds";
            /// <summary>The field name for the 'VesselCertificateAuditLog' relationship</summary>
            public static readonly string VesselCertificateAuditLog = "VesselCertificateAuditLog";
            /// <summary>The field name for the 'VesselCommunications' relationship</summary>
            public static readonly string VesselCommunications = "VesselCommunications";
            /// <summary>The field name for the 'VesselComponentCounts' relationship</summary>
            public static readonly string VesselComponentCounts = "VesselComponentCounts";
            /// <summary>The field name for the 'VesselDocuments' relationship</summary>
            public static readonly string VesselDocuments = "VesselDocuments";
            /// <summary>The field name for the 'VesselHistories' relationship</summary>
            public static readonly string VesselHistories = "VesselHistories";
            /// <summary>The field name for the 'VesselManagementDetail' relationship</summary>
            public static readonly string VesselManagementDetail = "VesselManagementDetail";
            /// <summary>The field name for the 'VesselPerformanceTrials' relationship</summary>
            public static readonly string VesselPerformanceTrials = "VesselPerformanceTrials";
            /// <summary>The field name for the 'VesselPurchases' relationship</summary>
            public static readonly string VesselPurchases = "VesselPurchases";
            /// <summary>The field name for the 'VesselTankBalls' relationship</summary>
            public static readonly string VesselTankBalls = "VesselTankBalls";
            /// <summary>The field name for the 'VesselTankBilges' relationship</summary>
            public static readonly string VesselTankBilges = "VesselTankBilges";
            /// <summary>The field name for the 'VesselTankCargos' relationship</summary>
            public static readonly string VesselTankCargos = "VesselTankCargos";
            /// <summary>The field name for the 'VesselTankCargoCranes' relationship</summary>
            public static readonly string VesselTankCargoCranes = "VesselTankCargoCranes";
            /// <summary>The field name for the 'VesselTankLubeOils' relationship</summary>
            public static readonly string VesselTankLubeOils = "VesselTankLubeOils";
            /// <summary>The field name for the 'VesselTankSludgeOils' relationship</summary>
            public static readonly string VesselTankSludgeOils = "VesselTankSludgeOils";
            /// <summary>The field name for the 'VesSewageHoldingTanks' relationship</summary>
            public static readonly string VesSewageHoldingTanks = "VesSewageHoldingTanks";
            /// <summary>The field name for the 'VESSpecificAttributes' relationship</summary>
            public static readonly string VESSpecificAttributes = "VESSpecificAttributes";
            /// <summary>The field name for the 'Voyages' relationship</summary>
            public static readonly string Voyages = "Voyages";
            /// <summary>The field name for the 'VESDatabaseAuditLogDetails' relationship</summary>
            public static readonly string VESDatabaseAuditLogDetails = "VESDatabaseAuditLogDetails";
            /// <summary>The field name for the 'VESDatabaseDetails' relationship</summary>
            public static readonly string VESDatabaseDetails = "VESDatabaseDetails";
            /// <summary>The field name for the 'POSCargoDischargeLoadDetails' relationship</summary>
            public static readonly string POSCargoDischargeLoadDetails = "POSCargoDischargeLoadDetails";
            /// <summary>The field name for the 'POSCharterConsumptionHistories' relationship</summary>
            public static readonly string POSCharterConsumptionHistories = "POSCharterConsumptionHistories";
            /// <summary>The field name for the 'POSCorrectionCargoDischargeSetups' relationship</summary>
            public static readonly string POSCorrectionCargoDischargeSetups = "POSCorrectionCargoDischargeSetups";
            /// <summary>The field name for the 'POSCorrectionCargoDischargeSetupAttributes' relationship</summary>
            public static readonly string POSCorrectionCargoDischargeSetupAttributes = "POSCorrectionCargoDischargeSetupAttributes";
            /// <summary>The field name for the 'POSDigitalNoonVerificationResponses' relationship</summary>
            public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
            /// <summary>The field name for the 'POSEventFuelCorrectionDatas' relationship</summary>
            public static readonly string POSEventFuelCorrectionDatas = "POSEventFuelCorrectionDatas";
            /// <summary>The field name for the 'POSPortSTSVesselDetails' relationship</summary>
            public static readonly string POSPortSTSVesselDetails = "POSPortSTSVesselDetails";
            /// <summary>The field name for the 'POSSeaBreakAttributeDatas' relationship</summary>
            public static readonly string POSSeaBreakAttributeDatas = "POSSeaBreakAttributeDatas";
            /// <summary>The field name for the 'POSVesselFuelCorrectionTypeMappings' relationship</summary>
            public static readonly string POSVesselFuelCorrectionTypeMappings = "POSVesselFuelCorrectionTypeMappings";
            /// <summary>The field name for the 'POSVesselPrimaryCharterDetails' relationship</summary>
            public static readonly string POSVesselPrimaryCharterDetails = "POSVesselPrimaryCharterDetails";
            /// <summary>The field name for the 'POSVoyageOrders' relationship</summary>
            public static readonly string POSVoyageOrders = "POSVoyageOrders";
            /// <summary>The field name for the 'POSVoyageOrderConsumptions' relationship</summary>
            public static readonly string POSVoyageOrderConsumptions = "POSVoyageOrderConsumptions";
            /// <summary>The field name for the 'WeeklyMinutes' relationship</summary>
            public static readonly string WeeklyMinutes = "WeeklyMinutes";
            /// <summary>The field name for the 'WeeklyMinuteAuditEventLogs' relationship</summary>
            public static readonly string WeeklyMinuteAuditEventLogs = "WeeklyMinuteAuditEventLogs";
            /// <summary>The field name for the 'WkrRankDefaultHours' relationship</summary>
            public static readonly string WkrRankDefaultHours = "WkrRankDefaultHours";
            /// <summary>The field name for the 'WorkAndRestMasterLists' relationship</summary>
            public static readonly string WorkAndRestMasterLists = "WorkAndRestMasterLists";
            /// <summary>The field name for the 'WorkAndRestRegimeDates' relationship</summary>
            public static readonly string WorkAndRestRegimeDates = "WorkAndRestRegimeDates";
            /// <summary>The field name for the 'WorkAndRestTransactions' relationship</summary>
            public static readonly string WorkAndRestTransactions = "WorkAndRestTransactions";
            /// <summary>The field name for the 'Ppmjobs' relationship</summary>
            public static readonly string Ppmjobs = "Ppmjobs";
            /// <summary>The field name for the 'FindingAction' relationship</summary>
            public static readonly string FindingAction = "FindingAction";
            /// <summary>The field name for the 'InspectionFinding' relationship</summary>
            public static readonly string InspectionFinding = "InspectionFinding";
            /// <summary>The field name for the 'OcimfUploadLog' relationship</summary>
            public static readonly string OcimfUploadLog = "OcimfUploadLog";
            /// <summary>The field name for the 'VesselCertificateSummary' relationship</summary>
            public static readonly string VesselCertificateSummary = "VesselCertificateSummary";
            /// <summary>The field name for the 'VesselCharacteristic' relationship</summary>
            public static readonly string VesselCharacteristic = "VesselCharacteristic";
            /// <summary>The field name for the 'VesselExtraInfo' relationship</summary>
            public static readonly string VesselExtraInfo = "VesselExtraInfo";
        }

        // __LLBLGENPRO_USER_CODE_REGION_END

        #endregion

        #region Custom Property Hashtable Setup

        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalMetaData
        // __LLBLGENPRO_USER_CODE_REGION_END

        #endregion

        #region Class Property Declarations

        /// <summary>Gets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            // Vessel is not part of an inheritance hierarchy, so no subtype discriminator applies.
            get { return false; }
        }

        /// <summary>Returns the type value of this entity</summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // LLBLGen uses this number to identify the Vessel entity type. It must match the
            // generated entity-type enum value for Vessel.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity; }
        }

        #region Custom Entity Event/Validation related Code
        /// <summary>
        /// Event that is raised anytime the Validity has changed for the Entity or Any underlying Child
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Represents and indicates if the current data present in this entity is ready for saving
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The event fires only on a real change, false to true or true to false.
                    // Setting the same value twice raises nothing, so a handler will not see
                    // repeated notices while ValidateThis keeps reaching the same result.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);

                }
            }
        }




        /// <summary>
        /// Validates if the current data is valid for Save operation. 
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule is keyed by a field name and returns an empty string when its field
            // passes. A non-empty result is recorded as that field's error without touching the
            // other fields. Rules run in the dictionary's order, and no rule depends on another
            // having run first.
            foreach (var rule in _validationRules)
            {
                String result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    // Passing false to SetEntityFieldError lets the error be attached to a field
                    // without the extra handling the flag controls. OnPropertyChanged is then
                    // raised for the same field name, so bound controls re-read the error and show
                    // it next to the field.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
                else
                {
                    SetEntityFieldError(rule.Key, string.Empty, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity comes from every error recorded on the entity's fields, not only the errors
            // the loop above just added. An error set earlier through SetRelatedEntityFieldError
            // on a field without a rule keeps IsValidEntity false even when every rule
            // now returns an empty string. With no errors at all, the collection may be null, and
            // that also counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        /// <summary>
        /// Sets common audit fields such as CreatedOn, CreatedBy, UpdatedOn and UpdatedBy using the Context User Service.
        /// </summary>
        private void SetAuditFields()
        {

            // Fields are matched by name suffix, not by a fixed list. Any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including prefixed names
            // such as one ending in "VesUpdatedOn". Renaming a column so that it loses the suffix
            // stops it being stamped.
            IContextUserService contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var entityFields in Fields.GetFieldNames())
            {
                // Creation fields are written only for a new record, so an update never overwrites
                // who first created the record or when. The update fields below are written on
                // every save, insert included, so a new record starts with matching created and
                // updated values.
                if (IsNew)
                {
                    if (entityFields.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, CreatedBy keeps whatever it already
                        // held, possibly null, instead of being cleared. GetCurrentUser is called
                        // again on the next line, so both calls must return the same user for the
                        // value that was checked to be the value written.
                        if (contextService.GetCurrentUser().UserId != null)
                        {

                            Fields[entityFields].CurrentValue = contextService.GetCurrentUser().UserId;

                        }
                    }
                    if (entityFields.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is server local time, not UTC. Each field calls Now on its
                        // own, so CreatedOn and UpdatedOn on one save can differ by a few ticks.
                        Fields[entityFields].CurrentValue = DateTime.Now;
                    }
                }
                if (entityFields.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a missing UserId leaves UpdatedBy holding the previous
                    // editor instead of clearing it.
                    if (contextService.GetCurrentUser().UserId != null)
                    {

                        Fields[entityFields].CurrentValue = contextService.GetCurrentUser().UserId;

                    }
                }
                if (entityFields.EndsWith("UpdatedOn"))
                {

                    Fields[entityFields].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion

        /// <summary>
        /// Flag to indicate if Audit Fields setting needs to be processed
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #region Included Code

        #endregion
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first so any handling in CommonEntityBase happens before
            // auditing, validation and key generation.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, no audit field is touched. Whatever values the
            // caller set on those fields are saved as they are, and validation still runs.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs after the audit fields are stamped, so any rule that reads
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn sees the values about to be written. If
            // validation fails, the exception leaves the entity with those new audit values
            // already set in memory, even though nothing is saved.
            if (!this.ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                // The message lists one line per field that has an error, in the order the
                // collection returns them. Each entry is only the error text, without the field
                // name.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                // The entity goes into the exception, so callers can read the per-field errors
                // from it. Throwing here stops LLBLGen from issuing the insert or update.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // The key is assigned only after validation passes, so a record that fails validation
            // never uses up a generated key. Existing records keep their key because this block
            // runs only while IsNew is true.
            if (this.IsNew)
            {

                // Only a single-column string key is generated here. Composite keys, numeric keys
                // and keys the caller has already filled in are left alone, and the save goes
                // ahead with whatever value they hold.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // A key that is an empty string is not null, so it is not replaced and is
                        // saved as it stands. Only a null CurrentValue triggers generation.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on every save of
                            // a new record rather than held in a field. A locator with no
                            // IPrimaryKeyGenerator registered makes the save fail at this point.
                            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it uses the standard
                            // identifier scheme. When it answers false, the key stays null and the
                            // save goes ahead with no key assigned here.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newGeneratedValue = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newGeneratedValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This lets outside code, such as a related entity's checks, place an error on one of this
        /// entity's fields. The error then counts in IsValidEntity and blocks the next save, in the
        /// same way as an error from this entity's own rules.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            SetEntityFieldError(fieldname, result, false);
            // OnPropertyChanged is raised so the UI picks up the error, matching what ValidateThis
            // does for its own rules.
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Custom Entity Code

        private void SetupValidationRules()
        {
            // Every rule is gated on IsGeneralTab. When it is false, all rules return an empty
            // string and only errors already on the fields can block a save. Rule keys are the
            // VesselFieldIndex names, so each error is attached to the field of the same name.
            _validationRules[VesselFieldIndex.VesName.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // Whitespace-only names count as blank. The regex runs only on a non-blank
                    // name, so a null name never reaches IsMatch.
                    if (string.IsNullOrWhiteSpace(VesName))
                    {
                        result = "Vessel Name cannot be blank";
                    }
                    else if (!regex.IsMatch(VesName))
                    {
                        result = "Vessel name has some invalid characters!";
                    }
                }
                return result;
            };

            // Only presence is checked. Whether the type code refers to an existing vessel type is
            // not tested here.
            _validationRules[VesselFieldIndex.VtyId.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    var vtype = VtyId;
                    if (string.IsNullOrWhiteSpace(VtyId))
                    {
                        result = "Vessel type cannot be blank";
                    }
                }

                return result;
            };

            // Only presence of the flag is checked. Whitespace-only counts as missing.
            _validationRules[VesselFieldIndex.VesFlag.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    if (string.IsNullOrWhiteSpace(VesFlag))
                    {
                        result = "Vessel flag cannot be blank";

                    }

                }

                return result;


            };

            // A blank status is rejected. Any non-blank code is accepted here.
            _validationRules[VesselFieldIndex.VssId.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    if (string.IsNullOrWhiteSpace(VssId))
                    {
                        result = "Vessel status cannot be blank";

                    }

                }

                return result;


            };
            _validationRules[VesselFieldIndex.VesImonumber.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // The blank check comes first, so regexImoNumber only ever sees a non-blank
                    // value. Blank and malformed numbers give different messages.
                    if (string.IsNullOrWhiteSpace(VesImonumber))
                    {
                        result = "Vessel IMO cannot be blank";

                    }
                    else if (!regexImoNumber.IsMatch(VesImonumber))
                    {
                        result = "Invalid IMO number.";

                    }

                }

                return result;


            };
            _validationRules[VesselFieldIndex.VesClassSociety.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // The two societies must differ only when VesDualClass is true. A null
                    // VesDualClass reads as false, so a vessel not marked dual class may hold the
                    // same value in both fields. Two nulls compare equal, so a dual-class vessel
                    // with neither society filled in also fails.
                    if (VesClassSociety == VesSecondClassSociety
                        && VesDualClass.GetValueOrDefault())
                    {
                        result = "Primary and secondary class society should not be same";
                    }
                }

                return result;
            };

            // This mirrors the primary-society rule so that both fields carry the error and both
            // are highlighted. Keep the two conditions in step.
            _validationRules[VesselFieldIndex.VesSecondClassSociety.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    if (VesSecondClassSociety == VesClassSociety
                        && VesDualClass.GetValueOrDefault())
                    {
                        result = "Secondary and Primary class society should not be same";
                    }

                }
                return result;
            };
            _validationRules[VesselFieldIndex.VesKeelLaid.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // The comparison runs only when both dates are present. A missing keel-laid or
                    // built date skips the check. A keel-laid date equal to the built date is
                    // allowed, and only a strictly later keel-laid date fails.
                    if (VesKeelLaid != null && !String.IsNullOrWhiteSpace(VesKeelLaid.ToString()) && VesDateBuilt != null && !String.IsNullOrWhiteSpace(VesDateBuilt.ToString()) && VesKeelLaid > VesDateBuilt)
                    {
                        result = "Keel laid date can not be greater than built date .";
                    }
                }
                return result;
            };
            _validationRules[VesselFieldIndex.VesDateBuilt.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // The built date is checked against both neighbours. If both checks fail, the
                    // conversion message is written last and is the only one returned for this
                    // field. For example, with keel laid on day 10, built on day 5 and converted
                    // on day 3, only the conversion message is shown.
                    if (VesDateBuilt != null && !String.IsNullOrWhiteSpace(VesDateBuilt.ToString()) && VesKeelLaid != null && !String.IsNullOrWhiteSpace(VesKeelLaid.ToString()) && VesDateBuilt < VesKeelLaid)
                    {
                        result = "Built date can not be less than keel laid date .";
                    }
                    // A built date equal to the conversion date passes. Only a strictly later
                    // built date fails.
                    if (VesConversionDate != null && !String.IsNullOrWhiteSpace(VesConversionDate.ToString()) && VesDateBuilt != null && !String.IsNullOrWhiteSpace(VesDateBuilt.ToString()) && VesDateBuilt > VesConversionDate)
                    {
                        result = "Built date can not be greater than conversion date .";
                    }
                }
                return result;
            };
            _validationRules[VesselFieldIndex.VesConversionDate.ToString()] = () =>
            {
                String result = String.Empty;
                if (IsGeneralTab)
                {
                    // This mirrors the built-date check from the conversion side, so the
                    // conversion field is highlighted as well. Equal dates pass.
                    if (VesConversionDate != null && !String.IsNullOrWhiteSpace(VesConversionDate.ToString()) && VesDateBuilt != null && !String.IsNullOrWhiteSpace(VesDateBuilt.ToString()) && VesConversionDate < VesDateBuilt)
                    {
                        result = "Conversion date can not be less than Built date .";
                    }
                }
                return result;
            };
        }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The rules are attached once the entity has initialised, so the lambdas can read this
            // instance's fields. The deserialization constructor, which skips this method, attaches
            // them itself.
            SetupValidationRules();
        }
        #endregion

        #endregion
    }
}
