using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of LLBLGen.Pro LINQ queries.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>A DataSource which represents the PRLPeriodTranHeader entity.</summary>
		public DataSource2<PRLPeriodTranHeaderEntity> PRLPeriodTranHeader 
		{
			// Each read of this property builds a new source, so two queries started from separate
			// reads share only the adapter, the function mappings and the context passed here.
			// Nothing is fetched until the query is enumerated.
			get { return new DataSource2<PRLPeriodTranHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PrlPersonalPay entity.</summary>
		public DataSource2<PrlPersonalPayEntity> PrlPersonalPay 
		{
			// The source takes the adapter as it is at the time of the read. A query built before
			// the adapter is swapped keeps using the old one.
			get { return new DataSource2<PrlPersonalPayEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLPortageTemplate entity.</summary>
		public DataSource2<PRLPortageTemplateEntity> PRLPortageTemplate 
		{
			// A fresh ElementCreator is made per read, so no element-creation state carries over
			// between queries.
			get { return new DataSource2<PRLPortageTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLPortageTemplateItem entity.</summary>
		public DataSource2<PRLPortageTemplateItemEntity> PRLPortageTemplateItem 
		{
			// When a context is set, fetched entities go through it. Fetching the same row through
			// two sources then gives the same entity instance within that context.
			get { return new DataSource2<PRLPortageTemplateItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLScheduleActivitiesDetail entity.</summary>
		public DataSource2<PRLScheduleActivitiesDetailEntity> PRLScheduleActivitiesDetail 
		{
			// Custom function mappings are applied when the expression tree is translated. A
			// method call in a query that has no mapping here cannot be turned into SQL.
			get { return new DataSource2<PRLScheduleActivitiesDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLScheduleActivitiesTemplate entity.</summary>
		public DataSource2<PRLScheduleActivitiesTemplateEntity> PRLScheduleActivitiesTemplate 
		{
			// Constructing the source is cheap and opens no connection. Callers may read this
			// property repeatedly without cost beyond the allocation.
			get { return new DataSource2<PRLScheduleActivitiesTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PrlSeniorityRate entity.</summary>
		public DataSource2<PrlSeniorityRateEntity> PrlSeniorityRate 
		{
			// Every source property in this class follows one construction pattern. A change to
			// how sources are built must be made in all of them to keep queries consistent.
			get { return new DataSource2<PrlSeniorityRateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PrlTransactionComment entity.</summary>
		public DataSource2<PrlTransactionCommentEntity> PrlTransactionComment 
		{
			// Filters, ordering and projections composed on the returned source are combined into
			// a single statement when it is enumerated.
			get { return new DataSource2<PrlTransactionCommentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PrltravelPayCalculation entity.</summary>
		public DataSource2<PrltravelPayCalculationEntity> PrltravelPayCalculation 
		{
			// The generic argument fixes the entity type that results materialize as. Projections
			// to other shapes still start from this entity's fields.
			get { return new DataSource2<PrltravelPayCalculationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLUnionFee entity.</summary>
		public DataSource2<PRLUnionFeeEntity> PRLUnionFee 
		{
			// With no context set, each fetch produces new entity instances, even for rows already
			// loaded.
			get { return new DataSource2<PRLUnionFeeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLValidation entity.</summary>
		public DataSource2<PRLValidationEntity> PRLValidation 
		{
			// Returning the source as DataSource2 rather than IQueryable keeps the
			// adapter-specific members reachable for callers.
			get { return new DataSource2<PRLValidationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PRLValidationsClientMapping entity.</summary>
		public DataSource2<PRLValidationsClientMappingEntity> PRLValidationsClientMapping 
		{
			// The same adapter serves every source in this class. A transaction started on it
			// covers queries from all of them.
			get { return new DataSource2<PRLValidationsClientMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the DangerousGoodsLookup entity.</summary>
		public DataSource2<DangerousGoodsLookupEntity> DangerousGoodsLookup 
		{
			// Calling ToList or another executing operator runs the query once. Enumerating the
			// source again issues a new query.
			get { return new DataSource2<DangerousGoodsLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the GoodsReceiptFeedback entity.</summary>
		public DataSource2<GoodsReceiptFeedbackEntity> GoodsReceiptFeedback 
		{
			// The shared context means entities loaded here and through other properties can be
			// tracked together.
			get { return new DataSource2<GoodsReceiptFeedbackEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the HierarchyExplorerMapping entity.</summary>
		public DataSource2<HierarchyExplorerMappingEntity> HierarchyExplorerMapping 
		{
			// Only expressions the LINQ provider can translate may be used. Client-side code
			// inside a filter fails at execution, not when the query is composed.
			get { return new DataSource2<HierarchyExplorerMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the InventoryLocationGroup entity.</summary>
		public DataSource2<InventoryLocationGroupEntity> InventoryLocationGroup 
		{
			// Because the source is rebuilt per read, caching it in a field would pin the adapter
			// and context it was built with.
			get { return new DataSource2<InventoryLocationGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the MakerRelation entity.</summary>
		public DataSource2<MakerRelationEntity> MakerRelation 
		{
			get { return new DataSource2<MakerRelationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the MarineCorrectiveActionDetail entity.</summary>
		public DataSource2<MarineCorrectiveActionDetailEntity> MarineCorrectiveActionDetail 
		{
			get { return new DataSource2<MarineCorrectiveActionDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the MastRank entity.</summary>
		public DataSource2<MastRankEntity> MastRank 
		{
			get { return new DataSource2<MastRankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the OrderReceiptFeedbackRating entity.</summary>
		public DataSource2<OrderReceiptFeedbackRatingEntity> OrderReceiptFeedbackRating 
		{
			get { return new DataSource2<OrderReceiptFeedbackRatingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmAlternativePartNumber entity.</summary>
		public DataSource2<PpmAlternativePartNumberEntity> PpmAlternativePartNumber 
		{
			// Related entities are not loaded unless the query asks for them with prefetch paths.
			get { return new DataSource2<PpmAlternativePartNumberEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMAssociatedJob entity.</summary>
		public DataSource2<PPMAssociatedJobEntity> PPMAssociatedJob 
		{
			get { return new DataSource2<PPMAssociatedJobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmAttributeLookup entity.</summary>
		public DataSource2<PpmAttributeLookupEntity> PpmAttributeLookup 
		{
			get { return new DataSource2<PpmAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmAuditLog entity.</summary>
		public DataSource2<PpmAuditLogEntity> PpmAuditLog 
		{
			get { return new DataSource2<PpmAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmAuditLogEventType entity.</summary>
		public DataSource2<PpmAuditLogEventTypeEntity> PpmAuditLogEventType 
		{
			get { return new DataSource2<PpmAuditLogEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCategoryType entity.</summary>
		public DataSource2<PpmCategoryTypeEntity> PpmCategoryType 
		{
			get { return new DataSource2<PpmCategoryTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmcbmconditionalTriggerJob entity.</summary>
		public DataSource2<PpmcbmconditionalTriggerJobEntity> PpmcbmconditionalTriggerJob 
		{
			// Queries over this source go through the same mappings as the others, so a mapping
			// added for one entity is available to all.
			get { return new DataSource2<PpmcbmconditionalTriggerJobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCbmOilGradeParameter entity.</summary>
		public DataSource2<PpmCbmOilGradeParameterEntity> PpmCbmOilGradeParameter 
		{
			get { return new DataSource2<PpmCbmOilGradeParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCbmTask entity.</summary>
		public DataSource2<PpmCbmTaskEntity> PpmCbmTask 
		{
			get { return new DataSource2<PpmCbmTaskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmcbmtaskCondition entity.</summary>
		public DataSource2<PpmcbmtaskConditionEntity> PpmcbmtaskCondition 
		{
			get { return new DataSource2<PpmcbmtaskConditionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCbmTaskParameter entity.</summary>
		public DataSource2<PpmCbmTaskParameterEntity> PpmCbmTaskParameter 
		{
			get { return new DataSource2<PpmCbmTaskParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCbmTaskParametersValue entity.</summary>
		public DataSource2<PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValue 
		{
			get { return new DataSource2<PpmCbmTaskParametersValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMCBMtaskTemplate entity.</summary>
		public DataSource2<PPMCBMtaskTemplateEntity> PPMCBMtaskTemplate 
		{
			get { return new DataSource2<PPMCBMtaskTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmcbmtaskThresholdValue entity.</summary>
		public DataSource2<PpmcbmtaskThresholdValueEntity> PpmcbmtaskThresholdValue 
		{
			get { return new DataSource2<PpmcbmtaskThresholdValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmcbmthresholdType entity.</summary>
		public DataSource2<PpmcbmthresholdTypeEntity> PpmcbmthresholdType 
		{
			get { return new DataSource2<PpmcbmthresholdTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmCertificateMappingDetail entity.</summary>
		public DataSource2<PpmCertificateMappingDetailEntity> PpmCertificateMappingDetail 
		{
			get { return new DataSource2<PpmCertificateMappingDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMComponentHierarchyCount entity.</summary>
		public DataSource2<PPMComponentHierarchyCountEntity> PPMComponentHierarchyCount 
		{
			// Entities that map onto views or computed data can still be queried here, though they
			// may not support saving.
			get { return new DataSource2<PPMComponentHierarchyCountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMComponentRotationSystemArea entity.</summary>
		public DataSource2<PPMComponentRotationSystemAreaEntity> PPMComponentRotationSystemArea 
		{
			get { return new DataSource2<PPMComponentRotationSystemAreaEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmComponentType entity.</summary>
		public DataSource2<PpmComponentTypeEntity> PpmComponentType 
		{
			get { return new DataSource2<PpmComponentTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmConditionBasedJob entity.</summary>
		public DataSource2<PpmConditionBasedJobEntity> PpmConditionBasedJob 
		{
			get { return new DataSource2<PpmConditionBasedJobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmDesigner entity.</summary>
		public DataSource2<PpmDesignerEntity> PpmDesigner 
		{
			get { return new DataSource2<PpmDesignerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMFurtherControlMeasure entity.</summary>
		public DataSource2<PPMFurtherControlMeasureEntity> PPMFurtherControlMeasure 
		{
			get { return new DataSource2<PPMFurtherControlMeasureEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMHierarchyTemplate entity.</summary>
		public DataSource2<PPMHierarchyTemplateEntity> PPMHierarchyTemplate 
		{
			get { return new DataSource2<PPMHierarchyTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmHseType entity.</summary>
		public DataSource2<PpmHseTypeEntity> PpmHseType 
		{
			get { return new DataSource2<PpmHseTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmHseVesTaskRisk entity.</summary>
		public DataSource2<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisk 
		{
			get { return new DataSource2<PpmHseVesTaskRiskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMInventoryAttributeDetail entity.</summary>
		public DataSource2<PPMInventoryAttributeDetailEntity> PPMInventoryAttributeDetail 
		{
			get { return new DataSource2<PPMInventoryAttributeDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PPMInventoryBarcode entity.</summary>
		public DataSource2<PPMInventoryBarcodeEntity> PPMInventoryBarcode 
		{
			get { return new DataSource2<PPMInventoryBarcodeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmInventoryLocation entity.</summary>
		public DataSource2<PpmInventoryLocationEntity> PpmInventoryLocation 
		{
			// Location queries are typically joined with location types. Both sources must share
			// the adapter passed here for the join to run as one statement.
			get { return new DataSource2<PpmInventoryLocationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>A DataSource which represents the PpmInventoryLocationType entity.</summary>
		public DataSource2<PpmInventoryLocationTypeEntity> PpmInventoryLocationType 
		{
			get { return new DataSource2<PpmInventoryLocationTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
	}
}
