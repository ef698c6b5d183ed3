using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce queries for DynamicQuery Engine (SD.LLBLGen.Pro.DynamicQueryEngine).</summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a new EntityQuery for the VesselPerformanceTrialSeaConditionDetailEntity Entity type.</summary>
		public EntityQuery<VesselPerformanceTrialSeaConditionDetailEntity> VesselPerformanceTrialSeaConditionDetail { get { return Create<VesselPerformanceTrialSeaConditionDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselPurchaseEntity Entity type.</summary>
		public EntityQuery<VesselPurchaseEntity> VesselPurchase { get { return Create<VesselPurchaseEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselResponsibilityServiceEntity Entity type.</summary>
		public EntityQuery<VesselResponsibilityServiceEntity> VesselResponsibilityService { get { return Create<VesselResponsibilityServiceEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselResponsibilityTypeEntity Entity type.</summary>
		public EntityQuery<VesselResponsibilityTypeEntity> VesselResponsibilityType { get { return Create<VesselResponsibilityTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankBallEntity Entity type.</summary>
		public EntityQuery<VesselTankBallEntity> VesselTankBall { get { return Create<VesselTankBallEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankBilgeEntity Entity type.</summary>
		public EntityQuery<VesselTankBilgeEntity> VesselTankBilge { get { return Create<VesselTankBilgeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankCargoEntity Entity type.</summary>
		public EntityQuery<VesselTankCargoEntity> VesselTankCargo { get { return Create<VesselTankCargoEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankCargoCraneEntity Entity type.</summary>
		public EntityQuery<VesselTankCargoCraneEntity> VesselTankCargoCrane { get { return Create<VesselTankCargoCraneEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankCargoTypeEntity Entity type.</summary>
		public EntityQuery<VesselTankCargoTypeEntity> VesselTankCargoType { get { return Create<VesselTankCargoTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankHeatTypeEntity Entity type.</summary>
		public EntityQuery<VesselTankHeatTypeEntity> VesselTankHeatType { get { return Create<VesselTankHeatTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankLubeOilEntity Entity type.</summary>
		public EntityQuery<VesselTankLubeOilEntity> VesselTankLubeOil { get { return Create<VesselTankLubeOilEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTankSludgeOilEntity Entity type.</summary>
		public EntityQuery<VesselTankSludgeOilEntity> VesselTankSludgeOil { get { return Create<VesselTankSludgeOilEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTypeComponentMappingEntity Entity type.</summary>
		public EntityQuery<VesselTypeComponentMappingEntity> VesselTypeComponentMapping { get { return Create<VesselTypeComponentMappingEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTypeDimensionGroupEntity Entity type.</summary>
		public EntityQuery<VesselTypeDimensionGroupEntity> VesselTypeDimensionGroup { get { return Create<VesselTypeDimensionGroupEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselTypeGroupEntity Entity type.</summary>
		public EntityQuery<VesselTypeGroupEntity> VesselTypeGroup { get { return Create<VesselTypeGroupEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselUserEntity Entity type.</summary>
		public EntityQuery<VesselUserEntity> VesselUser { get { return Create<VesselUserEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesselWageGroupTypeEntity Entity type.</summary>
		public EntityQuery<VesselWageGroupTypeEntity> VesselWageGroupType { get { return Create<VesselWageGroupTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesSewageHoldingTankEntity Entity type.</summary>
		public EntityQuery<VesSewageHoldingTankEntity> VesSewageHoldingTank { get { return Create<VesSewageHoldingTankEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VESSpecificAttributeEntity Entity type.</summary>
		public EntityQuery<VESSpecificAttributeEntity> VESSpecificAttribute { get { return Create<VESSpecificAttributeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesstatusEntity Entity type.</summary>
		public EntityQuery<VesstatusEntity> Vesstatus { get { return Create<VesstatusEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VestypeEntity Entity type.</summary>
		public EntityQuery<VestypeEntity> Vestype { get { return Create<VestypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesTypeMappingEntity Entity type.</summary>
		public EntityQuery<VesTypeMappingEntity> VesTypeMapping { get { return Create<VesTypeMappingEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesVisitAuditEventTypeEntity Entity type.</summary>
		public EntityQuery<VesVisitAuditEventTypeEntity> VesVisitAuditEventType { get { return Create<VesVisitAuditEventTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesVisitAuditLogEntity Entity type.</summary>
		public EntityQuery<VesVisitAuditLogEntity> VesVisitAuditLog { get { return Create<VesVisitAuditLogEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VesVisitDocEntity Entity type.</summary>
		public EntityQuery<VesVisitDocEntity> VesVisitDoc { get { return Create<VesVisitDocEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VoyageEntity Entity type.</summary>
		public EntityQuery<VoyageEntity> Voyage { get { return Create<VoyageEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VoyageLeisureEntity Entity type.</summary>
		public EntityQuery<VoyageLeisureEntity> VoyageLeisure { get { return Create<VoyageLeisureEntity>(); } }
		/// <summary>Creates a new EntityQuery for the MarineVesselTypeMappingEntity Entity type.</summary>
		public EntityQuery<MarineVesselTypeMappingEntity> MarineVesselTypeMapping { get { return Create<MarineVesselTypeMappingEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VESDatabaseAttributeLookupEntity Entity type.</summary>
		public EntityQuery<VESDatabaseAttributeLookupEntity> VESDatabaseAttributeLookup { get { return Create<VESDatabaseAttributeLookupEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VESDatabaseAuditLogDetailEntity Entity type.</summary>
		public EntityQuery<VESDatabaseAuditLogDetailEntity> VESDatabaseAuditLogDetail { get { return Create<VESDatabaseAuditLogDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the VESDatabaseDetailEntity Entity type.</summary>
		public EntityQuery<VESDatabaseDetailEntity> VESDatabaseDetail { get { return Create<VESDatabaseDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSCargoDischargeLoadDetailEntity Entity type.</summary>
		public EntityQuery<POSCargoDischargeLoadDetailEntity> POSCargoDischargeLoadDetail { get { return Create<POSCargoDischargeLoadDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSCharterConsumptionHistoryEntity Entity type.</summary>
		public EntityQuery<POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistory { get { return Create<POSCharterConsumptionHistoryEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSCorrectionCargoDischargeSetupEntity Entity type.</summary>
		public EntityQuery<POSCorrectionCargoDischargeSetupEntity> POSCorrectionCargoDischargeSetup { get { return Create<POSCorrectionCargoDischargeSetupEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSCorrectionCargoDischargeSetupAttributeEntity Entity type.</summary>
		public EntityQuery<POSCorrectionCargoDischargeSetupAttributeEntity> POSCorrectionCargoDischargeSetupAttribute { get { return Create<POSCorrectionCargoDischargeSetupAttributeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSDigitalNoonVerificationResponseEntity Entity type.</summary>
		public EntityQuery<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponse { get { return Create<POSDigitalNoonVerificationResponseEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSEventFuelCorrectionAttributeEntity Entity type.</summary>
		public EntityQuery<POSEventFuelCorrectionAttributeEntity> POSEventFuelCorrectionAttribute { get { return Create<POSEventFuelCorrectionAttributeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSEventFuelCorrectionDataEntity Entity type.</summary>
		public EntityQuery<POSEventFuelCorrectionDataEntity> POSEventFuelCorrectionData { get { return Create<POSEventFuelCorrectionDataEntity>(); } }
		/// <summary>Creates a new EntityQuery for the PosPortDailyPositionActivityEntity Entity type.</summary>
		public EntityQuery<PosPortDailyPositionActivityEntity> PosPortDailyPositionActivity { get { return Create<PosPortDailyPositionActivityEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSPortSTSVesselDetailEntity Entity type.</summary>
		public EntityQuery<POSPortSTSVesselDetailEntity> POSPortSTSVesselDetail { get { return Create<POSPortSTSVesselDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSSeaBreakAttributeDataEntity Entity type.</summary>
		public EntityQuery<POSSeaBreakAttributeDataEntity> POSSeaBreakAttributeData { get { return Create<POSSeaBreakAttributeDataEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSSeaPassageExtraInfoEntity Entity type.</summary>
		public EntityQuery<POSSeaPassageExtraInfoEntity> POSSeaPassageExtraInfo { get { return Create<POSSeaPassageExtraInfoEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSVesselFuelCorrectionTypeMappingEntity Entity type.</summary>
		public EntityQuery<POSVesselFuelCorrectionTypeMappingEntity> POSVesselFuelCorrectionTypeMapping { get { return Create<POSVesselFuelCorrectionTypeMappingEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSVesselPrimaryCharterDetailEntity Entity type.</summary>
		public EntityQuery<POSVesselPrimaryCharterDetailEntity> POSVesselPrimaryCharterDetail { get { return Create<POSVesselPrimaryCharterDetailEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSVoyageOrderEntity Entity type.</summary>
		public EntityQuery<POSVoyageOrderEntity> POSVoyageOrder { get { return Create<POSVoyageOrderEntity>(); } }
		/// <summary>Creates a new EntityQuery for the POSVoyageOrderConsumptionEntity Entity type.</summary>
		public EntityQuery<POSVoyageOrderConsumptionEntity> POSVoyageOrderConsumption { get { return Create<POSVoyageOrderConsumptionEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WeeklyMinuteEntity Entity type.</summary>
		public EntityQuery<WeeklyMinuteEntity> WeeklyMinute { get { return Create<WeeklyMinuteEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WeeklyMinuteAuditEventLogEntity Entity type.</summary>
		public EntityQuery<WeeklyMinuteAuditEventLogEntity> WeeklyMinuteAuditEventLog { get { return Create<WeeklyMinuteAuditEventLogEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WeeklyMinuteAuditEventTypeEntity Entity type.</summary>
		public EntityQuery<WeeklyMinuteAuditEventTypeEntity> WeeklyMinuteAuditEventType { get { return Create<WeeklyMinuteAuditEventTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the CrewPersonalDetailsTempEntity Entity type.</summary>
		public EntityQuery<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemp { get { return Create<CrewPersonalDetailsTempEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WkrRankDefaultHourEntity Entity type.</summary>
		public EntityQuery<WkrRankDefaultHourEntity> WkrRankDefaultHour { get { return Create<WkrRankDefaultHourEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestErrorsEntity Entity type.</summary>
		public EntityQuery<WorkAndRestErrorsEntity> WorkAndRestErrors { get { return Create<WorkAndRestErrorsEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestErrorTypeEntity Entity type.</summary>
		public EntityQuery<WorkAndRestErrorTypeEntity> WorkAndRestErrorType { get { return Create<WorkAndRestErrorTypeEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestMasterListEntity Entity type.</summary>
		public EntityQuery<WorkAndRestMasterListEntity> WorkAndRestMasterList { get { return Create<WorkAndRestMasterListEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestRegimeDatesEntity Entity type.</summary>
		public EntityQuery<WorkAndRestRegimeDatesEntity> WorkAndRestRegimeDates { get { return Create<WorkAndRestRegimeDatesEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestRegimesEntity Entity type.</summary>
		public EntityQuery<WorkAndRestRegimesEntity> WorkAndRestRegimes { get { return Create<WorkAndRestRegimesEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestTransactionsEntity Entity type.</summary>
		public EntityQuery<WorkAndRestTransactionsEntity> WorkAndRestTransactions { get { return Create<WorkAndRestTransactionsEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkAndRestTransactionsCommentEntity Entity type.</summary>
		public EntityQuery<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComment { get { return Create<WorkAndRestTransactionsCommentEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkFlowActivityEntity Entity type.</summary>
		public EntityQuery<WorkFlowActivityEntity> WorkFlowActivity { get { return Create<WorkFlowActivityEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkflowAttributeLookupEntity Entity type.</summary>
		public EntityQuery<WorkflowAttributeLookupEntity> WorkflowAttributeLookup { get { return Create<WorkflowAttributeLookupEntity>(); } }
		/// <summary>Creates a new EntityQuery for the WorkFlowDetailEntity Entity type.</summary>
		public EntityQuery<WorkFlowDetailEntity> WorkFlowDetail { get { return Create<WorkFlowDetailEntity>(); } }
		/// <summary>Creates a new DynamicQuery which targets the result set of the UdfSsftpGetVesselDetailsForSelectedMenuType TVF Wrapper with an alias for self-joining.</summary>
		public DynamicQuery<UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow> UdfSsftpGetVesselDetailsForSelectedMenuType(string @alias, string sMenuType, string sUserId, string sIdentifier, string sVesselId)
		{
			// The same alias is given to TargetAs and to the table function call, so the projected
			// result fields and the function's source both resolve to that alias. Two calls with
			// different aliases can therefore be joined against each other in one query. Reusing
			// one alias for both sides would make their columns indistinguishable. The four string
			// arguments are handed to the table function call exactly as received; this method
			// neither checks nor changes them. Every call builds a new query, so filters or
			// ordering added by one caller do not carry over to another.
			return Create().TargetAs(@alias).Select<UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow>(ProjectionLambdaCreator.Create<UdfSsftpGetVesselDetailsForSelectedMenuTypeResultRow, UdfSsftpGetVesselDetailsForSelectedMenuTypeResultFields>()).From(new TvfCallWrapper(TvfCallFactory.UdfSsftpGetVesselDetailsForSelectedMenuType(@alias, sMenuType, sUserId, sIdentifier, sVesselId)));
		}
		/// <summary>Creates a new DynamicQuery which targets the AccCurrencyHistoryByYearResult TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AccCurrencyHistoryByYearResultRow> GetAccCurrencyHistoryByYearResultTypedViewProjection()
		{
			// The query has no From clause. The source comes from the typed view fields object
			// created here, which is bound to the currency history view through its TypedViewType
			// value. A new fields object and a new query are made on every call, so a caller may
			// add predicates, sorting or paging without affecting later calls. The row type and
			// the TypedViewType value must name the same view; otherwise the projection maps
			// columns onto a row class they were not built for.
			return Create().Select<TypedViewClasses.AccCurrencyHistoryByYearResultRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AccCurrencyHistoryByYearResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AccCurrencyHistoryByYearResultTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the AdditionalJobToMapProjection TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AdditionalJobToMapProjectionRow> GetAdditionalJobToMapProjectionTypedViewProjection()
		{
			// This is built the same way as the other typed view projections. The view is chosen
			// only by the TypedViewType value, and it must match the row type given as the generic
			// argument. Every call returns an independent query that callers may narrow further.
			return Create().Select<TypedViewClasses.AdditionalJobToMapProjectionRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AdditionalJobToMapProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AdditionalJobToMapProjectionTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the AllocatedSpareDetailProjection TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AllocatedSpareDetailProjectionRow> GetAllocatedSpareDetailProjectionTypedViewProjection()
		{
			// The row type and the TypedViewType value must stay paired. Changing one without the
			// other breaks the mapping from view columns to row properties. Every call yields a
			// new query with its own fields object.
			return Create().Select<TypedViewClasses.AllocatedSpareDetailProjectionRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AllocatedSpareDetailProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AllocatedSpareDetailProjectionTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the AllotmentDetailsByCrewIdProjection TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AllotmentDetailsByCrewIdProjectionRow> GetAllotmentDetailsByCrewIdProjectionTypedViewProjection()
		{
			// The method name says by crew id, but no crew id is applied here. Any restriction to
			// one crew member has to be added by the caller as a Where clause on the returned
			// query. Without one, the query reads every row the view exposes.
			return Create().Select<TypedViewClasses.AllotmentDetailsByCrewIdProjectionRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AllotmentDetailsByCrewIdProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AllotmentDetailsByCrewIdProjectionTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the AllotmentStatisticsResult TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AllotmentStatisticsResultRow> GetAllotmentStatisticsResultTypedViewProjection()
		{
			// This is a plain projection over the statistics view with no filter, grouping or
			// ordering added in this method. Anything of that kind must be added to the returned
			// query. Every call creates a separate query.
			return Create().Select<TypedViewClasses.AllotmentStatisticsResultRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AllotmentStatisticsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AllotmentStatisticsResultTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the AllotmentTransactionDetailForExportProjection TypedView.</summary>
		public DynamicQuery<TypedViewClasses.AllotmentTransactionDetailForExportProjectionRow> GetAllotmentTransactionDetailForExportProjectionTypedViewProjection()
		{
			// The export view is projected in full, with no paging or limit applied here. Callers
			// that export large sets should add their own filter or paging to the returned query
			// before running it.
			return Create().Select<TypedViewClasses.AllotmentTransactionDetailForExportProjectionRow>(ProjectionLambdaCreator.Create<TypedViewClasses.AllotmentTransactionDetailForExportProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.AllotmentTransactionDetailForExportProjectionTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the BudgetedTreePopulateResult TypedView.</summary>
		public DynamicQuery<TypedViewClasses.BudgetedTreePopulateResultRow> GetBudgetedTreePopulateResultTypedViewProjection()
		{
			// This projects the budget tree view as it stands. No ordering is applied, so any
			// parent-before-child order a tree builder relies on must be added by the caller.
			// Every call returns a new query.
			return Create().Select<TypedViewClasses.BudgetedTreePopulateResultRow>(ProjectionLambdaCreator.Create<TypedViewClasses.BudgetedTreePopulateResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetedTreePopulateResultTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the BudgetGetConsolidatedCrewCostDataResult TypedView.</summary>
		public DynamicQuery<TypedViewClasses.BudgetGetConsolidatedCrewCostDataResultRow> GetBudgetGetConsolidatedCrewCostDataResultTypedViewProjection()
		{
			// The row class and the TypedViewType value both name the consolidated crew cost view
			// and must be changed together. The returned query carries no filter, so callers
			// decide which rows it reads.
			return Create().Select<TypedViewClasses.BudgetGetConsolidatedCrewCostDataResultRow>(ProjectionLambdaCreator.Create<TypedViewClasses.BudgetGetConsolidatedCrewCostDataResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetGetConsolidatedCrewCostDataResultTypedView), true));
		}
		/// <summary>Creates a new DynamicQuery which targets the BudgetGetMasterChartHierarchyResult TypedView.</summary>
		public DynamicQuery<TypedViewClasses.BudgetGetMasterChartHierarchyResultRow> GetBudgetGetMasterChartHierarchyResultTypedViewProjection()
		{
			// No ordering or hierarchy walk is done here. The rows come back in whatever order the
			// database returns unless the caller adds an OrderBy. As with the other typed view
			// methods, every call builds a fresh fields object and a fresh query.
			return Create().Select<TypedViewClasses.BudgetGetMasterChartHierarchyResultRow>(ProjectionLambdaCreator.Create<TypedViewClasses.BudgetGetMasterChartHierarchyResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetGetMasterChartHierarchyResultTypedView), true));
		}
	}
}
