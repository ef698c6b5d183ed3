/*
 * Gives LINQ query roots for a set of crew-related entity types, each as a read-only property of
 * the partial LinqMetaData class. Every getter builds a new LLBLGen Pro DataSource2 for its own
 * entity type. Each one passes the same three instance fields, _adapterToUse,
 * _customFunctionMappings and _contextToUse, plus a newly created ElementCreator. As a result, all
 * the properties share the same adapter, function mappings and context. Nothing is cached: each
 * property read returns a separate object built from the field values at that moment. Queries are
 * composed on the returned data source and run through the adapter it was given.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for retrieval of meta-data with respect to the ShipSure DAL Persistence Layer. This class dynamically constructs DataSource instances.</summary>
	public partial class LinqMetaData: SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Gets the datasource for the CrewAgentDetailEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAgentDetailEntity> CrewAgentDetail
		{
			// A new DataSource2 is built on every read, so two reads of CrewAgentDetail return two
			// distinct objects. To build several queries on one root, keep the result in a local.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAgentDetailEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAllotmentEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentEntity> CrewAllotment
		{
			// The constructor takes its arguments by position: adapter, element creator, custom
			// function mappings, then context. Every getter here uses that same order.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAllotment2Entity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotment2Entity> CrewAllotment2
		{
			// CrewAllotment2Entity is its own type argument, separate from CrewAllotmentEntity.
			// The generic argument, not the property name, decides which entity this query root
			// yields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotment2Entity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAllotmentsBankEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentsBankEntity> CrewAllotmentsBank
		{
			// The getter reads _adapterToUse at the moment of access. If that field is assigned a
			// new adapter, later reads hand over the new reference, while data sources built
			// earlier keep the reference they were given.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentsBankEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAllotmentStatusEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentStatusEntity> CrewAllotmentStatus
		{
			// A new ElementCreator is made for each data source, so no creator instance is shared
			// between properties or between two reads of the same property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAllotmentStatusEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity> CrewAppraisal
		{
			// There is no setter, so callers cannot swap the query root for CrewAppraisalEntity.
			// Only the shared fields feed into what this property returns.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalPromoteEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalPromoteEntity> CrewAppraisalPromote
		{
			// The same _customFunctionMappings object goes to this data source as to every other
			// one here, so any mapping present there is seen by queries on every entity type.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalPromoteEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalQuestionEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionEntity> CrewAppraisalQuestion
		{
			// _contextToUse is passed unchanged to every data source. Queries started from
			// different properties therefore receive the same context object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalQuestionEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalResultEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalResultEntity> CrewAppraisalResult
		{
			// Building the data source runs no query. Rows for CrewAppraisalResultEntity are
			// fetched only when a query composed on it is enumerated.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalResultEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalTemplateEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity> CrewAppraisalTemplate
		{
			// Apart from the type argument, this getter is the same as its neighbours. A new
			// entity root follows the same pattern with only the generic type changed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAppraisalTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTypeEntity> CrewAppraisalType
		{
			// Because the object is rebuilt each time, reading CrewAppraisalType inside a loop
			// allocates one DataSource2 and one ElementCreator per iteration.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTypeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewApprovalMemoEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewApprovalMemoEntity> CrewApprovalMemo
		{
			// The generic constraint of DataSource2 is met by CrewApprovalMemoEntity at compile
			// time. Passing a type that does not fit would fail to build rather than fail at run
			// time.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewApprovalMemoEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewArchiveDocumentEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewArchiveDocumentEntity> CrewArchiveDocument
		{
			// The whole expression is a single object creation. It has no branch for null fields,
			// so whatever the three fields hold at that moment is handed over as is.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewArchiveDocumentEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAssignmentEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentEntity> CrewAssignment
		{
			// Queries from CrewAssignment and from any other property here use the same
			// _adapterToUse reference. This is what lets them run against the same connection
			// settings that adapter carries.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAssignmentNotificationEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationEntity> CrewAssignmentNotification
		{
			// Each read yields an independent root, so filters added to one query on
			// CrewAssignmentNotification do not appear on a query built from a later read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAssignmentNotificationRejectReasonEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationRejectReasonEntity> CrewAssignmentNotificationRejectReason
		{
			// The type argument CrewAssignmentNotificationRejectReasonEntity fixes the element
			// type of the IQueryable this data source exposes, so query results are typed as that
			// entity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationRejectReasonEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAssignmentStatusEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentStatusEntity> CrewAssignmentStatus
		{
			// Only the entity type differs from the other getters. The adapter, mappings and
			// context passed here are the same three fields used by every property in this class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentStatusEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAttachmentSubTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttachmentSubTypeEntity> CrewAttachmentSubType
		{
			// No state is kept by the getter itself: nothing is stored on the LinqMetaData
			// instance when CrewAttachmentSubType is read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttachmentSubTypeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAttributeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeEntity> CrewAttribute
		{
			// CrewAttribute is one of several attribute-related roots, alongside
			// CrewAttributeLookupValue, CrewAttributeType and CrewAttributeValue. Each is a
			// separate data source, and joins between them are written in the query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAttributeLookupValueEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeLookupValueEntity> CrewAttributeLookupValue
		{
			// Like the other getters, this reads three fields from the current instance. Two
			// LinqMetaData objects with different field values give data sources wired to
			// different adapters or contexts.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeLookupValueEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAttributeTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeTypeEntity> CrewAttributeType
		{
			// The ElementCreator passed here is always a new instance of the DAL's FactoryClasses
			// type, never a value taken from a field.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeTypeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAttributeValueEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeValueEntity> CrewAttributeValue
		{
			// Because the getter is an expression with no caching, thread-safety of reads comes
			// down to whether the three fields are changed concurrently. The getter writes
			// nothing.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeValueEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAuditLogEventEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAuditLogEventEntity> CrewAuditLogEvent
		{
			// A query on CrewAuditLogEvent is sent through the same _adapterToUse as every other
			// query here. Any adapter-level settings therefore apply to it as well.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAuditLogEventEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAvailabilityNotificationEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationEntity> CrewAvailabilityNotification
		{
			// The returned value is typed as DataSource2 of CrewAvailabilityNotificationEntity. A
			// query built on it can project or filter but starts from that entity's set.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewAvailabilityNotificationHistoryEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationHistoryEntity> CrewAvailabilityNotificationHistory
		{
			// CrewAvailabilityNotificationHistoryEntity gets its own root, separate from
			// CrewAvailabilityNotification. Relating the two is left to the query that uses them.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationHistoryEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewBankValidationEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewBankValidationEntity> CrewBankValidation
		{
			// Reading CrewBankValidation twice and combining both in one query passes two separate
			// data source objects. Both carry the same adapter and context references.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewBankValidationEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewBoilerSuitEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewBoilerSuitEntity> CrewBoilerSuit
		{
			// As everywhere in this class, the getter only passes _customFunctionMappings through.
			// Whatever functions that object maps are available to queries on
			// CrewBoilerSuitEntity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewBoilerSuitEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCentralisedRequestEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestEntity> CrewCentralisedRequest
		{
			// CrewCentralisedRequest starts a group of four centralised-request roots. Each is
			// built independently in the same way, with the same three fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCentralisedRequestMemoEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity> CrewCentralisedRequestMemo
		{
			// The memo entity has its own DataSource2. Fetching memos for a request means querying
			// this root, not navigating from the CrewCentralisedRequest data source object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestMemoEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCentralisedRequestPoolTypeMapEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestPoolTypeMapEntity> CrewCentralisedRequestPoolTypeMap
		{
			// CrewCentralisedRequestPoolTypeMapEntity is wired exactly like the others. Only the
			// type argument tells this data source apart from its neighbours.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestPoolTypeMapEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCentralisedRequestRequirementEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestRequirementEntity> CrewCentralisedRequestRequirement
		{
			// Each access creates the data source again, so a query built from an earlier read of
			// this property is not affected by a later reassignment of _contextToUse.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestRequirementEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewClientUserMapEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewClientUserMapEntity> CrewClientUserMap
		{
			// The adapter given to this data source is the same reference held in _adapterToUse
			// when the property is read. The getter makes no copy of it.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewClientUserMapEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCLVesCrewListAttributeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCLVesCrewListAttributeEntity> CrewCLVesCrewListAttribute
		{
			// The property name keeps the entity's own spelling, CrewCLVesCrewListAttribute,
			// because it must line up with the type argument CrewCLVesCrewListAttributeEntity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCLVesCrewListAttributeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCombinedExperienceRankMapEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCombinedExperienceRankMapEntity> CrewCombinedExperienceRankMap
		{
			// No validation happens here. Any error from bad arguments or an unusable adapter
			// would come from DataSource2 or from the later query, not from this getter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCombinedExperienceRankMapEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCommunicationTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCommunicationTypeEntity> CrewCommunicationType
		{
			// The four constructor arguments are the same objects used for every other entity type
			// here. Only the new ElementCreator is unique to this call.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCommunicationTypeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewCompatibilityEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCompatibilityEntity> CrewCompatibility
		{
			// Because DataSource2 is constructed per read, the cost of one read is one allocation
			// for the data source plus one for its ElementCreator.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCompatibilityEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactActionEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactActionEntity> CrewContactAction
		{
			// CrewContactAction begins a group of contact-related roots, along with detail,
			// history, reason, scheduled and type. Each yields its own entity set through the same
			// shared fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactActionEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactDetailEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactDetailEntity> CrewContactDetail
		{
			// The result is typed to CrewContactDetailEntity, so queries composed on it can only
			// reference that entity's members, checked at compile time.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactDetailEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactHistoryEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactHistoryEntity> CrewContactHistory
		{
			// _contextToUse goes to this data source as to all others, so entities fetched from
			// CrewContactHistory receive the same context object as those from other properties.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactHistoryEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactReasonEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactReasonEntity> CrewContactReason
		{
			// The getter has no parameters and no side effects beyond allocation. Reading it just
			// to inspect its type runs nothing against the data store.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactReasonEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactsScheduledEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactsScheduledEntity> CrewContactsScheduled
		{
			// CrewContactsScheduled keeps the plural Contacts of its entity name. The property
			// name matches the type argument CrewContactsScheduledEntity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactsScheduledEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContactTypeEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactTypeEntity> CrewContactType
		{
			// As with every property here, nothing is kept between reads. Code that holds on to
			// the returned data source keeps the field values it was built with.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactTypeEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractDetailEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractDetailEntity> CrewContractDetail
		{
			// CrewContractDetail starts the contract-related roots that run to the end of this
			// class, each built in the same way.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractDetailEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractFormFieldEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractFormFieldEntity> CrewContractFormField
		{
			// The form field entity and its mapping entity, on the next property, have separate
			// data sources. Linking them is done by a join in the query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractFormFieldEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractFormFieldMappingEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractFormFieldMappingEntity> CrewContractFormFieldMapping
		{
			// This data source gets the same _customFunctionMappings reference as the rest, so
			// function mappings do not differ between contract-related entities and others.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractFormFieldMappingEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractingCompanyEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractingCompanyEntity> CrewContractingCompany
		{
			// A fresh ElementCreator is supplied again here. The element creator is the one
			// argument that is never shared with another data source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractingCompanyEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractLogEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractLogEntity> CrewContractLog
		{
			// CrewContractLogEntity rows are reached only through queries composed on this object.
			// The getter does no filtering or ordering of its own.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractLogEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractServiceMapEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractServiceMapEntity> CrewContractServiceMap
		{
			// The adapter, element creator, mappings and context are passed in the same positions
			// as in every other getter, which keeps all the roots in this class alike.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractServiceMapEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrewContractSignatureStatusEntity type</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractSignatureStatusEntity> CrewContractSignatureStatus
		{
			// Like every property before it, this last getter builds a new DataSource2 for
			// CrewContractSignatureStatusEntity on each read, from the three fields as they stand
			// at that moment.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractSignatureStatusEntity>(_adapterToUse,	new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(),_customFunctionMappings, _contextToUse); }
		}
	}
}
