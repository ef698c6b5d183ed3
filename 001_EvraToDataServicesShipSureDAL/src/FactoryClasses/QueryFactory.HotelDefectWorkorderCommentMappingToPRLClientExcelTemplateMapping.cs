///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;





using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Implements the factory for all entities from the requested entity family. It will create new entity objects as well as new
	/// QuerySpec queries</summary>
	public partial class QueryFactory
	{
		/// <summary> Creates a new HotelDefectWorkorderCommentMappingQuery instance, meant to query the HotelDefectWorkorderCommentMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<HotelDefectWorkorderCommentMappingEntity> HotelDefectWorkorderCommentMapping { get { return Create<HotelDefectWorkorderCommentMappingEntity>(); } }
		/// <summary> Creates a new HotelDefectWorkOrderRescheduledQuery instance, meant to query the HotelDefectWorkOrderRescheduled entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduled { get { return Create<HotelDefectWorkOrderRescheduledEntity>(); } }
		/// <summary> Creates a new InspectionAttributeLookupQuery instance, meant to query the InspectionAttributeLookup entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionAttributeLookupEntity> InspectionAttributeLookup { get { return Create<InspectionAttributeLookupEntity>(); } }
		/// <summary> Creates a new InspectionTemplateQuery instance, meant to query the InspectionTemplate entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTemplateEntity> InspectionTemplate { get { return Create<InspectionTemplateEntity>(); } }
		/// <summary> Creates a new InspectionTemplateScaleQuery instance, meant to query the InspectionTemplateScale entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTemplateScaleEntity> InspectionTemplateScale { get { return Create<InspectionTemplateScaleEntity>(); } }
		/// <summary> Creates a new InspectionTemplateSectionQuery instance, meant to query the InspectionTemplateSection entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTemplateSectionEntity> InspectionTemplateSection { get { return Create<InspectionTemplateSectionEntity>(); } }
		/// <summary> Creates a new InspectionTemplateSectionDetailQuery instance, meant to query the InspectionTemplateSectionDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTemplateSectionDetailEntity> InspectionTemplateSectionDetail { get { return Create<InspectionTemplateSectionDetailEntity>(); } }
		/// <summary> Creates a new InspectionTypeComponentMappingQuery instance, meant to query the InspectionTypeComponentMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTypeComponentMappingEntity> InspectionTypeComponentMapping { get { return Create<InspectionTypeComponentMappingEntity>(); } }
		/// <summary> Creates a new InspectionTypeQuestionMappingQuery instance, meant to query the InspectionTypeQuestionMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTypeQuestionMappingEntity> InspectionTypeQuestionMapping { get { return Create<InspectionTypeQuestionMappingEntity>(); } }
		/// <summary> Creates a new InspectionTypeVesselTypeMappingQuery instance, meant to query the InspectionTypeVesselTypeMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionTypeVesselTypeMappingEntity> InspectionTypeVesselTypeMapping { get { return Create<InspectionTypeVesselTypeMappingEntity>(); } }
		/// <summary> Creates a new QuestionAnswerListLibraryQuery instance, meant to query the QuestionAnswerListLibrary entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<QuestionAnswerListLibraryEntity> QuestionAnswerListLibrary { get { return Create<QuestionAnswerListLibraryEntity>(); } }
		/// <summary> Creates a new QuestionSystemAreaMappingQuery instance, meant to query the QuestionSystemAreaMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<QuestionSystemAreaMappingEntity> QuestionSystemAreaMapping { get { return Create<QuestionSystemAreaMappingEntity>(); } }
		/// <summary> Creates a new QuestionVesTypeMappingQuery instance, meant to query the QuestionVesTypeMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<QuestionVesTypeMappingEntity> QuestionVesTypeMapping { get { return Create<QuestionVesTypeMappingEntity>(); } }
		/// <summary> Creates a new VesselInspectionSectionListAnswerQuery instance, meant to query the VesselInspectionSectionListAnswer entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselInspectionSectionListAnswerEntity> VesselInspectionSectionListAnswer { get { return Create<VesselInspectionSectionListAnswerEntity>(); } }
		/// <summary> Creates a new IncidentQuery instance, meant to query the Incident entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<IncidentEntity> Incident { get { return Create<IncidentEntity>(); } }
		/// <summary> Creates a new IncidentsDimensionQuery instance, meant to query the IncidentsDimension entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<IncidentsDimensionEntity> IncidentsDimension { get { return Create<IncidentsDimensionEntity>(); } }
		/// <summary> Creates a new InspectionChapterReferenceQuery instance, meant to query the InspectionChapterReference entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InspectionChapterReferenceEntity> InspectionChapterReference { get { return Create<InspectionChapterReferenceEntity>(); } }
		/// <summary> Creates a new MarineQuestionAnswerDetailQuery instance, meant to query the MarineQuestionAnswerDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetail { get { return Create<MarineQuestionAnswerDetailEntity>(); } }
		/// <summary> Creates a new MarineQuestionListAnswerQuery instance, meant to query the MarineQuestionListAnswer entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MarineQuestionListAnswerEntity> MarineQuestionListAnswer { get { return Create<MarineQuestionListAnswerEntity>(); } }
		/// <summary> Creates a new VesInspectionAgreedStandardScaleDetailQuery instance, meant to query the VesInspectionAgreedStandardScaleDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInspectionAgreedStandardScaleDetailEntity> VesInspectionAgreedStandardScaleDetail { get { return Create<VesInspectionAgreedStandardScaleDetailEntity>(); } }
		/// <summary> Creates a new VesInspectionAgreedStandardScaleTemplateQuery instance, meant to query the VesInspectionAgreedStandardScaleTemplate entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInspectionAgreedStandardScaleTemplateEntity> VesInspectionAgreedStandardScaleTemplate { get { return Create<VesInspectionAgreedStandardScaleTemplateEntity>(); } }
		/// <summary> Creates a new VesInspectionOfficeReviewerQuery instance, meant to query the VesInspectionOfficeReviewer entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInspectionOfficeReviewerEntity> VesInspectionOfficeReviewer { get { return Create<VesInspectionOfficeReviewerEntity>(); } }
		/// <summary> Creates a new VesInspectionSectionQuery instance, meant to query the VesInspectionSection entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInspectionSectionEntity> VesInspectionSection { get { return Create<VesInspectionSectionEntity>(); } }
		/// <summary> Creates a new VesInspectionSectionDetailQuery instance, meant to query the VesInspectionSectionDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInspectionSectionDetailEntity> VesInspectionSectionDetail { get { return Create<VesInspectionSectionDetailEntity>(); } }
		/// <summary> Creates a new VESInspectionTypeRestrictionQuery instance, meant to query the VESInspectionTypeRestriction entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VESInspectionTypeRestrictionEntity> VESInspectionTypeRestriction { get { return Create<VESInspectionTypeRestrictionEntity>(); } }
		/// <summary> Creates a new VpqQuestionQuery instance, meant to query the VpqQuestion entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VpqQuestionEntity> VpqQuestion { get { return Create<VpqQuestionEntity>(); } }
		/// <summary> Creates a new VpqRiskRatingQuery instance, meant to query the VpqRiskRating entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VpqRiskRatingEntity> VpqRiskRating { get { return Create<VpqRiskRatingEntity>(); } }
		/// <summary> Creates a new VpqRiskRatingAdjustmentQuery instance, meant to query the VpqRiskRatingAdjustment entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VpqRiskRatingAdjustmentEntity> VpqRiskRatingAdjustment { get { return Create<VpqRiskRatingAdjustmentEntity>(); } }
		/// <summary> Creates a new VpqRiskRatingsResponQuery instance, meant to query the VpqRiskRatingsRespon entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VpqRiskRatingsResponEntity> VpqRiskRatingsRespon { get { return Create<VpqRiskRatingsResponEntity>(); } }
		/// <summary> Creates a new VPQVesTypeQuestionMappingQuery instance, meant to query the VPQVesTypeQuestionMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VPQVesTypeQuestionMappingEntity> VPQVesTypeQuestionMapping { get { return Create<VPQVesTypeQuestionMappingEntity>(); } }
		/// <summary> Creates a new JsaAttributeDetailQuery instance, meant to query the JsaAttributeDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaAttributeDetailEntity> JsaAttributeDetail { get { return Create<JsaAttributeDetailEntity>(); } }
		/// <summary> Creates a new JsaAttributeLookupQuery instance, meant to query the JsaAttributeLookup entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaAttributeLookupEntity> JsaAttributeLookup { get { return Create<JsaAttributeLookupEntity>(); } }
		/// <summary> Creates a new JsaAuditEventLogQuery instance, meant to query the JsaAuditEventLog entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaAuditEventLogEntity> JsaAuditEventLog { get { return Create<JsaAuditEventLogEntity>(); } }
		/// <summary> Creates a new JsaAuditEventTypeQuery instance, meant to query the JsaAuditEventType entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaAuditEventTypeEntity> JsaAuditEventType { get { return Create<JsaAuditEventTypeEntity>(); } }
		/// <summary> Creates a new JsaBookmarkQuery instance, meant to query the JsaBookmark entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaBookmarkEntity> JsaBookmark { get { return Create<JsaBookmarkEntity>(); } }
		/// <summary> Creates a new JsaComponentDetailQuery instance, meant to query the JsaComponentDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaComponentDetailEntity> JsaComponentDetail { get { return Create<JsaComponentDetailEntity>(); } }
		/// <summary> Creates a new JsaCrewHazardQuery instance, meant to query the JsaCrewHazard entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaCrewHazardEntity> JsaCrewHazard { get { return Create<JsaCrewHazardEntity>(); } }
		/// <summary> Creates a new JsaCrewListQuery instance, meant to query the JsaCrewList entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaCrewListEntity> JsaCrewList { get { return Create<JsaCrewListEntity>(); } }
		/// <summary> Creates a new JsaDocumentQuery instance, meant to query the JsaDocument entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaDocumentEntity> JsaDocument { get { return Create<JsaDocumentEntity>(); } }
		/// <summary> Creates a new JsaFurtherControlMeasureQuery instance, meant to query the JsaFurtherControlMeasure entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaFurtherControlMeasureEntity> JsaFurtherControlMeasure { get { return Create<JsaFurtherControlMeasureEntity>(); } }
		/// <summary> Creates a new JsaHazardQuery instance, meant to query the JsaHazard entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaHazardEntity> JsaHazard { get { return Create<JsaHazardEntity>(); } }
		/// <summary> Creates a new JSAJobApproverDetailQuery instance, meant to query the JSAJobApproverDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JSAJobApproverDetailEntity> JSAJobApproverDetail { get { return Create<JSAJobApproverDetailEntity>(); } }
		/// <summary> Creates a new JsaJobDetailQuery instance, meant to query the JsaJobDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaJobDetailEntity> JsaJobDetail { get { return Create<JsaJobDetailEntity>(); } }
		/// <summary> Creates a new JsaJobDetailExtensionQuery instance, meant to query the JsaJobDetailExtension entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaJobDetailExtensionEntity> JsaJobDetailExtension { get { return Create<JsaJobDetailExtensionEntity>(); } }
		/// <summary> Creates a new JsalibraryAttributeDetailQuery instance, meant to query the JsalibraryAttributeDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsalibraryAttributeDetailEntity> JsalibraryAttributeDetail { get { return Create<JsalibraryAttributeDetailEntity>(); } }
		/// <summary> Creates a new JsalibraryJobDetailQuery instance, meant to query the JsalibraryJobDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsalibraryJobDetailEntity> JsalibraryJobDetail { get { return Create<JsalibraryJobDetailEntity>(); } }
		/// <summary> Creates a new JsalibraryTaskBreakDownQuery instance, meant to query the JsalibraryTaskBreakDown entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsalibraryTaskBreakDownEntity> JsalibraryTaskBreakDown { get { return Create<JsalibraryTaskBreakDownEntity>(); } }
		/// <summary> Creates a new JsaRiskAssessmentQuery instance, meant to query the JsaRiskAssessment entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaRiskAssessmentEntity> JsaRiskAssessment { get { return Create<JsaRiskAssessmentEntity>(); } }
		/// <summary> Creates a new JsaTaskBreakDownQuery instance, meant to query the JsaTaskBreakDown entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JsaTaskBreakDownEntity> JsaTaskBreakDown { get { return Create<JsaTaskBreakDownEntity>(); } }
		/// <summary> Creates a new MaintainerFurtherControlMeasureQuery instance, meant to query the MaintainerFurtherControlMeasure entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MaintainerFurtherControlMeasureEntity> MaintainerFurtherControlMeasure { get { return Create<MaintainerFurtherControlMeasureEntity>(); } }
		/// <summary> Creates a new MaintainerHazardQuery instance, meant to query the MaintainerHazard entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MaintainerHazardEntity> MaintainerHazard { get { return Create<MaintainerHazardEntity>(); } }
		/// <summary> Creates a new MaintainerRiskAssessmentQuery instance, meant to query the MaintainerRiskAssessment entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MaintainerRiskAssessmentEntity> MaintainerRiskAssessment { get { return Create<MaintainerRiskAssessmentEntity>(); } }
		/// <summary> Creates a new MarineMaintainerAssociationQuery instance, meant to query the MarineMaintainerAssociation entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MarineMaintainerAssociationEntity> MarineMaintainerAssociation { get { return Create<MarineMaintainerAssociationEntity>(); } }
		/// <summary> Creates a new VesselTorvalixJobApproverRoleMappingQuery instance, meant to query the VesselTorvalixJobApproverRoleMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselTorvalixJobApproverRoleMappingEntity> VesselTorvalixJobApproverRoleMapping { get { return Create<VesselTorvalixJobApproverRoleMappingEntity>(); } }
		/// <summary> Creates a new MocAttributeLookupQuery instance, meant to query the MocAttributeLookup entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocAttributeLookupEntity> MocAttributeLookup { get { return Create<MocAttributeLookupEntity>(); } }
		/// <summary> Creates a new MocAuditEventLogQuery instance, meant to query the MocAuditEventLog entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocAuditEventLogEntity> MocAuditEventLog { get { return Create<MocAuditEventLogEntity>(); } }
		/// <summary> Creates a new MocAuditEventTypeQuery instance, meant to query the MocAuditEventType entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocAuditEventTypeEntity> MocAuditEventType { get { return Create<MocAuditEventTypeEntity>(); } }
		/// <summary> Creates a new MocBookmarkQuery instance, meant to query the MocBookmark entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocBookmarkEntity> MocBookmark { get { return Create<MocBookmarkEntity>(); } }
		/// <summary> Creates a new MocChecklistDetailQuery instance, meant to query the MocChecklistDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocChecklistDetailEntity> MocChecklistDetail { get { return Create<MocChecklistDetailEntity>(); } }
		/// <summary> Creates a new MocCrewListQuery instance, meant to query the MocCrewList entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocCrewListEntity> MocCrewList { get { return Create<MocCrewListEntity>(); } }
		/// <summary> Creates a new MocDetailQuery instance, meant to query the MocDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocDetailEntity> MocDetail { get { return Create<MocDetailEntity>(); } }
		/// <summary> Creates a new MocDocumentQuery instance, meant to query the MocDocument entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocDocumentEntity> MocDocument { get { return Create<MocDocumentEntity>(); } }
		/// <summary> Creates a new MOCEscalateDetailQuery instance, meant to query the MOCEscalateDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MOCEscalateDetailEntity> MOCEscalateDetail { get { return Create<MOCEscalateDetailEntity>(); } }
		/// <summary> Creates a new MOCEscalationTaskDetailQuery instance, meant to query the MOCEscalationTaskDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetail { get { return Create<MOCEscalationTaskDetailEntity>(); } }
		/// <summary> Creates a new MocFurtherControlMeasureQuery instance, meant to query the MocFurtherControlMeasure entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocFurtherControlMeasureEntity> MocFurtherControlMeasure { get { return Create<MocFurtherControlMeasureEntity>(); } }
		/// <summary> Creates a new MocHazardQuery instance, meant to query the MocHazard entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocHazardEntity> MocHazard { get { return Create<MocHazardEntity>(); } }
		/// <summary> Creates a new MocRiskAssessmentQuery instance, meant to query the MocRiskAssessment entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocRiskAssessmentEntity> MocRiskAssessment { get { return Create<MocRiskAssessmentEntity>(); } }
		/// <summary> Creates a new MocSpecificAttributeQuery instance, meant to query the MocSpecificAttribute entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocSpecificAttributeEntity> MocSpecificAttribute { get { return Create<MocSpecificAttributeEntity>(); } }
		/// <summary> Creates a new MOCTaskActionQuery instance, meant to query the MOCTaskAction entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MOCTaskActionEntity> MOCTaskAction { get { return Create<MOCTaskActionEntity>(); } }
		/// <summary> Creates a new MocTaskBreakDownQuery instance, meant to query the MocTaskBreakDown entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MocTaskBreakDownEntity> MocTaskBreakDown { get { return Create<MocTaskBreakDownEntity>(); } }
		/// <summary> Creates a new MOCTaskDocumentChecklistQuery instance, meant to query the MOCTaskDocumentChecklist entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MOCTaskDocumentChecklistEntity> MOCTaskDocumentChecklist { get { return Create<MOCTaskDocumentChecklistEntity>(); } }
		/// <summary> Creates a new MOCTaskPermitQuery instance, meant to query the MOCTaskPermit entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MOCTaskPermitEntity> MOCTaskPermit { get { return Create<MOCTaskPermitEntity>(); } }
		/// <summary> Creates a new CrwOBPeriodHeaderQuery instance, meant to query the CrwOBPeriodHeader entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<CrwOBPeriodHeaderEntity> CrwOBPeriodHeader { get { return Create<CrwOBPeriodHeaderEntity>(); } }
		/// <summary> Creates a new CrwseagullCategoryQuery instance, meant to query the CrwseagullCategory entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<CrwseagullCategoryEntity> CrwseagullCategory { get { return Create<CrwseagullCategoryEntity>(); } }
		/// <summary> Creates a new PayAllowanceDetailQuery instance, meant to query the PayAllowanceDetail entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayAllowanceDetailEntity> PayAllowanceDetail { get { return Create<PayAllowanceDetailEntity>(); } }
		/// <summary> Creates a new PayAllowanceHeaderQuery instance, meant to query the PayAllowanceHeader entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayAllowanceHeaderEntity> PayAllowanceHeader { get { return Create<PayAllowanceHeaderEntity>(); } }
		/// <summary> Creates a new PayAllowanceVesRankMapQuery instance, meant to query the PayAllowanceVesRankMap entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMap { get { return Create<PayAllowanceVesRankMapEntity>(); } }
		/// <summary> Creates a new PayAllowanceVesselQuery instance, meant to query the PayAllowanceVessel entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayAllowanceVesselEntity> PayAllowanceVessel { get { return Create<PayAllowanceVesselEntity>(); } }
		/// <summary> Creates a new PayrollContractQuery instance, meant to query the PayrollContract entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayrollContractEntity> PayrollContract { get { return Create<PayrollContractEntity>(); } }
		/// <summary> Creates a new PrlAllotmentsProcessStatusQuery instance, meant to query the PrlAllotmentsProcessStatus entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PrlAllotmentsProcessStatusEntity> PrlAllotmentsProcessStatus { get { return Create<PrlAllotmentsProcessStatusEntity>(); } }
		/// <summary> Creates a new PrlAppointmentQuery instance, meant to query the PrlAppointment entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PrlAppointmentEntity> PrlAppointment { get { return Create<PrlAppointmentEntity>(); } }
		/// <summary> Creates a new PRLAttributeDefQuery instance, meant to query the PRLAttributeDef entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLAttributeDefEntity> PRLAttributeDef { get { return Create<PRLAttributeDefEntity>(); } }
		/// <summary> Creates a new PRLAttributeLookupQuery instance, meant to query the PRLAttributeLookup entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLAttributeLookupEntity> PRLAttributeLookup { get { return Create<PRLAttributeLookupEntity>(); } }
		/// <summary> Creates a new PRLAuditEventLogQuery instance, meant to query the PRLAuditEventLog entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLAuditEventLogEntity> PRLAuditEventLog { get { return Create<PRLAuditEventLogEntity>(); } }
		/// <summary> Creates a new PRLAuditEventTypeQuery instance, meant to query the PRLAuditEventType entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLAuditEventTypeEntity> PRLAuditEventType { get { return Create<PRLAuditEventTypeEntity>(); } }
		/// <summary> Creates a new PRLBankFileQuery instance, meant to query the PRLBankFile entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLBankFileEntity> PRLBankFile { get { return Create<PRLBankFileEntity>(); } }
		/// <summary> Creates a new PRLCalcGroupQuery instance, meant to query the PRLCalcGroup entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLCalcGroupEntity> PRLCalcGroup { get { return Create<PRLCalcGroupEntity>(); } }
		/// <summary> Creates a new PRLClientQuery instance, meant to query the PRLClient entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLClientEntity> PRLClient { get { return Create<PRLClientEntity>(); } }
		/// <summary> Creates a new PRLClientAccumulatorMappingQuery instance, meant to query the PRLClientAccumulatorMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLClientAccumulatorMappingEntity> PRLClientAccumulatorMapping { get { return Create<PRLClientAccumulatorMappingEntity>(); } }
		/// <summary> Creates a new PRLClientContributionRateQuery instance, meant to query the PRLClientContributionRate entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLClientContributionRateEntity> PRLClientContributionRate { get { return Create<PRLClientContributionRateEntity>(); } }
		/// <summary> Creates a new PrlclientDefaultPayCentreQuery instance, meant to query the PrlclientDefaultPayCentre entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PrlclientDefaultPayCentreEntity> PrlclientDefaultPayCentre { get { return Create<PrlclientDefaultPayCentreEntity>(); } }
		/// <summary> Creates a new PRLClientExcelTemplateMappingQuery instance, meant to query the PRLClientExcelTemplateMapping entity.</summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PRLClientExcelTemplateMappingEntity> PRLClientExcelTemplateMapping { get { return Create<PRLClientExcelTemplateMappingEntity>(); } }
	}
}
