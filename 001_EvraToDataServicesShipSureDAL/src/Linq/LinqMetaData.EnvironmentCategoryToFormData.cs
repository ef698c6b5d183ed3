namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of LINQ queries which can be executed using an instance of DataAccessAdapter.</summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Gets the EnvironmentCategoryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentCategoryEntity> EnvironmentCategory
		{
			// Each read of this property builds a fresh query source, so two reads never share
			// state and each one starts its own query. The adapter, the custom function mappings
			// and the context are read from the fields at the moment of the get. A source taken
			// before those fields change still carries the values it was built with.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvironmentManagerDocumentEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentManagerDocumentEntity> EnvironmentManagerDocument
		{
			// Nothing runs against the database here. Building the source only prepares the query
			// root; the SQL executes when the composed LINQ query is enumerated through the
			// adapter passed in.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentManagerDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAdditionaDetailEventMappingEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionaDetailEventMappingEntity> EnvmanAdditionaDetailEventMapping
		{
			// The property name keeps the entity's own spelling, including the missing letter in
			// "Additiona". Renaming it would break every caller that queries through this member.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionaDetailEventMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAdditionalDetailLibraryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailLibraryEntity> EnvmanAdditionalDetailLibrary
		{
			// A new ElementCreator is made for every source rather than held in a field. Nothing
			// is kept between two queries, so one query's setup cannot leak into the next.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailLibraryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAdditionalDetailResponseEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailResponseEntity> EnvmanAdditionalDetailResponse
		{
			// This getter follows the same pattern as all its neighbours. Only the generic entity
			// type differs, and changing any of the four constructor arguments here alone would
			// make this source act differently from the rest.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdditionalDetailResponseEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAdvnotificationheaderEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheader
		{
			// Because _contextToUse is handed to each source, entities fetched through sources
			// built on the same context can be tracked together. Sources built on different
			// contexts give separate instances.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAdvnotificationrecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity> EnvmanAdvnotificationrecord
		{
			// Callers that hold on to the returned source and enumerate it more than once will
			// query the database each time. The source stores no results.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAttributeLookupEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity> EnvmanAttributeLookup
		{
			// _customFunctionMappings is passed through unchanged. Any .NET method a query calls
			// must be mapped there, or in the provider's defaults, to be translated into SQL.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAuditlogEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditlogEntity> EnvmanAuditlog
		{
			// Audit log rows are read through the same adapter as the records they describe. A
			// query joining this source with another source from this class runs on one
			// connection.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditlogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanAuditLogEventTypeEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditLogEventTypeEntity> EnvmanAuditLogEventType
		{
			// The lookup of event types is exposed as its own source. Joins to the audit log are
			// written by the caller in the LINQ query, not set up here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanGarbageDescriptionEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity> EnvmanGarbageDescription
		{
			// Returning DataSource2 rather than a plain IQueryable keeps the LLBLGen-specific
			// query options open to callers, along with the standard LINQ operators.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanGarbrecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity> EnvmanGarbrecord
		{
			// The name keeps the shortened form "Garbrecord" as the entity class spells it.
			// Property and class names must stay in step for the generated mapping to resolve.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanInadportheaderEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity> EnvmanInadportheader
		{
			// Header and record sources are separate roots. Fetching a header does not bring back
			// its records unless the caller asks for them in the query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanInadportrecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportrecordEntity> EnvmanInadportrecord
		{
			// Like every getter here, this allocates a small object on each access. Hot loops may
			// keep the source in a local instead of reading the property again.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportrecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanInternalWasteDischargeEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarge
		{
			// The source is typed to the entity class, so projections and filters are checked at
			// compile time against that class's fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInternalWasteDischargeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanlogbookDistanceRuleEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanlogbookDistanceRuleEntity> EnvmanlogbookDistanceRule
		{
			// The casing "Envmanlogbook" follows the entity class as it stands. Callers must use
			// it exactly, since C# member names are case-sensitive.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanlogbookDistanceRuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the ENVMANLogbookSignOffDetailEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity> ENVMANLogbookSignOffDetail
		{
			// This member and the next differ in casing style from the "Envman" members above
			// because they mirror their entity class names. Both point at the same adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the ENVMANLogbookSignOffStatusDetailEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity> ENVMANLogbookSignOffStatusDetail
		{
			// The status detail source is independent of the sign-off detail source. Filtering one
			// does not narrow the other.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENVMANLogbookSignOffStatusDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanOilheaderEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity> EnvmanOilheader
		{
			// Queries built from this header source and the item and record sources below share
			// the adapter only through the field value read at each get.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanOilitmEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilitmEntity> EnvmanOilitm
		{
			// The name "Oilitm" is used as the entity class spells it.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilitmEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanOilrecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilrecordEntity> EnvmanOilrecord
		{
			// The record source can be composed with the header source in a single LINQ join. The
			// provider turns that join into one SQL statement on enumeration.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilrecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanOzonrecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity> EnvmanOzonrecord
		{
			// "Ozonrecord" is kept as in the entity class name.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanRectypeEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity> EnvmanRectype
		{
			// Record-type and report-type lookups are exposed as plain sources. Any caching of
			// their small sets of rows has to happen in the caller, since each get starts afresh.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanReporttypeEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanReporttypeEntity> EnvmanReporttype
		{
			// Each enumeration of a query built on this source returns the rows current at that
			// time. Nothing is held from earlier reads.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanReporttypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the EnvmanSewagerecordEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity> EnvmanSewagerecord
		{
			// Built the same way as the other logbook sources, so it can be mixed with them in one
			// query on the same adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity> SeaRuleRegion
		{
			// The sea-region sources from here down share the same adapter and context as the
			// logbook sources. Queries can join regions with logbook records directly.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionCoastCountryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionCoastCountryEntity> SeaRuleRegionCoastCountry
		{
			// A region's coast countries are reached through this separate source. The link to the
			// region is stated by the caller in the query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionCoastCountryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionCoordinateEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionCoordinateEntity> SeaRuleRegionCoordinate
		{
			// Coordinate rows come back in database order unless the query adds an OrderBy. Code
			// that rebuilds a region outline from them should order explicitly.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionCoordinateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionWasteCategoryMappingEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteCategoryMappingEntity> SeaRuleRegionWasteCategoryMapping
		{
			// The mapping sources that follow are link tables. Querying them alone returns keys,
			// and the related entities come from joins or prefetches the caller writes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteCategoryMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionWasteDischargeDistanceEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeDistanceEntity> SeaRuleRegionWasteDischargeDistance
		{
			// Distance rules are read through the same function mappings as every other source.
			// Any numeric helper used in a filter here must be translatable to SQL.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeDistanceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaRuleRegionWasteDischargeMappingEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeMappingEntity> SeaRuleRegionWasteDischargeMapping
		{
			// This source is independent of the distance source above, though both relate regions
			// to discharge rules. Each get gives its own query root.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaWasteCategoryRegionEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteCategoryRegionEntity> SeaWasteCategoryRegion
		{
			// The name puts "Waste" before "Category" before "Region", unlike the mapping source
			// further up. The two are different entity types.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteCategoryRegionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SeaWasteDischargeTypeEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteDischargeTypeEntity> SeaWasteDischargeType
		{
			// This is a lookup of discharge types, created anew on each access like the rest.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteDischargeTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPAttributeLookupEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPAttributeLookupEntity> SEEMPAttributeLookup
		{
			// The energy-efficiency plan sources below use the "SEEMP" casing from their entity
			// classes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPCategoryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPCategoryEntity> SEEMPCategory
		{
			// Categories are queried separately from the vessel-to-category link exposed further
			// down.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPCommentEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPCommentEntity> SEEMPComment
		{
			// Comments are their own entity. Loading a header does not load its comments unless
			// the query asks for them.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPCommentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPHeaderEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPHeaderEntity> SEEMPHeader
		{
			// The header source is the usual starting point for joins to targets, voyage details
			// and summaries, which are all separate sources here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPTargetEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPTargetEntity> SEEMPTarget
		{
			// Targets are queried through the same adapter as the header, so a join between them
			// runs as one statement.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPTargetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPVesselCategoryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselCategoryEntity> SEEMPVesselCategory
		{
			// This link source relates vessels to categories. Duplicate pairs, if stored, would
			// come back as duplicate rows unless the query applies Distinct.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPVesselParameterEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselParameterEntity> SEEMPVesselParameter
		{
			// Vessel parameter rows are reached only through this source. No filter is applied
			// here, so callers must narrow by vessel themselves.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVesselParameterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPVoyageDetailEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVoyageDetailEntity> SEEMPVoyageDetail
		{
			// Voyage detail and voyage summary are separate sources. Totals in the summary are
			// read as stored and are not worked out from the detail rows here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVoyageDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the SEEMPVoyageSummaryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVoyageSummaryEntity> SEEMPVoyageSummary
		{
			// Built the same way as its neighbours, with its own new ElementCreator.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPVoyageSummaryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the VesselRightShipDataEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselRightShipDataEntity> VesselRightShipData
		{
			// The vessel vetting data is exposed like any other entity. Any filtering by vessel is
			// left to the caller's query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselRightShipDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the FormEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormEntity> Form
		{
			// The form sources from here down follow the same pattern and share the adapter, so
			// forms can be joined with fleet records in one query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the FormAssignmentEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormAssignmentEntity> FormAssignment
		{
			// Assignments link forms to their targets. Each get returns a source with no filter
			// applied.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormAssignmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the FormCategorisationEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormCategorisationEntity> FormCategorisation
		{
			// FormCategorisation and FormCategory are different entity types. The first is not a
			// plural or alias of the second.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormCategorisationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the FormCategoryEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormCategoryEntity> FormCategory
		{
			// This is a category lookup for forms, rebuilt on each access.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the FormDataEntity LLBLGen Pro QuerySource for querying using LLBLGen Pro LINQ provider.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormDataEntity> FormData
		{
			// Form data rows can be many per form, so queries on this source should filter before
			// they are enumerated to avoid reading the whole table.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
