/*
 * Gives LINQ query roots over a set of entity types for LLBLGen Pro's adapter-based LINQ provider.
 * Each property builds a new DataSource2 from the same three class fields (the adapter, the custom
 * function mappings and the context) plus a new ElementCreator. So every source taken from one
 * LinqMetaData instance runs its queries through that one adapter. Nothing is cached: each read
 * allocates a new source and reads the fields as they are at that moment. Queries composed on a
 * source stay expression trees until they are enumerated, and only then does the adapter translate
 * and execute them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of LLBLGen Pro LINQ queries.</summary>
	public partial class LinqMetaData: SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		#region Class Property Declarations
		/// <summary>Returns a new DataSource for PrlclientDefaultPayCentreEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlclientDefaultPayCentreEntity> PrlclientDefaultPayCentre
		{
			// A new source is built on every read, so two reads of this property give two distinct
			// query roots that share only the adapter, mappings and context.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlclientDefaultPayCentreEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLClientExcelTemplateMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientExcelTemplateMappingEntity> PRLClientExcelTemplateMapping
		{
			// The ElementCreator passed here is new for this source and is not shared with any
			// other property's source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientExcelTemplateMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlClientExcludeStatusEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlClientExcludeStatusEntity> PrlClientExcludeStatus
		{
			// Calling this getter runs no SQL; the database is reached only when a query built on
			// the returned source is enumerated through the adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlClientExcludeStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLClientMovementEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientMovementEntity> PRLClientMovement
		{
			// The current value of the adapter field is read here, so reassigning it affects only
			// sources obtained after the change.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientMovementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLClientPermTranEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientPermTranEntity> PRLClientPermTran
		{
			// The custom function mappings are passed unchanged to the source; a query on it can
			// only use a database function in a LINQ expression if that function is mapped there.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientPermTranEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLClientVesselEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientVesselEntity> PRLClientVessel
		{
			// The context passed here goes into the source along with the adapter; it is read anew
			// on each call, like the adapter, so both always match this instance's current fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlContractItemNameEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlContractItemNameEntity> PrlContractItemName
		{
			// Each Where, Select or OrderBy added to this source only extends an expression tree;
			// the adapter turns the whole tree into one query when results are requested.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlContractItemNameEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlContractLineEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlContractLineEntity> PrlContractLine
		{
			// Sources from this same instance share one adapter, so a LINQ join between this
			// source and another property here can be translated as a single query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlContractLineEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlCostCenterBankFamilyMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCostCenterBankFamilyMappingEntity> PrlCostCenterBankFamilyMapping
		{
			// Holding on to the returned source keeps the adapter reference it captured, even if
			// the field is later changed on this instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCostCenterBankFamilyMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLCostCentreEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCostCentreEntity> PRLCostCentre
		{
			// Like every getter in this class, this one has no branching and no state of its own;
			// its result depends only on the three fields and the entity type argument.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCostCentreEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLCostCentreNatMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCostCentreNatMapEntity> PRLCostCentreNatMap
		{
			// The generic argument fixes the entity type the provider materializes, so results
			// enumerate as this entity class rather than as raw rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLCostCentreNatMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlCrewArEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity> PrlCrewAr
		{
			// The new ElementCreator gives the provider the means to create the elements that
			// queries on this source need.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLExportTemplateEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLExportTemplateEntity> PRLExportTemplate
		{
			// Because the getter allocates on each access, reading it inside a loop creates one
			// source per iteration; store it in a local when composing several queries.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLExportTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlExportTemplateTrackingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlExportTemplateTrackingEntity> PrlExportTemplateTracking
		{
			// Queries on this source run on whatever connection handling the adapter has; this
			// getter opens and closes nothing itself.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlExportTemplateTrackingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLFrequencyEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLFrequencyEntity> PRLFrequency
		{
			// The returned object is an IQueryable over this entity type, so standard LINQ
			// operators compose on it without any further setup.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLFrequencyEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLFundRequestStatusEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLFundRequestStatusEntity> PRLFundRequestStatus
		{
			// A filter built on this source with a local variable captures that variable in the
			// expression tree; its value is read when the query runs, not when the filter is
			// written.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLFundRequestStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlInvoiceMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlInvoiceMappingEntity> PrlInvoiceMapping
		{
			// This source and any other from this class pass the same mappings object, so a change
			// made to those mappings is seen by all of them.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlInvoiceMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLLeavesEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity> PRLLeaves
		{
			// Enumerating a query from this source twice runs it twice through the adapter,
			// because the source keeps no results between enumerations.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayAccMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayAccMapEntity> PRLPayAccMap
		{
			// The constructor receives four arguments in a fixed order: adapter, element creator,
			// function mappings, context; the same order is kept across every property here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayAccMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayBasisEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayBasisEntity> PRLPayBasis
		{
			// Nothing in this getter checks the adapter; any problem with it comes up only when a
			// query built on this source is executed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayBasisEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayCenterSigningCompanyMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayCenterSigningCompanyMappingEntity> PRLPayCenterSigningCompanyMapping
		{
			// Projections with Select on this source shape the result set in SQL, so only the
			// selected columns need to come back through the adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayCenterSigningCompanyMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleEquivalentEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleEquivalentEntity> PrlPayscaleEquivalent
		{
			// A source returned here can serve as the outer or inner side of a join with any other
			// source from this instance, since both carry the same adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleEquivalentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleHeaderEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleHeaderEntity> PrlPayscaleHeader
		{
			// The getter is read-only, so callers cannot replace this query root; to change its
			// adapter, the fields on this instance must change before the next read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleItemEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleItemEntity> PrlPayscaleItem
		{
			// Operators such as First or Count on a query from this source run it at once, unlike
			// composition operators, which wait for enumeration.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleItemEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayscaleItemDayMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayscaleItemDayMappingEntity> PRLPayscaleItemDayMapping
		{
			// The entity type named in the generic argument also sets the element type of the
			// IQueryable that queries on this source start from.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayscaleItemDayMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayScaleItemStatusMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayScaleItemStatusMapEntity> PRLPayScaleItemStatusMap
		{
			// This source is independent of the others apart from the shared fields, so disposing
			// of or dropping one source has no effect on sources read from sibling properties.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayScaleItemStatusMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPayScaleItemTemplateEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayScaleItemTemplateEntity> PRLPayScaleItemTemplate
		{
			// The same construction pattern as its neighbours applies here: a fresh source and a
			// fresh ElementCreator, with the instance's three fields passed by reference.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPayScaleItemTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleMapEntity> PrlPayscaleMap
		{
			// Query results from this source are materialized as instances of this entity class by
			// the provider when they are enumerated.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleNatMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleNatMapEntity> PrlPayscaleNatMap
		{
			// Since nothing is memoized, concurrent reads of this property each yield their own
			// source; the shared adapter is what they have in common.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleNatMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleTemplateEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleTemplateEntity> PrlPayscaleTemplate
		{
			// Ordering and paging operators applied on this source become part of the translated
			// query, so they run in the database rather than in memory.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPayscaleWageGroupMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleWageGroupMapEntity> PrlPayscaleWageGroupMap
		{
			// A query built on this source and one built on another property can be combined only
			// while both draw on this instance's adapter, since each source keeps the adapter it
			// was built with.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleWageGroupMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodEntity> PRLPeriod
		{
			// The returned source holds the context field as it was at this call; swapping the
			// context later does not affect queries already built on it.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodAccumulatorEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodAccumulatorEntity> PrlPeriodAccumulator
		{
			// Reading this property has no side effect on the adapter or the context; it only
			// wraps them in a new query root.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodAccumulatorEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodCrewAllowanceDayEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDayEntity> PRLPeriodCrewAllowanceDay
		{
			// A subquery that uses this source inside a query on another source from this instance
			// is translated together with the outer query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDayEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodCrewAllowanceDetailEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetail
		{
			// Each call here costs two small allocations, the source and the ElementCreator; both
			// are used only by queries rooted at this source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodCrewAllowancePayscaleEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowancePayscaleEntity> PRLPeriodCrewAllowancePayscale
		{
			// As with the other sources, a query on this one that is composed but never enumerated
			// sends nothing to the database.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowancePayscaleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodExtraCrewInputEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewInputEntity> PrlPeriodExtraCrewInput
		{
			// Function mappings passed here let LINQ calls on this entity's fields translate into
			// database functions, where such a mapping exists.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewInputEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodExtraCrewTranHeaderEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeader
		{
			// This getter returns the source for one entity type; related data must be reached
			// with joins or with further sources from this same instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodHeaderEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity> PRLPeriodHeader
		{
			// The source keeps the adapter it was built with, so a query built on it runs against
			// the database that adapter is set up for.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlperiodHeaderAccumulatorEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlperiodHeaderAccumulatorEntity> PrlperiodHeaderAccumulator
		{
			// Aggregates such as Sum or Max on a query from this source are computed by the
			// database through the adapter and return a single value.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlperiodHeaderAccumulatorEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodInputEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodInputEntity> PRLPeriodInput
		{
			// The fresh source means any query state lives in the expressions composed on it,
			// never in this class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodInputEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodInvalidAllotmentEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodInvalidAllotmentEntity> PrlPeriodInvalidAllotment
		{
			// Any filter applied to this source is part of the translated query, so only matching
			// rows are sent back through the adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodInvalidAllotmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodStageEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodStageEntity> PRLPeriodStage
		{
			// Grouping operators on this source go into the translated query along with the rest
			// of the expression tree.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodStageEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodTimeSheetEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity> PrlPeriodTimeSheet
		{
			// The getter takes no parameters; any choice of rows to fetch comes from the LINQ
			// operators the caller adds afterwards.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodTimeSheetPayscaleEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetPayscaleEntity> PrlPeriodTimeSheetPayscale
		{
			// Two queries built from separate reads of this property are separate objects but use
			// the same adapter and context, so they see the same database.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetPayscaleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PrlPeriodTimesheetPayscaleVesselMapEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimesheetPayscaleVesselMapEntity> PrlPeriodTimesheetPayscaleVesselMap
		{
			// The source's element type here is exactly this entity class; results come back typed
			// without any cast.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimesheetPayscaleVesselMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodTran2Entity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTran2Entity> PRLPeriodTran2
		{
			// The ElementCreator given here belongs to this source alone; a new one is made for
			// each read of the property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTran2Entity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns a new DataSource for PRLPeriodTranAllotmentMappingEntity instances.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMapping
		{
			// Like the other getters, this last property takes the same four arguments and returns
			// a new, unexecuted query root over its entity type.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranAllotmentMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		#endregion
	}
}
