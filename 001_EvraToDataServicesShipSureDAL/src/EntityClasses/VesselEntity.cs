/*
 * Holds the related records of one vessel record that is mapped through the LLBLGen Pro ORM.
 * Related records that come as a list sit in typed EntityCollection fields, and related records
 * that come one at a time sit in plain entity fields. All of these fields are private and have no
 * initializer, so each starts as null until other members of the class assign it. Two static
 * dictionaries hold string-keyed custom properties that every instance shares. A boolean flag
 * holds a validity state for each instance.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Each EntityCollection field from here on holds the set of related records of one entity
		/// type for this vessel. The generic argument, not the field name, fixes what the
		/// collection can hold. The type is written fully qualified with the HelperClasses
		/// namespace, so it can't resolve to a same-named type from another imported namespace.
		/// None of these fields has an initializer, so their declaration order has no effect at run
		/// time.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity> _budgetHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity> _fNHobBillingInputs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity> _vessaccomps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity> _vesselProductAccounts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity> _apsVesselDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		/// <summary>
		/// CatalogueVesselEntity here and CatalogVesselEntity on the next line are two distinct
		/// types with nearly the same name. Each has its own collection, so code that reads or
		/// fills catalogue links for a vessel must pick the field whose element type matches the
		/// records in hand.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity> _catalogueVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity> _catalogVessels;
		/// <summary>
		/// Despite its singular-sounding name, this field is a collection of
		/// CrewTrainingMatrixHeaderEntity records, not a single header. Several later fields follow
		/// the same pattern, such as _crewPreviousExperience, _crewVesselList,
		/// _vesselCertificateAuditLog and _vesselManagementDetail. Treat each of them as a list,
		/// whatever its name suggests.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity> _crewTrainingMatricesHeader;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity> _cmoUserVesselFleetEntities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity> _crewCostCentreVesselMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity> _crewFormTemplateVesselMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity> _crewHOBReportInvoiceTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> _crewHOBReportRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity> _crwhobReportVesCrewSummaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity> _crewIncompatibleVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity> _crewInterviewDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> _crwLineUps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> _crewMedicalHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity> _crewMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity> _crewMobCheckListVesselTemplateMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> _crewOptimiserResponseBerths;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> _crwplanningDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> _crewPoolVesBerthUserAssignments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity> _crewPreviousExperience;
		/// <summary>
		/// This field and _crewProcesseds1 on the next line have the same element type,
		/// CrewProcessedEntity, yet are kept apart. The vessel therefore holds two separate sets of
		/// crew-processed records, and only the numeric suffix tells them apart in this class. Each
		/// set must be filled and read on its own, because merging them would mix records that sit
		/// in different fields.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity> _crewProcesseds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity> _crewProcesseds1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity> _crewRestrictedFleetMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRunwayTemplateVesselMappingEntity> _crewRunwayTemplateVesselMappings;
		/// <summary>
		/// As with the crew-processed pair above, _crewServiceDetails and _crewServiceDetails1 both
		/// hold CrewServiceDetailEntity records in two independent sets. Code that adds a service
		/// detail must choose the matching field, since the compiler accepts either one.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity> _crewTrainingMatricesHeaderTemplateExclusion;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity> _crewTravelTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity> _crewVesselContractTemplatesMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity> _crewVesselList;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselPolicyMappingEntity> _crewVesselPolicyMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmobilisationCheckListTypeExclusionEntity> _crwmobilisationCheckListTypeExclusions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity> _crwVesselDefaultStops;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity> _positionListAssumptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayScaleVesselMapEntity> _prlPayScaleVesselMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> _vesselCrewConfigurations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOMTemplateMappingEntity> _vesselOMTemplateMappings;
		/// <summary>
		/// Appraisal question answers are split over two types:
		/// CrewAppraisalQuestionAnswerDetailEntity here and CrewAppraisalQuestionAnswerListEntity
		/// on the next line. Neither is nested in the other through these fields. The appraisals
		/// themselves sit in _crewAppraisals, and on-board appraisals in _cRWOBAppraisals, so
		/// appraisal data for one vessel can span four collections.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> _crewAppraisalQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity> _crewAppraisalQuestionAnswerLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> _crewTempDocs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> _cRWOBAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> _cRWOBTeamBerthAccesses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity> _cRWOBTeamCrewDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity> _cRWOBTeamDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamHierarchyEntity> _cRWOBTeamHierarchies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> _cRWOBVesselTransactionMappings;
		/// <summary>
		/// The defect collections here cover audit logs, report work-order assessments, task lists
		/// and work orders as four separate types. Hotel defect records further down use their own
		/// types and fields. Gathering every defect-related record of a vessel therefore means
		/// reading both groups.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity> _defectAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity> _defectReportWorkOrderHseassessments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskListEntity> _defectTaskLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		/// <summary>
		/// Document management data is spread over the DocAttachment and DocMan-prefixed
		/// collections that follow. Cloud files and their comments, request logs, tags and view
		/// logs each get a separate collection, so a file's comments aren't reached through the
		/// file record by way of these fields. They sit in _docManCloudFileComments alongside it.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity> _docAttachments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity> _docManSubscriptionVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity> _docManCloudFiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> _docManCloudFileRequestLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity> _docManCloudFileTags;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> _docManCloudFileViewLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailEntity> _docManDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity> _docManDetailsSubscriptionLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManVesselWhitelistEntity> _docManVesselWhitelists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> _vesDrillCampaignVesTypeFleetMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EfmEformTemplateVesselEntity> _efmEformTemplateVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> _elbComponentTestDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity> _elbLogBooks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselLogBookSetupEntity> _elbVesselLogBookSetups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> _elbVesselParameters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity> _renteViaAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> _renteviaDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity> _renteviaEquipmentDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailResponseEntity> _envmanAdditionalDetailResponses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity> _envmanAuditlogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> _envmanGarbrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity> _eNVMANLogbookSignOffDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> _eNVMANLogbookSignOffStatusDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPHeaderEntity> _sEEMPHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselCategoryEntity> _sEEMPVesselCategories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselParameterEntity> _sEEMPVesselParameters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselRightShipDataEntity> _vesselRightShipDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormVesselAllocationEntity> _formVesselAllocations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity> _crewSafetyMoments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity> _incManReports;
		/// <summary>
		/// These hotel defect collections run parallel to the defect collections above but use
		/// distinct entity types. For example, HotelDefectWorkOrderEntity and DefectWorkOrderEntity
		/// are not interchangeable, so a record can only go into the collection whose element type
		/// it has.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> _hotelDefectAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> _hotelDefectComponentDefectTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> _hotelDefectEquipmentServiceLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> _marineQuestionAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity> _vesInspectionAgreedStandardScaleTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity> _vesselTorvalixJobApproverRoleMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity> _mocDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> _mOCEscalateDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> _mOCEscalationTaskDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity> _mocSpecificAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity> _mOCTaskActions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> _mOCTaskDocumentChecklists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> _mOCTaskPermits;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> _crwOBPeriodHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity> _payAllowanceVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity> _pRLClientVessels;
		/// <summary>
		/// _prlCrewArs and _prlCrewArs1 both hold PrlCrewArEntity records. Like the other suffixed
		/// pairs in this class, they are two independent sets of the same type, and the suffix is
		/// the only distinction. Keep both fields when changing either.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity> _prlExportTemplateTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity> _pRLLeaves;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity> _prlPeriodTimesheetPayscaleVesselMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity> _hierarchyExplorerMappings;
		/// <summary>
		/// The PPM-prefixed collections form one contiguous block, with one collection per related
		/// type. For example, round job histories, parameters and schedule tasks sit in three
		/// separate fields rather than under a single round-job record. Code reading round-job data
		/// for a vessel has to consult each field it needs.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity> _pPMAssociatedJobs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity> _pPMComponentHierarchyCounts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMFurtherControlMeasureEntity> _pPMFurtherControlMeasures;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity> _pPMInventoryAttributeDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity> _pPMInventoryBarcodes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity> _pPMLandingFormBaskets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity> _pPMLandingFormItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRescheduleLinkedWorkOrderEntity> _pPMRescheduleLinkedWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity> _pPMRiskAssessments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity> _pPMRiskHazards;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity> _pPMRoundJobHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity> _pPMRoundJobParameters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity> _pPMRoundJobScheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity> _pPMSpareSerialNumberDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity> _pPMSpareSerialNumberHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity> _pPMVesPMSRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity> _pPMWorkOrderBlockDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> _pPMWorkOrderBlockedInventoryDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity> _scheduleTaskAttributeDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity> _vesInventoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> _vesInventoryValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity> _vesParticularAttributeDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity> _vesParticularCatalogueMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity> _vesselPurchaseBaskets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteTypeEntity> _orderNoteTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> _purchorders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> _pURCHSmartSplitApplicableVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> _pURCHVesselInsurances;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> _userIdExts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity> _vesInventoryValueHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity> _charters;
		/// <summary>
		/// The EUMRV-prefixed collections keep voyage headers and voyage details in separate
		/// fields, _eUMRVVoyageHeaders and _eUMRVVoyageDetails. Fuel tanks, emission sources and
		/// measuring equipment likewise get their own collections, so these fields don't express
		/// any pairing between such records.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVCalculationEntity> _eUMRVCalculations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVEmissionSourceEntity> _eUMRVEmissionSources;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTankEntity> _eUMRVFuelTanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity> _eUMRVFuelTypeEmissionFactors;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity> _eUMRVMeasuringEquipments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity> _eUMRVMeasuringEquipmentEntries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity> _eUMRVMonitoringMethods;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity> _eUMRVProcedureAnnices;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVerifierInformationEntity> _eUMRVVerifierInformations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> _eUMRVVoyageDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity> _eUMRVVoyageHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetVesselEntity> _fleetVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> _insuranceClaims;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity> _marineVesselMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortPlanningActivityCommentEntity> _portPlanningActivityComments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity> _posauditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSBunkerTankDetailEntity> _pOSBunkerTankDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> _posseapassages;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity> _vesAccommodations;
		/// <summary>
		/// VescertifEntity and VescertificateEntity are different types. The second is kept in
		/// _vesselCertificates, whose name doesn't follow its type name, so search by type when
		/// tracing where certificate records are held for a vessel.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertifEntity> _vescertifs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity> _vesselCertificates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity> _vesCrewProfiles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> _vesDryDockIwsdetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity> _vesInventories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesITFAgreementEntity> _vesITFAgreements;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity> _vESModuleAssociations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> _vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity> _vesPerformances;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> _vESRespOfficeServiceHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSafetyInfoEntity> _vesSafetyInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity> _vesselBunkers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCargoHoldEntity> _vesselCargoHolds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity> _vesselCertificateAuditLog;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity> _vesselCommunications;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentCountEntity> _vesselComponentCounts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity> _vesselDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity> _vesselHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity> _vesselManagementDetail;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseEntity> _vesselPurchases;
		/// <summary>
		/// Tank records are split by content into separate entity types: TankBall, TankBilge,
		/// TankCargo, TankCargoCrane, TankLubeOil and TankSludgeOil. Sewage holding tanks come in a
		/// further type below. Because each type has its own collection, listing every tank of a
		/// vessel means reading all of these fields.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity> _vesselTankBalls;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBilgeEntity> _vesselTankBilges;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> _vesselTankCargos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> _vesselTankCargoCranes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> _vesselTankLubeOils;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankSludgeOilEntity> _vesselTankSludgeOils;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity> _vesSewageHoldingTanks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity> _vESSpecificAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> _voyages;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseAuditLogDetailEntity> _vESDatabaseAuditLogDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseDetailEntity> _vESDatabaseDetails;
		/// <summary>
		/// The POS-prefixed collections from here hold cargo discharge and load details, correction
		/// setups and their attributes, fuel correction data, charter details and voyage orders.
		/// Voyage orders and their consumptions sit in two separate fields. Voyages themselves are
		/// held apart in _voyages above.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> _pOSCargoDischargeLoadDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity> _pOSCharterConsumptionHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> _pOSCorrectionCargoDischargeSetups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> _pOSCorrectionCargoDischargeSetupAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> _pOSEventFuelCorrectionDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortSTSVesselDetailEntity> _pOSPortSTSVesselDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity> _pOSSeaBreakAttributeDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity> _pOSVesselFuelCorrectionTypeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity> _pOSVesselPrimaryCharterDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderEntity> _pOSVoyageOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity> _pOSVoyageOrderConsumptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity> _weeklyMinutes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteAuditEventLogEntity> _weeklyMinuteAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity> _wkrRankDefaultHours;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity> _workAndRestMasterLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestRegimeDatesEntity> _workAndRestRegimeDates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity> _workAndRestTransactions;
		/// <summary>
		/// Single-entity references start here; each field holds at most one related record rather
		/// than a list. Seven consecutive fields share the type CompanyEntity, so the same company
		/// entity is reached in seven roles that only the field names tell apart. The compiler
		/// can't catch a company placed in the wrong one of these fields, so assignments must match
		/// the role by name.
		/// </summary>
		private CompanyEntity _companyResponsible;
		private CompanyEntity _classSocietyCompany;
		private CompanyEntity _companySecondClassSociety;
		private CompanyEntity _insuranceCompany;
		private CompanyEntity _ownerGroupCompany;
		private CompanyEntity _registerOwnerCompany;
		private CompanyEntity _yardBuiltCompany;
		private CountryEntity _country;
		/// <summary>
		/// _oilGradeType and _oilGradeType1 both hold one OilGradeTypeEntity each. The vessel can
		/// therefore point to two oil grade types at once, and the suffix is the only thing in this
		/// class that tells the two references apart.
		/// </summary>
		private OilGradeTypeEntity _oilGradeType;
		private OilGradeTypeEntity _oilGradeType1;
		/// <summary>
		/// The purchasing contact is typed UserDetailEntity, so it refers to a user record rather
		/// than to a company. It is the only user reference among these single fields.
		/// </summary>
		private UserDetailEntity _purchasingContact;
		private PortEntity _port;
		private VeshulltypeEntity _veshulltype;
		private VesmetypeEntity _vesmetype;
		private VesselOfficeGroupEntity _vesselOfficeGroup;
		private VesselTypeDimensionGroupEntity _vesselTypeDimensionGroup;
		/// <summary>
		/// The field holds one VesstatusEntity, although its name drops the final letter of the
		/// type name. Search for the exact field name when tracing its uses.
		/// </summary>
		private VesstatusEntity _vesstatu;
		private VestypeEntity _vestype;
		/// <summary>
		/// _ppmjobs holds a single PpmjobEntity despite its plural name. It is not a collection, so
		/// code reaching it must expect one record or null, never a list.
		/// </summary>
		private PpmjobEntity _ppmjobs;
		/// <summary>
		/// The vessel points to one FindingActionEntity, one InspectionFindingEntity and one
		/// OcimfUploadLogEntity through these fields. Its inspections themselves are held as a list
		/// in _inspections above, so inspection data is reached through both single and collection
		/// fields.
		/// </summary>
		private FindingActionEntity _findingAction;
		private InspectionFindingEntity _inspectionFinding;
		private OcimfUploadLogEntity _ocimfUploadLog;
		/// <summary>
		/// The certificate summary is held as one record, while individual certificate records sit
		/// in the _vescertifs and _vesselCertificates collections. The summary field and those
		/// collections are independent fields, so setting one doesn't fill the others.
		/// </summary>
		private VesselCertificateSummaryEntity _vesselCertificateSummary;
		private VesselCharacteristicsEntity _vesselCharacteristic;
		private VesselExtraInfoEntity _vesselExtraInfo;
		/// <summary>
		/// This dictionary is static, so one instance is shared by every VesselEntity object rather
		/// than each vessel having its own. It maps string keys to string values. It has no
		/// initializer here, so it stays null until assigned, and a change made through any
		/// instance is seen by all of them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// This static dictionary is also shared by all instances. It maps each string key to its
		/// own inner dictionary of string-to-string pairs, so reading a value takes two lookups:
		/// first the outer key, then a key within the returned inner dictionary. For example, outer
		/// key "A" then inner key "B" yields one string.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// A per-instance flag that defaults to false, because it has no initializer. It stays
		/// false until some member of the class sets it.
		/// </summary>
		private bool _isValid;
	}
}
