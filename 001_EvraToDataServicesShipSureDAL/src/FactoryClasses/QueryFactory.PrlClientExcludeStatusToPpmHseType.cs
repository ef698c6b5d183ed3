using System.Linq.Expressions; 
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public partial class QueryFactory
	{
		///<summary>Creates a new PrlClientExcludeStatusEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlClientExcludeStatusEntity> PrlClientExcludeStatus
		{
			// Each read of this property builds a fresh query object, so filters, joins or sorting
			// added to one result never carry over to the next read. Hold the returned query in a
			// local variable while you build it up. Reading the property again part-way through
			// starts over with an unfiltered query.
			get { return Create<PrlClientExcludeStatusEntity>(); }
		}
		///<summary>Creates a new PRLClientMovementEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLClientMovementEntity> PRLClientMovement
		{
			// The property name copies the entity class name exactly, uneven casing included.
			// Callers bind to these names, so making the casing consistent here would break every
			// call site that uses them.
			get { return Create<PRLClientMovementEntity>(); }
		}
		///<summary>Creates a new PRLClientPermTranEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLClientPermTranEntity> PRLClientPermTran
		{
			get { return Create<PRLClientPermTranEntity>(); }
		}
		///<summary>Creates a new PRLClientVesselEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLClientVesselEntity> PRLClientVessel
		{
			get { return Create<PRLClientVesselEntity>(); }
		}
		///<summary>Creates a new PrlContractItemNameEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlContractItemNameEntity> PrlContractItemName
		{
			get { return Create<PrlContractItemNameEntity>(); }
		}
		///<summary>Creates a new PrlContractLineEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlContractLineEntity> PrlContractLine
		{
			get { return Create<PrlContractLineEntity>(); }
		}
		///<summary>Creates a new PrlCostCenterBankFamilyMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlCostCenterBankFamilyMappingEntity> PrlCostCenterBankFamilyMapping
		{
			get { return Create<PrlCostCenterBankFamilyMappingEntity>(); }
		}
		///<summary>Creates a new PRLCostCentreEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLCostCentreEntity> PRLCostCentre
		{
			// This returns an unfiltered query over every row of the entity until the caller
			// narrows it. Rows are fetched only when the query is run, not when the property is
			// read.
			get { return Create<PRLCostCentreEntity>(); }
		}
		///<summary>Creates a new PRLCostCentreNatMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLCostCentreNatMapEntity> PRLCostCentreNatMap
		{
			get { return Create<PRLCostCentreNatMapEntity>(); }
		}
		///<summary>Creates a new PrlCrewArEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlCrewArEntity> PrlCrewAr
		{
			get { return Create<PrlCrewArEntity>(); }
		}
		///<summary>Creates a new PRLExportTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLExportTemplateEntity> PRLExportTemplate
		{
			get { return Create<PRLExportTemplateEntity>(); }
		}
		///<summary>Creates a new PrlExportTemplateTrackingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlExportTemplateTrackingEntity> PrlExportTemplateTracking
		{
			get { return Create<PrlExportTemplateTrackingEntity>(); }
		}
		///<summary>Creates a new PRLFrequencyEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLFrequencyEntity> PRLFrequency
		{
			get { return Create<PRLFrequencyEntity>(); }
		}
		///<summary>Creates a new PRLFundRequestStatusEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLFundRequestStatusEntity> PRLFundRequestStatus
		{
			get { return Create<PRLFundRequestStatusEntity>(); }
		}
		///<summary>Creates a new PrlInvoiceMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlInvoiceMappingEntity> PrlInvoiceMapping
		{
			get { return Create<PrlInvoiceMappingEntity>(); }
		}
		///<summary>Creates a new PRLLeavesEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLLeavesEntity> PRLLeaves
		{
			get { return Create<PRLLeavesEntity>(); }
		}
		///<summary>Creates a new PRLPayAccMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayAccMapEntity> PRLPayAccMap
		{
			get { return Create<PRLPayAccMapEntity>(); }
		}
		///<summary>Creates a new PRLPayBasisEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayBasisEntity> PRLPayBasis
		{
			get { return Create<PRLPayBasisEntity>(); }
		}
		///<summary>Creates a new PRLPayCenterSigningCompanyMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayCenterSigningCompanyMappingEntity> PRLPayCenterSigningCompanyMapping
		{
			get { return Create<PRLPayCenterSigningCompanyMappingEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleEquivalentEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalent
		{
			get { return Create<PrlPayscaleEquivalentEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleHeaderEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleHeaderEntity> PrlPayscaleHeader
		{
			get { return Create<PrlPayscaleHeaderEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleItemEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleItemEntity> PrlPayscaleItem
		{
			get { return Create<PrlPayscaleItemEntity>(); }
		}
		///<summary>Creates a new PRLPayscaleItemDayMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayscaleItemDayMappingEntity> PRLPayscaleItemDayMapping
		{
			get { return Create<PRLPayscaleItemDayMappingEntity>(); }
		}
		///<summary>Creates a new PRLPayScaleItemStatusMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayScaleItemStatusMapEntity> PRLPayScaleItemStatusMap
		{
			get { return Create<PRLPayScaleItemStatusMapEntity>(); }
		}
		///<summary>Creates a new PRLPayScaleItemTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPayScaleItemTemplateEntity> PRLPayScaleItemTemplate
		{
			get { return Create<PRLPayScaleItemTemplateEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleMapEntity> PrlPayscaleMap
		{
			get { return Create<PrlPayscaleMapEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleNatMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleNatMapEntity> PrlPayscaleNatMap
		{
			get { return Create<PrlPayscaleNatMapEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleTemplateEntity> PrlPayscaleTemplate
		{
			get { return Create<PrlPayscaleTemplateEntity>(); }
		}
		///<summary>Creates a new PrlPayscaleWageGroupMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPayscaleWageGroupMapEntity> PrlPayscaleWageGroupMap
		{
			get { return Create<PrlPayscaleWageGroupMapEntity>(); }
		}
		///<summary>Creates a new PRLPeriodEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodEntity> PRLPeriod
		{
			// PRLPeriod and PRLPeriodHeader sit next to several Prl-prefixed period types that
			// differ only in suffix and casing. Pick the property by its full entity type, because
			// a near-match compiles against a different table.
			get { return Create<PRLPeriodEntity>(); }
		}
		///<summary>Creates a new PrlPeriodAccumulatorEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodAccumulatorEntity> PrlPeriodAccumulator
		{
			get { return Create<PrlPeriodAccumulatorEntity>(); }
		}
		///<summary>Creates a new PRLPeriodCrewAllowanceDayEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodCrewAllowanceDayEntity> PRLPeriodCrewAllowanceDay
		{
			get { return Create<PRLPeriodCrewAllowanceDayEntity>(); }
		}
		///<summary>Creates a new PRLPeriodCrewAllowanceDetailEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetail
		{
			get { return Create<PRLPeriodCrewAllowanceDetailEntity>(); }
		}
		///<summary>Creates a new PRLPeriodCrewAllowancePayscaleEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodCrewAllowancePayscaleEntity> PRLPeriodCrewAllowancePayscale
		{
			get { return Create<PRLPeriodCrewAllowancePayscaleEntity>(); }
		}
		///<summary>Creates a new PrlPeriodExtraCrewInputEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodExtraCrewInputEntity> PrlPeriodExtraCrewInput
		{
			get { return Create<PrlPeriodExtraCrewInputEntity>(); }
		}
		///<summary>Creates a new PrlPeriodExtraCrewTranHeaderEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeader
		{
			get { return Create<PrlPeriodExtraCrewTranHeaderEntity>(); }
		}
		///<summary>Creates a new PRLPeriodHeaderEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodHeaderEntity> PRLPeriodHeader
		{
			get { return Create<PRLPeriodHeaderEntity>(); }
		}
		///<summary>Creates a new PrlperiodHeaderAccumulatorEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlperiodHeaderAccumulatorEntity> PrlperiodHeaderAccumulator
		{
			// Only the second letter of "Prlperiod" is capitalised here, unlike its neighbours.
			// That is the entity's own name, and the property follows it so the two keep matching.
			get { return Create<PrlperiodHeaderAccumulatorEntity>(); }
		}
		///<summary>Creates a new PRLPeriodInputEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodInputEntity> PRLPeriodInput
		{
			get { return Create<PRLPeriodInputEntity>(); }
		}
		///<summary>Creates a new PrlPeriodInvalidAllotmentEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodInvalidAllotmentEntity> PrlPeriodInvalidAllotment
		{
			get { return Create<PrlPeriodInvalidAllotmentEntity>(); }
		}
		///<summary>Creates a new PRLPeriodStageEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodStageEntity> PRLPeriodStage
		{
			get { return Create<PRLPeriodStageEntity>(); }
		}
		///<summary>Creates a new PrlPeriodTimeSheetEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodTimeSheetEntity> PrlPeriodTimeSheet
		{
			get { return Create<PrlPeriodTimeSheetEntity>(); }
		}
		///<summary>Creates a new PrlPeriodTimeSheetPayscaleEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodTimeSheetPayscaleEntity> PrlPeriodTimeSheetPayscale
		{
			get { return Create<PrlPeriodTimeSheetPayscaleEntity>(); }
		}
		///<summary>Creates a new PrlPeriodTimesheetPayscaleVesselMapEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPeriodTimesheetPayscaleVesselMapEntity> PrlPeriodTimesheetPayscaleVesselMap
		{
			get { return Create<PrlPeriodTimesheetPayscaleVesselMapEntity>(); }
		}
		///<summary>Creates a new PRLPeriodTran2Entity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodTran2Entity> PRLPeriodTran2
		{
			// The "2" is part of the entity name and is kept as it stands. Nothing in this file
			// relates it to any other transaction type.
			get { return Create<PRLPeriodTran2Entity>(); }
		}
		///<summary>Creates a new PRLPeriodTranAllotmentMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMapping
		{
			get { return Create<PRLPeriodTranAllotmentMappingEntity>(); }
		}
		///<summary>Creates a new PRLPeriodTranHeaderEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPeriodTranHeaderEntity> PRLPeriodTranHeader
		{
			get { return Create<PRLPeriodTranHeaderEntity>(); }
		}
		///<summary>Creates a new PrlPersonalPayEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlPersonalPayEntity> PrlPersonalPay
		{
			get { return Create<PrlPersonalPayEntity>(); }
		}
		///<summary>Creates a new PRLPortageTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPortageTemplateEntity> PRLPortageTemplate
		{
			get { return Create<PRLPortageTemplateEntity>(); }
		}
		///<summary>Creates a new PRLPortageTemplateItemEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLPortageTemplateItemEntity> PRLPortageTemplateItem
		{
			get { return Create<PRLPortageTemplateItemEntity>(); }
		}
		///<summary>Creates a new PRLScheduleActivitiesDetailEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLScheduleActivitiesDetailEntity> PRLScheduleActivitiesDetail
		{
			get { return Create<PRLScheduleActivitiesDetailEntity>(); }
		}
		///<summary>Creates a new PRLScheduleActivitiesTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLScheduleActivitiesTemplateEntity> PRLScheduleActivitiesTemplate
		{
			get { return Create<PRLScheduleActivitiesTemplateEntity>(); }
		}
		///<summary>Creates a new PrlSeniorityRateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlSeniorityRateEntity> PrlSeniorityRate
		{
			get { return Create<PrlSeniorityRateEntity>(); }
		}
		///<summary>Creates a new PrlTransactionCommentEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrlTransactionCommentEntity> PrlTransactionComment
		{
			get { return Create<PrlTransactionCommentEntity>(); }
		}
		///<summary>Creates a new PrltravelPayCalculationEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PrltravelPayCalculationEntity> PrltravelPayCalculation
		{
			get { return Create<PrltravelPayCalculationEntity>(); }
		}
		///<summary>Creates a new PRLUnionFeeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLUnionFeeEntity> PRLUnionFee
		{
			get { return Create<PRLUnionFeeEntity>(); }
		}
		///<summary>Creates a new PRLValidationEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLValidationEntity> PRLValidation
		{
			get { return Create<PRLValidationEntity>(); }
		}
		///<summary>Creates a new PRLValidationsClientMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PRLValidationsClientMappingEntity> PRLValidationsClientMapping
		{
			get { return Create<PRLValidationsClientMappingEntity>(); }
		}
		///<summary>Creates a new DangerousGoodsLookupEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<DangerousGoodsLookupEntity> DangerousGoodsLookup
		{
			get { return Create<DangerousGoodsLookupEntity>(); }
		}
		///<summary>Creates a new GoodsReceiptFeedbackEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<GoodsReceiptFeedbackEntity> GoodsReceiptFeedback
		{
			get { return Create<GoodsReceiptFeedbackEntity>(); }
		}
		///<summary>Creates a new HierarchyExplorerMappingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<HierarchyExplorerMappingEntity> HierarchyExplorerMapping
		{
			get { return Create<HierarchyExplorerMappingEntity>(); }
		}
		///<summary>Creates a new InventoryLocationGroupEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<InventoryLocationGroupEntity> InventoryLocationGroup
		{
			get { return Create<InventoryLocationGroupEntity>(); }
		}
		///<summary>Creates a new MakerRelationEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<MakerRelationEntity> MakerRelation
		{
			get { return Create<MakerRelationEntity>(); }
		}
		///<summary>Creates a new MarineCorrectiveActionDetailEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<MarineCorrectiveActionDetailEntity> MarineCorrectiveActionDetail
		{
			get { return Create<MarineCorrectiveActionDetailEntity>(); }
		}
		///<summary>Creates a new MastRankEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<MastRankEntity> MastRank
		{
			get { return Create<MastRankEntity>(); }
		}
		///<summary>Creates a new OrderReceiptFeedbackRatingEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<OrderReceiptFeedbackRatingEntity> OrderReceiptFeedbackRating
		{
			get { return Create<OrderReceiptFeedbackRatingEntity>(); }
		}
		///<summary>Creates a new PpmAlternativePartNumberEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmAlternativePartNumberEntity> PpmAlternativePartNumber
		{
			get { return Create<PpmAlternativePartNumberEntity>(); }
		}
		///<summary>Creates a new PPMAssociatedJobEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMAssociatedJobEntity> PPMAssociatedJob
		{
			get { return Create<PPMAssociatedJobEntity>(); }
		}
		///<summary>Creates a new PpmAttributeLookupEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmAttributeLookupEntity> PpmAttributeLookup
		{
			get { return Create<PpmAttributeLookupEntity>(); }
		}
		///<summary>Creates a new PpmAuditLogEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmAuditLogEntity> PpmAuditLog
		{
			get { return Create<PpmAuditLogEntity>(); }
		}
		///<summary>Creates a new PpmAuditLogEventTypeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmAuditLogEventTypeEntity> PpmAuditLogEventType
		{
			get { return Create<PpmAuditLogEventTypeEntity>(); }
		}
		///<summary>Creates a new PpmCategoryTypeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCategoryTypeEntity> PpmCategoryType
		{
			get { return Create<PpmCategoryTypeEntity>(); }
		}
		///<summary>Creates a new PpmcbmconditionalTriggerJobEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmcbmconditionalTriggerJobEntity> PpmcbmconditionalTriggerJob
		{
			// Several condition-based maintenance types here use "Ppmcbm" in lower case and others
			// use "PpmCbm". Each property keeps the spelling of its own entity, so look the name
			// up rather than infer it from a neighbour.
			get { return Create<PpmcbmconditionalTriggerJobEntity>(); }
		}
		///<summary>Creates a new PpmCbmOilGradeParameterEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCbmOilGradeParameterEntity> PpmCbmOilGradeParameter
		{
			get { return Create<PpmCbmOilGradeParameterEntity>(); }
		}
		///<summary>Creates a new PpmCbmTaskEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCbmTaskEntity> PpmCbmTask
		{
			get { return Create<PpmCbmTaskEntity>(); }
		}
		///<summary>Creates a new PpmcbmtaskConditionEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmcbmtaskConditionEntity> PpmcbmtaskCondition
		{
			get { return Create<PpmcbmtaskConditionEntity>(); }
		}
		///<summary>Creates a new PpmCbmTaskParameterEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCbmTaskParameterEntity> PpmCbmTaskParameter
		{
			get { return Create<PpmCbmTaskParameterEntity>(); }
		}
		///<summary>Creates a new PpmCbmTaskParametersValueEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValue
		{
			get { return Create<PpmCbmTaskParametersValueEntity>(); }
		}
		///<summary>Creates a new PPMCBMtaskTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMCBMtaskTemplateEntity> PPMCBMtaskTemplate
		{
			// "CBMtask" keeps the casing of the entity it creates. The property name must stay
			// equal to the generic argument so that generated and hand-written parts agree.
			get { return Create<PPMCBMtaskTemplateEntity>(); }
		}
		///<summary>Creates a new PpmcbmtaskThresholdValueEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmcbmtaskThresholdValueEntity> PpmcbmtaskThresholdValue
		{
			get { return Create<PpmcbmtaskThresholdValueEntity>(); }
		}
		///<summary>Creates a new PpmcbmthresholdTypeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmcbmthresholdTypeEntity> PpmcbmthresholdType
		{
			get { return Create<PpmcbmthresholdTypeEntity>(); }
		}
		///<summary>Creates a new PpmCertificateMappingDetailEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmCertificateMappingDetailEntity> PpmCertificateMappingDetail
		{
			get { return Create<PpmCertificateMappingDetailEntity>(); }
		}
		///<summary>Creates a new PPMComponentHierarchyCountEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMComponentHierarchyCountEntity> PPMComponentHierarchyCount
		{
			get { return Create<PPMComponentHierarchyCountEntity>(); }
		}
		///<summary>Creates a new PPMComponentRotationSystemAreaEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMComponentRotationSystemAreaEntity> PPMComponentRotationSystemArea
		{
			get { return Create<PPMComponentRotationSystemAreaEntity>(); }
		}
		///<summary>Creates a new PpmComponentTypeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmComponentTypeEntity> PpmComponentType
		{
			get { return Create<PpmComponentTypeEntity>(); }
		}
		///<summary>Creates a new PpmConditionBasedJobEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmConditionBasedJobEntity> PpmConditionBasedJob
		{
			get { return Create<PpmConditionBasedJobEntity>(); }
		}
		///<summary>Creates a new PpmDesignerEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmDesignerEntity> PpmDesigner
		{
			get { return Create<PpmDesignerEntity>(); }
		}
		///<summary>Creates a new PPMFurtherControlMeasureEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMFurtherControlMeasureEntity> PPMFurtherControlMeasure
		{
			get { return Create<PPMFurtherControlMeasureEntity>(); }
		}
		///<summary>Creates a new PPMHierarchyTemplateEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PPMHierarchyTemplateEntity> PPMHierarchyTemplate
		{
			get { return Create<PPMHierarchyTemplateEntity>(); }
		}
		///<summary>Creates a new PpmHseTypeEntity QuerySpec object</summary>
		///<returns>Ready to use EntityQuery</returns>
		public EntityQuery<PpmHseTypeEntity> PpmHseType
		{
			// Adding an entity means adding a property of this same shape, with the name equal to
			// the entity name minus the "Entity" suffix. The class is partial, so other files may
			// declare members of QueryFactory as well, and a duplicate name across them will not
			// compile.
			get { return Create<PpmHseTypeEntity>(); }
		}
	}
}
