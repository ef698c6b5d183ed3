namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'DocManSubscriptionTreeNodeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionTreeNodeEntity> DocManSubscriptionTreeNode
		{
			// Each read of this property builds a new query source, so two queries started from it
			// never share filters, ordering or paging. Keep the returned object in a local if one
			// query is built in several steps.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionTreeNodeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'DocManVesselWhitelistEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManVesselWhitelistEntity> DocManVesselWhitelist
		{
			// Nothing reaches the database here. The query runs only when the returned source, or
			// a query built on it, is enumerated or reduced to a single value such as Count or
			// First. Any failure in the adapter or the database surfaces at that point, not when
			// this property is read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManVesselWhitelistEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'AuditDrillCampaignEventTypeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignEventTypeEntity> AuditDrillCampaignEventType
		{
			// All entry points use the same adapter field. Queries from this instance therefore
			// run on whatever connection and transaction that adapter holds when the query
			// executes, not when the source was created.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignEventTypeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'AuditDrillCampaignLogEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignLogEntity> AuditDrillCampaignLog
		{
			// The custom function mappings decide which .NET method calls inside a query
			// expression can be turned into SQL. A call with no mapping cannot be translated.
			// Every entry point passes the same set, so a mapping added there applies to every
			// entity type listed here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AuditDrillCampaignLogEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'AUDITDrillCampaignMaintainerLogEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AUDITDrillCampaignMaintainerLogEntity> AUDITDrillCampaignMaintainerLog
		{
			// Passing the shared context means rows already loaded through that context come back
			// as the same entity instances. Changes made in memory to an entity are therefore
			// visible through every query that returns that row. This holds only if the context is
			// not null.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AUDITDrillCampaignMaintainerLogEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignCrewListEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity> VesDrillCampaignCrewList
		{
			// A fresh element creator is made for every source. It carries no state between
			// queries, so creating one per call costs allocations but changes no results.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignDetailEntity> VesDrillCampaignDetail
		{
			// The type argument fixes which table or view the query reads. Changing it to another
			// entity class changes the target without any other edit being needed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignHistoryEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignHistoryEntity> VesDrillCampaignHistory
		{
			// Filtering, sorting and projection written against this source are translated into
			// SQL as a whole and run on the server. Only the rows that survive the filter are
			// loaded into memory.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignHistoryEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignLookupEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignLookupEntity> VesDrillCampaignLookup
		{
			// Enumerating the same query object twice runs it against the database twice.
			// Materialize it with ToList when the results are reused.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignLookupEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignMaintainerEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainer
		{
			// The returned source is lightweight. Creating it does not open a connection, so it is
			// cheap to read the property often.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignMaintainerEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignRescheduledEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduled
		{
			// Like every entry point here, this one depends on the adapter, context and mappings
			// fields being assigned before any query from it is executed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignRescheduledEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VESDrillCampaignTreeNodeMappingEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDrillCampaignTreeNodeMappingEntity> VESDrillCampaignTreeNodeMapping
		{
			// The property name keeps the exact casing of the entity class. Calling code refers to
			// it by that spelling.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESDrillCampaignTreeNodeMappingEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'VesDrillCampaignVesTypeFleetMappingEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMapping
		{
			// Joins to other sources from this same instance stay within one query and one
			// adapter. This lets the database evaluate them together.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignVesTypeFleetMappingEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'DrydockAttributeLookupEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockAttributeLookupEntity> DrydockAttributeLookup
		{
			// A lookup set is still read from the database on every execution. Nothing in this
			// member caches results between queries.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockAttributeLookupEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'DrydockVarianceDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockVarianceDetailEntity> DrydockVarianceDetail
		{
			// Use the same pattern as the other entry points. Keeping all four constructor
			// arguments identical across them keeps query behavior uniform between entity types.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockVarianceDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'EfmeformHistoryEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformHistoryEntity> EfmeformHistory
		{
			// Query results are entity instances created by the element creator, not anonymous
			// rows, unless the query projects to another shape.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformHistoryEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'EfmeformTemplateEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTemplateEntity> EfmeformTemplate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTemplateEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'EfmEformTemplateVesselEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmEformTemplateVesselEntity> EfmEformTemplateVessel
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmEformTemplateVesselEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'EfmeformTypeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTypeEntity> EfmeformType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EfmeformTypeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'EFormTemplateAttributeDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity> EFormTemplateAttributeDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.EFormTemplateAttributeDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbComponentTestDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity> ElbComponentTestDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbComponentTestDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbDefaultRemarkEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbDefaultRemarkEntity> ElbDefaultRemark
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbDefaultRemarkEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbLogBookEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity> ElbLogBook
		{
			// Queries against related log book types can be combined in memory only after each has
			// been executed. Combining them before execution keeps the work in one SQL statement.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbLogBookDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookDetailEntity> ElbLogBookDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbLogBookRemarkEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookRemarkEntity> ElbLogBookRemark
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookRemarkEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbLogBookSetupEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookSetupEntity> ElbLogBookSetup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookSetupEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbMeasurementUnitEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbMeasurementUnitEntity> ElbMeasurementUnit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbMeasurementUnitEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbParameterEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterEntity> ElbParameter
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbParameterGroupEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterGroupEntity> ElbParameterGroup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterGroupEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbParameterParticularTypeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterParticularTypeEntity> ElbParameterParticularType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbParameterParticularTypeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbQuestionParameterMappingEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbQuestionParameterMappingEntity> ElbQuestionParameterMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbQuestionParameterMappingEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTabMetypeMapingEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity> ElbTabMetypeMaping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabMetypeMapingEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTabStructureEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabStructureEntity> ElbTabStructure
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTabStructureEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTimeSlotEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotEntity> ElbTimeSlot
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTimeSlotTypeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeEntity> ElbTimeSlotType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTimeSlotTypeMappingEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeMappingEntity> ElbTimeSlotTypeMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTimeSlotTypeMappingEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbTypeOfOilEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTypeOfOilEntity> ElbTypeOfOil
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbTypeOfOilEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbVesselLogBookSetupEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselLogBookSetupEntity> ElbVesselLogBookSetup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselLogBookSetupEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbVesselParameterEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity> ElbVesselParameter
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselParameterEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'ElbVesselTabEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselTabEntity> ElbVesselTab
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbVesselTabEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'CountryCoastlineCoordinateEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryCoastlineCoordinateEntity> CountryCoastlineCoordinate
		{
			// Coordinate tables can hold many rows, so apply filtering before enumeration to avoid
			// loading the whole set.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryCoastlineCoordinateEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RENTEVIAAuditLogEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity> RENTEVIAAuditLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RENTEVIAAuditLogEventTypeEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEventTypeEntity> RENTEVIAAuditLogEventType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RENTEVIAAuditLogEventTypeEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaChangeOverHourEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaChangeOverHourEntity> RenteviaChangeOverHour
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaChangeOverHourEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity> RenteviaDetail
		{
			// Detail records are reached through this separate entry point. Reading a parent
			// entity does not by itself load them through this source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaEquipmentDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity> RenteviaEquipmentDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaEquipmentDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaLatLongDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaLatLongDetailEntity> RenteviaLatLongDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaLatLongDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaRegionCoordinateEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaRegionCoordinateEntity> RenteviaRegionCoordinate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaRegionCoordinateEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Creates a new LLBLGen Pro runtime configuration based linq query object which represents a set of entities of type 'RenteviaTankDetailEntity'</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaTankDetailEntity> RenteviaTankDetail
		{
			// Any new entity type exposed here should follow the same constructor arguments so
			// that it shares the adapter, context and function mappings with the rest.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.RenteviaTankDetailEntity>(_adapterToUse, new global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
