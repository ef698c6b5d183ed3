/*
 * Exposes one LINQ query source per entity type for the adapter-based LLBLGen Pro data layer, so
 * callers can write queries over FormGroup, IncManReport, HotelDefectJob and the other entities.
 * Every property follows the same pattern: its getter builds a new DataSource2 for its entity type
 * from four arguments, the adapter in _adapterToUse, a fresh ElementCreator, the function map in
 * _customFunctionMappings and the context in _contextToUse. Reading a property fetches nothing.
 * The returned source only starts a query, which runs through the adapter when it is enumerated or
 * materialized. Because the three fields are read at each access, they need their intended values
 * before any property is used, and a later change affects only sources read afterwards.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>
		/// Query source for FormGridLayoutEntity; where clauses written against it are turned into
		/// SQL by the LLBLGen provider instead of being applied to rows in memory.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGridLayoutEntity> FormGridLayout
		{
			// Each read builds a new DataSource2, so two reads of FormGridLayout give two separate
			// objects that share only the adapter, mappings and context passed in.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGridLayoutEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormGroupEntity; rows come back as FormGroupEntity objects only when a
		/// query built on it is enumerated.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGroupEntity> FormGroup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormGroupTableEntity; reading the property allocates a source object
		/// and makes no database call.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGroupTableEntity> FormGroupTable
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormGroupTableEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormParentTableEntity; a query built on it runs through whichever
		/// adapter _adapterToUse held when the property was read, even if the field changes
		/// afterwards.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormParentTableEntity> FormParentTable
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormParentTableEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormTemplateEntity; if _contextToUse holds a context, entities fetched
		/// here are tracked by it, so one row fetched twice can map to one entity object.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateEntity> FormTemplate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormTemplateArrangementEntity; the type argument in the return type and
		/// in the new expression must match, or the getter will not compile.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateArrangementEntity> FormTemplateArrangement
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateArrangementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormTemplateControlEntity; _customFunctionMappings is handed over so
		/// .NET method calls inside a query on it can be mapped to database functions.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateControlEntity> FormTemplateControl
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateControlEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormTemplateControlsContentEntity; the property has only a getter, so
		/// callers build queries on the source but cannot replace it.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateControlsContentEntity> FormTemplateControlsContent
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormTemplateControlsContentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for FormVesselAllocationEntity; operators such as Where or OrderBy only
		/// extend the expression, while ToList, First or a foreach loop run the fetch.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormVesselAllocationEntity> FormVesselAllocation
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FormVesselAllocationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for CrewSafetyMomentEntity; as with every property here, the name is the
		/// entity class name without its Entity suffix.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSafetyMomentEntity> CrewSafetyMoment
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSafetyMomentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManAcvEntity; when no row matches, enumeration yields an empty
		/// sequence, First throws and FirstOrDefault returns null, by standard LINQ rules.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAcvEntity> IncManAcv
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAcvEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManAuditLogEntity; Skip, Take and OrderBy applied to it become part
		/// of the expression sent to the provider, so paging is done by the database.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAuditLogEntity> IncManAuditLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManAuditLogEventTypeEntity; a fresh source per read means operators
		/// composed on one read never carry over into a later one.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAuditLogEventTypeEntity> IncManAuditLogEventType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManClassificationEntity; the getter holds no logic beyond the
		/// constructor call, so its result depends only on the four arguments.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManClassificationEntity> IncManClassification
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManClassificationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetAccReportEntity; it exposes the concrete DataSource2 type,
		/// which callers can still assign to an IQueryable of the entity type.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetAccReportEntity> IncManDetAccReport
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetAccReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetConditionEntity; LINQ query syntax such as from c in
		/// metaData.IncManDetCondition binds to this property by name.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetConditionEntity> IncManDetCondition
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetConditionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetIncReportEntity; one source can serve several queries, since
		/// each LINQ operator returns a new query rather than altering the source.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportEntity> IncManDetIncReport
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetIncReportInjuredPartyEntity; a source for another entity is
		/// added by copying this getter pattern with the new type in both generic positions.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportInjuredPartyEntity> IncManDetIncReportInjuredParty
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportInjuredPartyEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetIncReportWitnessEntity; it passes the same context as the
		/// other sources, so when _contextToUse is set, entities fetched through different sources
		/// are tracked together.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportWitnessEntity> IncManDetIncReportWitness
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetIncReportWitnessEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManDetPassAccReportEntity; Count() on it runs as an aggregate query
		/// instead of fetching every row first.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetPassAccReportEntity> IncManDetPassAccReport
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManDetPassAccReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManEvaluationEntity; a projection with Select returns only the
		/// chosen values, not full IncManEvaluationEntity objects.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManEvaluationEntity> IncManEvaluation
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManEvaluationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManHazoccAttributeDetailEntity; the getter keeps no reference to the
		/// source it returns, so nothing fetched through it is held by this class.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManHazoccAttributeDetailEntity> IncManHazoccAttributeDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManHazoccAttributeDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManNotificationEntity; like every source here, it picks up the
		/// shared fields at the moment it is read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManNotificationEntity> IncManNotification
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManNotificationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportEntity; errors from a bad query or a failing connection
		/// surface when the query is enumerated, not when this property is read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity> IncManReport
		{
			// Only the ElementCreator is new per read; the adapter, function mappings and context
			// are whatever the three fields hold at that moment.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportRuleEntity; each source reads the same four fields, so a
		/// change to one field shows up in every source read after it.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportRuleEntity> IncManReportRule
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportRuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportsOtherEntity; Any() on it is translated by the provider, so
		/// no entities are loaded just to answer it.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportsOtherEntity> IncManReportsOther
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportsOtherEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportTypeEntity; reading this property inside a loop costs one
		/// allocation per pass rather than a database call.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportTypeEntity> IncManReportType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportTypeStatusExclusionEntity; the property name is not passed
		/// to DataSource2, so renaming it changes only query code, not which entity is read.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportTypeStatusExclusionEntity> IncManReportTypeStatusExclusion
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportTypeStatusExclusionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManReportVisitEntity; it returns the concrete DataSource2 type, so
		/// callers can use its members as well as the IQueryable operators.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportVisitEntity> IncManReportVisit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportVisitEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManSeverityEntity; Distinct applied to it is part of the translated
		/// query, so duplicate rows are removed by the database.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityEntity> IncManSeverity
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManSeverityDescriptionEntity; queries over it and over
		/// IncManSeverity are built independently, each from its own DataSource2.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity> IncManSeverityDescription
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManStatAnalEntity; a mistyped source name in query code is caught at
		/// compile time, since each source is a typed property.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManStatAnalEntity> IncManStatAnal
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManStatAnalEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManStatusEntity; a single row is fetched by filtering and then
		/// calling First, FirstOrDefault or Single, which run the query at once.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManStatusEntity> IncManStatus
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for IncManVRuleEntity; Single on it throws when zero rows or more than one
		/// row match, by standard LINQ rules.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManVRuleEntity> IncManVRule
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManVRuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for MedManAuditLogEntity; its getter differs from the IncManAuditLog one
		/// only in the type argument.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManAuditLogEntity> MedManAuditLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for MedManReportEntity; the returned source has no filter, so enumerating
		/// it as is would fetch every MedManReportEntity row.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManReportEntity> MedManReport
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManReportEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for MedManVisitEntity; Take(n) before enumeration limits the fetch, for
		/// example Take(10) returns at most ten rows.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManVisitEntity> MedManVisit
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MedManVisitEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for WindForceEntity; Count() over it returns an int, so counts above
		/// int.MaxValue, about 2.1 billion, need LongCount instead.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WindForceEntity> WindForce
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WindForceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectAttributeLookupEntity; the HotelDefect sources read the same
		/// shared fields as the Form and IncMan sources.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAttributeLookupEntity> HotelDefectAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectAuditLogEntity; OrderByDescending then Take(1) on it fetches
		/// one row chosen by the database's sort, not a sort done in memory.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity> HotelDefectAuditLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectAuditLogEventTypeEntity; enumerating the same query twice
		/// runs it twice through the adapter, so materialize with ToList when the rows are needed
		/// more than once.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEventTypeEntity> HotelDefectAuditLogEventType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectAutoAssignOfficeEntity; a where clause that uses a local
		/// variable captures that variable, so its value is read when the query runs, not when it
		/// is written.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity> HotelDefectAutoAssignOffice
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectAutoAssignVesselEntity; it is built like
		/// HotelDefectAutoAssignOffice, with only the entity type changed.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessel
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectComponentDefectTypeEntity; Select projecting to a named
		/// class yields instances of that class filled from the fetched columns.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectComponentDefectTypeEntity> HotelDefectComponentDefectType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectComponentDefectTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectCrewListEntity; ToList on it gives a List of
		/// HotelDefectCrewListEntity, with zero items when no rows match.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity> HotelDefectCrewList
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectEquipmentServiceLogEntity; the adapter does the fetching, so
		/// connection and transaction settings come from _adapterToUse, not from this class.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity> HotelDefectEquipmentServiceLog
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectIntervalValueEntity; after an OrderBy, Skip(20).Take(10)
		/// over it returns rows 21 to 30 of the sorted set.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectIntervalValueEntity> HotelDefectIntervalValue
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectIntervalValueEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectJobEntity; Where and Select can be chained in any order, and
		/// the provider translates the combined expression as one query.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobEntity> HotelDefectJob
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectJobIntervalValueEntity; reading it and HotelDefectJob from
		/// one instance keeps both on the same adapter when they are combined in a query.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobIntervalValueEntity> HotelDefectJobIntervalValue
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobIntervalValueEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>
		/// Query source for HotelDefectMappedRankEntity; a source added after it should repeat this
		/// exact getter shape, changing only the property name and entity type.
		/// </summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectMappedRankEntity> HotelDefectMappedRank
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectMappedRankEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
