using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;	// used by the entity queryable properties.
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;	// used by the entity queryable properties.

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		#region Class Property Declarations
		/// <summary>Creates and returns a new DataSource2 object which targets the CRWSeafarerNotification Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CRWSeafarerNotificationEntity> CRWSeafarerNotification
		{
			// Each read of this property builds a fresh DataSource2, so two reads give two
			// separate query roots. Keep a local reference if one query must be composed in
			// several steps.
			get { return new DataSource2<CRWSeafarerNotificationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CRWSeafarerNotificationCategory Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CRWSeafarerNotificationCategoryEntity> CRWSeafarerNotificationCategory
		{
			// The four arguments here are the same for every entity source in this class. Only the
			// type argument varies, so a change to one getter's argument list should be made to
			// all of them.
			get { return new DataSource2<CRWSeafarerNotificationCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CRWSeafarerNotificationLog Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CRWSeafarerNotificationLogEntity> CRWSeafarerNotificationLog
		{
			// A new ElementCreator is built per source rather than shared, so a source never
			// reuses an element creator that an earlier query used.
			get { return new DataSource2<CRWSeafarerNotificationLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwseagullCmpTest Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwseagullCmpTestEntity> CrwseagullCmpTest
		{
			// The source is not a query result: nothing reaches the database until the LINQ
			// expression built on it is enumerated or a terminal operator such as First or Count
			// runs.
			get { return new DataSource2<CrwseagullCmpTestEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwSeagullCourse Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwSeagullCourseEntity> CrwSeagullCourse
		{
			// The source uses whatever adapter _adapterToUse holds at the moment of this read.
			// Reassigning that field afterwards does not move sources that already exist.
			get { return new DataSource2<CrwSeagullCourseEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwSeagullCourseMaster Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwSeagullCourseMasterEntity> CrwSeagullCourseMaster
		{
			// _customFunctionMappings is passed along so that method calls mapped there can be
			// translated inside queries on this entity. A call with no mapping cannot be turned
			// into SQL by that table.
			get { return new DataSource2<CrwSeagullCourseMasterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwseagullVesType Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwseagullVesTypeEntity> CrwseagullVesType
		{
			// _contextToUse is handed to every source, so entities fetched through different
			// properties of this class share the same fetch context.
			get { return new DataSource2<CrwseagullVesTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwTPAControl Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwTPAControlEntity> CrwTPAControl
		{
			// Queries from this source run on the adapter passed in, so they join any transaction
			// that adapter has open.
			get { return new DataSource2<CrwTPAControlEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwTravelCost Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwTravelCostEntity> CrwTravelCost
		{
			// The property name matches the entity name with the Entity suffix removed. Callers
			// reach each table by that name, so renaming the property breaks those callers even if
			// the entity type stays the same.
			get { return new DataSource2<CrwTravelCostEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwUserNotification Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwUserNotificationEntity> CrwUserNotification
		{
			// Composing Where, OrderBy or Select on this source yields a new query expression. The
			// DataSource2 object is not changed, so one source can seed several independent
			// queries.
			get { return new DataSource2<CrwUserNotificationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrwVesselDefaultStop Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwVesselDefaultStopEntity> CrwVesselDefaultStop
		{
			// Because the getter allocates on every read, a loop that reads the property once per
			// pass pays for that many DataSource2 and ElementCreator objects.
			get { return new DataSource2<CrwVesselDefaultStopEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the Crwwaiver Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrwwaiverEntity> Crwwaiver
		{
			// The property name is used exactly as the entity is named, including its casing.
			get { return new DataSource2<CrwwaiverEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the JSAAdditionalHazardAnswer Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<JSAAdditionalHazardAnswerEntity> JSAAdditionalHazardAnswer
		{
			// Joining this source with another property of this class in one query works because
			// both are built on the same adapter.
			get { return new DataSource2<JSAAdditionalHazardAnswerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the MSTEngineCategory Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<MSTEngineCategoryEntity> MSTEngineCategory
		{
			// The getter does no check on its inputs, so the source is created even when one of
			// the passed fields is null. Any failure would surface later, when the query runs.
			get { return new DataSource2<MSTEngineCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the PortExtenstion Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<PortExtenstionEntity> PortExtenstion
		{
			// The property name is used exactly as the entity is named.
			get { return new DataSource2<PortExtenstionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the PositionListAssumption Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<PositionListAssumptionEntity> PositionListAssumption
		{
			// Sources are built on demand, so adding an entity only requires another property in
			// this same pattern. No registration list needs to change.
			get { return new DataSource2<PositionListAssumptionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the PRLContractPayscaleMap Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<PRLContractPayscaleMapEntity> PRLContractPayscaleMap
		{
			// The return type is the concrete DataSource2 rather than IQueryable, so callers can
			// use its members as well as plain LINQ operators.
			get { return new DataSource2<PRLContractPayscaleMapEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the PrlPayScaleVesselMap Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<PrlPayScaleVesselMapEntity> PrlPayScaleVesselMap
		{
			// This getter uses the same shared adapter, mappings and context as the others in the
			// class.
			get { return new DataSource2<PrlPayScaleVesselMapEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the ScannedDocument Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<ScannedDocumentEntity> ScannedDocument
		{
			// Fetching this entity through the source returns entity objects built by the
			// ElementCreator created here.
			get { return new DataSource2<ScannedDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the ScannedDocumentGroup Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<ScannedDocumentGroupEntity> ScannedDocumentGroup
		{
			// Filters applied to this source are translated to SQL on the server. A predicate that
			// cannot be translated is not run in memory in its place.
			get { return new DataSource2<ScannedDocumentGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the ServerTemplateFileUploadLog Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<ServerTemplateFileUploadLogEntity> ServerTemplateFileUploadLog
		{
			// Each query on this source runs once per enumeration, so enumerating the same
			// IQueryable twice runs it twice.
			get { return new DataSource2<ServerTemplateFileUploadLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the ServerTemplatesFolderLocation Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<ServerTemplatesFolderLocationEntity> ServerTemplatesFolderLocation
		{
			// Like every property in this class, this one allocates a new source per read and
			// keeps no cache.
			get { return new DataSource2<ServerTemplatesFolderLocationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserCrewTracker Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserCrewTrackerEntity> UserCrewTracker
		{
			// The same four collaborators as every other getter are passed here. Changing the
			// constructor arguments for one entity alone would make its queries behave differently
			// from the rest.
			get { return new DataSource2<UserCrewTrackerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserCrewTrackerType Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserCrewTrackerTypeEntity> UserCrewTrackerType
		{
			// Queries that combine this entity with UserCrewTracker share one adapter and context,
			// since both properties pass the same fields.
			get { return new DataSource2<UserCrewTrackerTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserProfileType Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserProfileTypeEntity> UserProfileType
		{
			// The getter holds no state of its own, so reads from several threads create separate
			// sources. Any concurrency limits come from the shared adapter.
			get { return new DataSource2<UserProfileTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserTaskDocumentTracker Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserTaskDocumentTrackerEntity> UserTaskDocumentTracker
		{
			// The query root is created here. Any projection or paging is added by the caller
			// before enumeration.
			get { return new DataSource2<UserTaskDocumentTrackerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserTaskHistory Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserTaskHistoryEntity> UserTaskHistory
		{
			// Ordering is not applied by the source, so results come back in the database's order
			// unless the caller adds OrderBy.
			get { return new DataSource2<UserTaskHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserTaskTemplate Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserTaskTemplateEntity> UserTaskTemplate
		{
			// This getter follows the same pattern as the others, with a new source on every
			// access.
			get { return new DataSource2<UserTaskTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the UserTaskTemplateMap Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<UserTaskTemplateMapEntity> UserTaskTemplateMap
		{
			// Because every mapping-table source is built the same way, joins between
			// UserTaskTemplate and this entity go through a single adapter.
			get { return new DataSource2<UserTaskTemplateMapEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the VesselCrewConfiguration Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<VesselCrewConfigurationEntity> VesselCrewConfiguration
		{
			// A query with no filter on this source reads every row of the entity when it is
			// enumerated.
			get { return new DataSource2<VesselCrewConfigurationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the VesselOMTemplateMapping Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<VesselOMTemplateMappingEntity> VesselOMTemplateMapping
		{
			// The source is lazy, so building it costs no database round trip.
			get { return new DataSource2<VesselOMTemplateMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the ApsListItem Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<ApsListItemEntity> ApsListItem
		{
			// The property name is used as the entity is named.
			get { return new DataSource2<ApsListItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalAttributeLookup Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalAttributeLookupEntity> CrewAppraisalAttributeLookup
		{
			// Lookup entities use the same per-read source creation, with no cached list of
			// values.
			get { return new DataSource2<CrewAppraisalAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalComment Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalCommentEntity> CrewAppraisalComment
		{
			// Comments are fetched through the shared fetch context, like the other appraisal
			// sources.
			get { return new DataSource2<CrewAppraisalCommentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalFormMaintainer Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalFormMaintainerEntity> CrewAppraisalFormMaintainer
		{
			// All CrewAppraisal sources share one adapter, so a query joining several of them runs
			// as a single statement on that adapter.
			get { return new DataSource2<CrewAppraisalFormMaintainerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalFormMappedClient Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalFormMappedClientEntity> CrewAppraisalFormMappedClient
		{
			get { return new DataSource2<CrewAppraisalFormMappedClientEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalItemDetail Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalItemDetailEntity> CrewAppraisalItemDetail
		{
			get { return new DataSource2<CrewAppraisalItemDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalItemHeader Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalItemHeaderEntity> CrewAppraisalItemHeader
		{
			// Header and detail sources are separate roots. Relating them needs an explicit join
			// or a navigation in the query.
			get { return new DataSource2<CrewAppraisalItemHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalItemRank Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalItemRankEntity> CrewAppraisalItemRank
		{
			get { return new DataSource2<CrewAppraisalItemRankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalQuestionAnswerDetail Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalQuestionAnswerDetailEntity> CrewAppraisalQuestionAnswerDetail
		{
			get { return new DataSource2<CrewAppraisalQuestionAnswerDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalQuestionAnswerList Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalQuestionAnswerListEntity> CrewAppraisalQuestionAnswerList
		{
			get { return new DataSource2<CrewAppraisalQuestionAnswerListEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalQuestionAnswerListLibrary Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalQuestionAnswerListLibraryEntity> CrewAppraisalQuestionAnswerListLibrary
		{
			// This source, like every other one in this class, is built with the shared context.
			get { return new DataSource2<CrewAppraisalQuestionAnswerListLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalQuestionMapping Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalQuestionMappingEntity> CrewAppraisalQuestionMapping
		{
			get { return new DataSource2<CrewAppraisalQuestionMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalQuestionnaireLibrary Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalQuestionnaireLibraryEntity> CrewAppraisalQuestionnaireLibrary
		{
			get { return new DataSource2<CrewAppraisalQuestionnaireLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalReason Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalReasonEntity> CrewAppraisalReason
		{
			get { return new DataSource2<CrewAppraisalReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewAppraisalScale Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewAppraisalScaleEntity> CrewAppraisalScale
		{
			get { return new DataSource2<CrewAppraisalScaleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CrewTempDoc Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CrewTempDocEntity> CrewTempDoc
		{
			// The source for temporary documents is built the same way as the rest, with a new
			// instance per read.
			get { return new DataSource2<CrewTempDocEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		/// <summary>Creates and returns a new DataSource2 object which targets the CRWOBAccountDetail Entity, used to build Linq queries. It is executed directly using LLBLGen Pro code. </summary>
		public DataSource2<CRWOBAccountDetailEntity> CRWOBAccountDetail
		{
			// This is the last entity source in the region. New entities are added here following
			// the same four-argument constructor.
			get { return new DataSource2<CRWOBAccountDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}
		}

		#endregion
	}
}
