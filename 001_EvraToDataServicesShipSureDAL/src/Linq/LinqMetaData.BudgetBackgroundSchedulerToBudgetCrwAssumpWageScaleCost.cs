/*
 * Gives LLBLGen Pro's adapter-based LINQ provider one query root per budget-related entity type.
 * Each property getter builds a fresh DataSource2 for its entity and hands it the class's
 * _adapterToUse, _customFunctionMappings and _contextToUse fields plus a new ElementCreator, so
 * every query started from these properties runs through the same adapter, function mappings and
 * context. The getters only read those three fields and write no state; a source gets whatever
 * values the fields hold at the moment its property is read. No database work happens until a
 * query built on a returned source is enumerated.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>inheriting class for the metadata object which enables the use of LLBLGen Pro with LinqProvider</summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>
		/// Query root for BudgetBackgroundSchedulerEntity; every property below follows this
		/// pattern, and when adding one, the type argument in the property type and in the
		/// constructor must be the same entity, because DataSource2 of one entity does not convert
		/// to DataSource2 of another and the mismatch will not compile.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBackgroundSchedulerEntity> BudgetBackgroundScheduler
		{
			// A new DataSource2 is built on every read and the shared fields are read at that
			// moment, so a source fetched earlier keeps the adapter, mappings and context it was
			// given even if the fields are later reassigned; the ElementCreator is also new for
			// each source and is not shared between them.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBackgroundSchedulerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBackgroundSchedulersLogEntity; reading the property only builds the
		/// source, and rows are fetched through the adapter when the query is enumerated, for
		/// example by ToList or First.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBackgroundSchedulersLogEntity> BudgetBackgroundSchedulersLog
		{
			// Because the getter ends in a new expression, it never returns null, even when the
			// shared fields it passes along are null.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBackgroundSchedulersLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBidRequestEntity; Where, OrderBy and Select calls on it only
		/// compose an expression tree and leave the database untouched until enumeration.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestEntity> BudgetBidRequest
		{
			// Two reads of this property give two distinct objects, so compare query results, not
			// the sources themselves, since reference equality between them is always false.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBidRequestsCrwoptionEntity; a database error from a query on it
		/// surfaces when the query runs, not when the property is read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestsCrwoptionEntity> BudgetBidRequestsCrwoption
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestsCrwoptionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBidRequestsImportLogEntity; to build several queries on one source,
		/// store it in a local instead of reading the property repeatedly, which allocates a new
		/// source and ElementCreator each time.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestsImportLogEntity> BudgetBidRequestsImportLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestsImportLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBidRequestStatuEntity; the name is kept exactly as the entity class
		/// spells it, so renaming either one means changing both the property type and the
		/// constructed type.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestStatuEntity> BudgetBidRequestStatu
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestStatuEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBidRequestVesselEntity; elements of the query come back typed as
		/// this entity unless a Select projects them into another shape.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestVesselEntity> BudgetBidRequestVessel
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBidRequestVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBudgetOptionEntity; Count or Any on it also runs a query through
		/// the adapter rather than working on data already in memory.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionEntity> BudgetBudgetOption
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBudgetOptionStatuEntity; like BudgetBidRequestStatu, the entity
		/// name is used as it stands.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionStatuEntity> BudgetBudgetOptionStatu
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionStatuEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetBudgetTypeEntity; custom function mappings passed in apply to
		/// method calls inside queries built on this source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetTypeEntity> BudgetBudgetType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCbaCostSplitUpMappingEntity, served through the same adapter as
		/// every other property here.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCbaCostSplitUpMappingEntity> BudgetCbaCostSplitUpMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCbaCostSplitUpMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCbaCostSplitUpNationalityMappingEntity; this is a separate source
		/// from BudgetCbaCostSplitUpMapping, and rows of the two only combine if a query joins them
		/// explicitly.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCbaCostSplitUpNationalityMappingEntity> BudgetCbaCostSplitUpNationalityMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCbaCostSplitUpNationalityMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartMasterChartMappingEntity; reading it has no side effect on the
		/// class, so it may be read any number of times.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartMasterChartMappingEntity> BudgetChartMasterChartMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartMasterChartMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTemplateCostSplitUpEntity; enumerating the same query twice
		/// runs it twice, so materialise it with ToList when the results are needed more than once.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity> BudgetChartTemplateCostSplitUp
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTemplateDetEntity, separate from the BudgetChartTemplateHdr
		/// source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateDetEntity> BudgetChartTemplateDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTemplateDetMappingSecurityRoleEntity; the getter hands over
		/// the context held in _contextToUse at read time.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateDetMappingSecurityRoleEntity> BudgetChartTemplateDetMappingSecurityRole
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateDetMappingSecurityRoleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTemplateHdrEntity, separate from the BudgetChartTemplateDet
		/// source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateHdrEntity> BudgetChartTemplateHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTmplCostSplitUpInclusionEntity; the name is used exactly as
		/// the entity class spells it.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpInclusionEntity> BudgetChartTmplCostSplitUpInclusion
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpInclusionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTmplCostSplitUpMappingEntity; a query returning no rows yields
		/// an empty sequence, while First on it throws.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpMappingEntity> BudgetChartTmplCostSplitUpMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity, built with the
		/// same three shared fields as the rest.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity> BudgetChartTmplCostSplitUpRankCategoryNatMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetChartTmpltDetMappingVesManOffTypeEntity; the name is used as it
		/// stands.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmpltDetMappingVesManOffTypeEntity> BudgetChartTmpltDetMappingVesManOffType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTmpltDetMappingVesManOffTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCompletionStatusEntity; FirstOrDefault on it returns null when no
		/// row matches.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCompletionStatusEntity> BudgetCompletionStatus
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCompletionStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetConsolidatedCrewCostEntity, a source of its own, distinct from
		/// BudgetCrewCost.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetConsolidatedCrewCostEntity> BudgetConsolidatedCrewCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetConsolidatedCrewCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCountryFlagMappingEntity; filters written in the query are applied
		/// before rows are fetched through the adapter, not afterwards in memory.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCountryFlagMappingEntity> BudgetCountryFlagMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCountryFlagMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewCostEntity, distinct from BudgetConsolidatedCrewCost and
		/// BudgetCrewOtherCrewCost.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewCostEntity> BudgetCrewCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewOtherCrewCostEntity; its getter follows the same construction
		/// as every other property.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewOtherCrewCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewProjectedBudgetEntity; a source held in a field keeps the
		/// adapter it was built with.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectedBudgetEntity> BudgetCrewProjectedBudget
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectedBudgetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewProjectionPercentageEntity, which exposes only query access to
		/// this entity type.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectionPercentageEntity> BudgetCrewProjectionPercentage
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewProjectionPercentageEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewTrainingCostsEntity; the plural in the name matches the entity
		/// class and is kept as is.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewTrainingCostsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrewWagesAdditionalCostEntity; the new ElementCreator given to it
		/// only serves this one source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewWagesAdditionalCostEntity> BudgetCrewWagesAdditionalCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrewWagesAdditionalCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpComplementDetEntity, paired by name with the
		/// BudgetCrwAssumpComplementHdr source but queried independently.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpComplementDetEntity> BudgetCrwAssumpComplementDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpComplementDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpComplementHdrEntity; relating it to the Det source takes
		/// an explicit join in the query.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpComplementHdrEntity> BudgetCrwAssumpComplementHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpComplementHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpContractLengthDetEntity, built from the same shared fields
		/// as its Hdr counterpart.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpContractLengthDetEntity> BudgetCrwAssumpContractLengthDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpContractLengthDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpContractLengthHdrEntity; reading both this and the Det
		/// property yields two unrelated source objects.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpContractLengthHdrEntity> BudgetCrwAssumpContractLengthHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpContractLengthHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpFixedInvoicesCostEntity, separate from the FixedInvoices
		/// Det and Hdr sources.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesCostEntity> BudgetCrwAssumpFixedInvoicesCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpFixedInvoicesDetEntity; queries on it execute only when
		/// enumerated.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpFixedInvoicesHdrEntity; its getter returns a new source on
		/// every read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesHdrEntity> BudgetCrwAssumpFixedInvoicesHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpFixedInvoicesHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpSeniorityDetEntity, independent of the Seniority Hdr
		/// source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpSeniorityHdrEntity, built with the adapter held in
		/// _adapterToUse when it is read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityHdrEntity> BudgetCrwAssumpSeniorityHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpTravelAirFareCostEntity, distinct from the AirFare Det
		/// source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareCostEntity> BudgetCrwAssumpTravelAirFareCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpTravelAirFareDetEntity; its elements come back typed as
		/// this entity.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity> BudgetCrwAssumpTravelAirFareDet
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelAirFareDetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpTravelHdrEntity, queried on its own with no link to the
		/// Travel cost sources.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity> BudgetCrwAssumpTravelHdr
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelHdrEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpTravelPortAgencyCostEntity, sharing only the adapter,
		/// mappings and context with the other Travel sources.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelPortAgencyCostEntity> BudgetCrwAssumpTravelPortAgencyCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpTravelPortAgencyCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpVictuallingTemplateEntity, a source separate from the
		/// template Rate source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpVictuallingTemplateEntity> BudgetCrwAssumpVictuallingTemplate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpVictuallingTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpVictuallingTemplateRateEntity; combining its rows with the
		/// template rows needs a join in the query.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpVictuallingTemplateRateEntity> BudgetCrwAssumpVictuallingTemplateRate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpVictuallingTemplateRateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>
		/// Query root for BudgetCrwAssumpWageScaleCostEntity; like every property above, reading it
		/// performs no fetch and never returns null.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCost
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpWageScaleCostEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

	}
}
