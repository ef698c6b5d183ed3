/*
 * Gives callers one LINQ query root per entity type, so they can write LINQ queries against these
 * entity sets through LLBLGen Pro. Each property getter builds a new DataSource2 for its entity
 * type. It passes in three fields of this partial class (the adapter, the custom function mappings
 * and the context) plus a new ElementCreator. As a result, every root taken from one LinqMetaData
 * object works through that object's adapter and context. Reading a property runs no query; the
 * database is reached only when a query built on the returned source is enumerated or executed.
 * The getter reads the three fields at the moment of access, so they must hold their intended
 * values before a property is used.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>For using with Linq</summary>
	public partial class LinqMetaData: SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Gets the datasource for the RiskAssessmentHazardsEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentHazardsEntity> RiskAssessmentHazards
		{
			// There is no backing field, so each read returns a new source object. Two reads of
			// RiskAssessmentHazards give separate query roots, but both are built from the same
			// adapter, mappings and context.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentHazardsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentRiskTypesEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentRiskTypesEntity> RiskAssessmentRiskTypes
		{
			// Only the type argument differs from the neighbouring properties; it alone decides
			// which entity type a query started here will return.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentRiskTypesEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentVesselEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselEntity> RiskAssessmentVessel
		{
			// A new ElementCreator is made on every read; the LINQ provider uses it to obtain the
			// factories that create RiskAssessmentVesselEntity objects from fetched rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentVesselBookmarkEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselBookmarkEntity> RiskAssessmentVesselBookmark
		{
			// No SQL runs here; a query on this source runs only once the source, or an expression
			// built on it, is enumerated or executed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselBookmarkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentVesselChecklistEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselChecklistEntity> RiskAssessmentVesselChecklist
		{
			// _customFunctionMappings is handed through unchanged, so method calls inside a query
			// on this source are translated with the same mappings as on every other source of
			// this object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselChecklistEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentVesselChecklistCrewEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrew
		{
			// _contextToUse goes to the source as it stands, so entities fetched here are handled
			// with the same context as those fetched through the other properties of this
			// instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselChecklistCrewEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RiskAssessmentVesselReviewEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselReviewEntity> RiskAssessmentVesselReview
		{
			// _adapterToUse is the adapter that will execute the query; fetching from this source
			// therefore depends on that field being set before the query runs.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RiskAssessmentVesselReviewEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiClientUserAccessRightEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserAccessRightEntity> ApiClientUserAccessRight
		{
			// Storing the result in a local variable and reusing it avoids creating another source
			// and ElementCreator on each access; the query behaves the same either way.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserAccessRightEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiAuthorizationCodeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiAuthorizationCodeEntity> ApiAuthorizationCode
		{
			// Since the source is created per read, filters added to one query on
			// ApiAuthorizationCode do not carry over to a later read of the property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiAuthorizationCodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiClientEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientEntity> ApiClient
		{
			// The getter takes no arguments and has no branches, so it cannot pick a different
			// adapter or context per call; changing those means changing the fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiClientUserEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserEntity> ApiClientUser
		{
			// Each call allocates two objects, the DataSource2 and the ElementCreator; reading the
			// property inside a loop repeats that allocation every pass.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiClientUserAccessCodeLogEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserAccessCodeLogEntity> ApiClientUserAccessCodeLog
		{
			// Queries composed from this source and another property of the same instance share
			// _adapterToUse, so both parts are executed through one adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserAccessCodeLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiClientUserRoleEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserRoleEntity> ApiClientUserRole
		{
			// The source only records the expression tree; nothing in the getter checks whether
			// the entity type has rows or whether the fields are set.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiClientUserRoleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiCredentialCacheEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiCredentialCacheEntity> ApiCredentialCache
		{
			// Like every property here, the getter is pure construction and keeps no state of its
			// own, so reads from different threads do not interfere within this getter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiCredentialCacheEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ApiRefreshTokenEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiRefreshTokenEntity> ApiRefreshToken
		{
			// Reading the property twice and comparing the results gives two distinct objects,
			// because each read constructs a new DataSource2.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ApiRefreshTokenEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ControlRolePermissionEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ControlRolePermissionEntity> ControlRolePermission
		{
			// The argument order is fixed: adapter, element creator, function mappings, context;
			// every property in the class passes them in this order.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ControlRolePermissionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the GroupSecurityProfileEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<GroupSecurityProfileEntity> GroupSecurityProfile
		{
			// A query started here and materialized returns GroupSecurityProfileEntity objects
			// made through the factories the new ElementCreator supplies.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<GroupSecurityProfileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ModuleEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ModuleEntity> Module
		{
			// Callers typically write LINQ query clauses against this property; these are applied
			// to the returned source and executed through _adapterToUse.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ModuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ModuleRolePermissionEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ModuleRolePermissionEntity> ModuleRolePermission
		{
			// Because _contextToUse is read at call time, replacing that field affects sources
			// obtained afterwards, but sources already handed out were built with the value
			// current when they were read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ModuleRolePermissionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the RoleEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RoleEntity> Role
		{
			// The returned object is a typed query root, so the compiler checks predicates and
			// projections against RoleEntity members.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<RoleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecMenuEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuEntity> SecMenu
		{
			// Only the entity type ties this property to its data; the source has no per-property
			// filter, so a query here starts from all SecMenuEntity rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecMenuNavigationTypeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuNavigationTypeEntity> SecMenuNavigationType
		{
			// Any restriction on which rows are read must be written by the caller into the query,
			// since this source adds none of its own.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuNavigationTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecMenuRoleRightEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuRoleRightEntity> SecMenuRoleRight
		{
			// The same _customFunctionMappings instance is passed to every source, so mappings
			// added to it apply to all of this object's properties alike.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecMenuRoleRightEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecRoleCrwRankMappingEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecRoleCrwRankMappingEntity> SecRoleCrwRankMapping
		{
			// Each read builds its own ElementCreator rather than sharing one, so no creator state
			// is carried from one query to the next.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecRoleCrwRankMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecuredControlEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecuredControlEntity> SecuredControl
		{
			// Reading this property has no side effect on the adapter or the context; effects
			// happen only when a query on the source is executed.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecuredControlEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the SecuredUserRoleEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecuredUserRoleEntity> SecuredUserRole
		{
			// Execution errors, such as a query the provider cannot translate, appear when the
			// query is enumerated, not when this property is read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<SecuredUserRoleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserSecurityProfileEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserSecurityProfileEntity> UserSecurityProfile
		{
			// A query rooted here can be further narrowed, projected or ordered before execution;
			// all of that stays deferred until enumeration.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserSecurityProfileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskAdditionalDataEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskAdditionalDataEntity> UserTaskAdditionalData
		{
			// As with the other properties, a caller holding a reference to the returned source
			// can start several queries from it, each executed separately.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskAdditionalDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskDataTypeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDataTypeEntity> UserTaskDataType
		{
			// The type argument fixes the element type of the query, so a projection is needed to
			// return anything other than UserTaskDataTypeEntity objects.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDataTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskDetailEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDetailEntity> UserTaskDetail
		{
			// The getter gives the same result shape as its neighbours; the only thing that varies
			// from one property to the next is the entity type parameter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskDocAdditionalDataEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDocAdditionalDataEntity> UserTaskDocAdditionalData
		{
			// Whatever _adapterToUse holds when this query is later executed handles the database
			// work; the source itself performs no I/O.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDocAdditionalDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskDocMasterEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDocMasterEntity> UserTaskDocMaster
		{
			// A query over this source that is enumerated twice runs twice, because the source
			// does not cache fetched rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskDocMasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskNoteEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskNoteEntity> UserTaskNote
		{
			// Adding a property for another entity means copying this getter and changing only the
			// two type arguments and the names.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskNoteEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskRecipientEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskRecipientEntity> UserTaskRecipient
		{
			// The same four inputs are reused on each read, so sources from this property and from
			// UserTaskNote can take part in one combined query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskRecipientEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskResponseDataEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskResponseDataEntity> UserTaskResponseData
		{
			// Since the getter holds no lock and keeps no field, it never blocks; any contention
			// arises only when the adapter runs the query.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskResponseDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskTypeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeEntity> UserTaskType
		{
			// The source returned here carries _contextToUse, so entities fetched through it are
			// handled with the same context as the other properties of this instance.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskTypeAdditionalDataEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeAdditionalDataEntity> UserTaskTypeAdditionalData
		{
			// No argument is validated here; the values of the four inputs are passed straight
			// into the DataSource2 constructor.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeAdditionalDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskTypeRelationshipEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeRelationshipEntity> UserTaskTypeRelationship
		{
			// The query root is created lazily on each access rather than when LinqMetaData is
			// built, so unused properties cost nothing.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskTypeRelationshipEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the UserTaskValidationEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskValidationEntity> UserTaskValidation
		{
			// The returned source is what LINQ operators such as Where and Select are applied to;
			// their translation uses the shared function mappings.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<UserTaskValidationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the AutoLogAis123Entity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<AutoLogAis123Entity> AutoLogAis123
		{
			// The type name ends in digits, but the getter treats it like any other entity: only
			// the type argument changes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<AutoLogAis123Entity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the AutoLogInemoextremeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<AutoLogInemoextremeEntity> AutoLogInemoextreme
		{
			// The element creator built here is the one that produces AutoLogInemoextremeEntity
			// instances when this query is materialized.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<AutoLogInemoextremeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CertificateAssociationEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CertificateAssociationEntity> CertificateAssociation
		{
			// Because each read gives a new root, holding one source and reusing it keeps related
			// queries on a single object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CertificateAssociationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CertificateAssociationTypeEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CertificateAssociationTypeEntity> CertificateAssociationType
		{
			// Queries over CertificateAssociationType run through the same adapter as those over
			// CertificateAssociation, since both getters pass _adapterToUse.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CertificateAssociationTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CharterEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CharterEntity> Charter
		{
			// The property is read-only; callers cannot replace the source, only build queries on
			// the one the getter returns.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CharterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ClassificationControlActivityEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ClassificationControlActivityEntity> ClassificationControlActivity
		{
			// Any ordering of results must come from the query itself; the source imposes none.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ClassificationControlActivityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the ClientPortfolioEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ClientPortfolioEntity> ClientPortfolio
		{
			// If the context field is changed between two reads, the two resulting sources use
			// different contexts.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<ClientPortfolioEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrwEthnicGroupEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwEthnicGroupEntity> CrwEthnicGroup
		{
			// The four constructor inputs never change between properties, so the entity set is
			// chosen only by the type argument CrwEthnicGroupEntity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwEthnicGroupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrwMergeStatusEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwMergeStatusEntity> CrwMergeStatus
		{
			// Nothing is fetched on access; reading CrwMergeStatus is cheap apart from the two
			// allocations.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwMergeStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the datasource for the CrwReEmployStatusEntity instances</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwReEmployStatusEntity> CrwReEmployStatus
		{
			// Being the last property changes nothing: it follows the same construction, with its
			// own type argument and a new ElementCreator.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<CrwReEmployStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
