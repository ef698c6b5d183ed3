/*
 * Represents one CrewPool row for the LLBLGen Pro adapter runtime, with thirteen scalar fields
 * read and written by field index and keyed by the string CplId, plus twenty-five one-to-many
 * child collections created on first use. The runtime reaches the collections by navigator name.
 * String switches map each name to its collection for prefetch loading, relation lookup, adding
 * and removing, and the serialization keys, queue order and MemberNames constants must stay in
 * step with those switches. Before each save, OnBeforeEntitySave stamps audit fields, runs
 * ValidateThis and throws on any recorded error. For a new entity whose string key is still null,
 * it then asks a service-located generator for a key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPool'.<br/><br/></summary>
	[Serializable]
	public class CrewPoolEntity : CommonEntityBase
		{
		/// <summary>
		/// Each of the twenty-five collection fields stays null until one of three things happens:
		/// its public property is first read (which creates it through
		/// GetOrCreateEntityCollection), deserialization assigns it, or
		/// GetFromMemberEntityCollectionsQueue fills it. Code that reads the fields directly, such
		/// as GetObjectData, HasPopulatedMemberEntityCollections, AddToMemberEntityCollectionsQueue
		/// and GetRelatedData, must therefore expect null.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity> _crewCentralisedRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity> _crewCentralisedRequestPoolTypeMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> _crewHOBReportRules;
		/// <summary>
		/// Four collections hold the same CrewPersonalDetailEntity type and differ only in which
		/// child column points at this pool's CplId: CplIdPlan, CplIdCmp, CplIdRecruiter and CplId,
		/// as GetRelationsForField and the GetRelationInfo methods show. One person row can
		/// therefore appear in several of them at once.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails__;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetail;
		/// <summary>
		/// Same pattern for vessel rules: the plain collection follows the child's CplId column,
		/// while the underscore variant follows CplIdRecruitment.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity> _crewPoolNatMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> _crewPoolVesBerthUserAssignments;
		/// <summary>
		/// CrewRequirements follows the child's CplId column, and CrewRequirementsRecruitment
		/// follows ReqCplIdRecruitment on the same requirement type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> _crewRequirementsRecruitment;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> _crewServiceDetailExtensions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity> _crewServiceTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity> _crewTravelMains;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> _cRWDocVerificationTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> _crwHobReports;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity> _crwrecruitmentTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity> _crwRequirementRecCellMaps;
		/// <summary>
		/// Both hold CrwTPAControlEntity. CrwTPAControls follows CplIdMobilise, and CrwTpacontrols1
		/// follows CplIdPlan.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> _crwTPAControls;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> _crwTpacontrols1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> _vesselCrewConfigurations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity> _userTaskDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
		/// <summary>
		/// Type-wide custom property table, filled once by the static constructor and shared by
		/// every instance through CustomProperties and CustomPropertiesOfType.
		/// SetupCustomPropertyHashtables adds no entries to it.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom property tables keyed by field name. SetupCustomPropertyHashtables
		/// gives each of the thirteen scalar fields its own empty inner dictionary, so a lookup by
		/// any of those names finds an entry rather than failing.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity. It starts false and changes only through the
		/// IsValidEntity setter, which ValidateThis calls on every run.
		/// </summary>
		private bool _isValid;
		#region Class Constructors
		/// <summary>
		/// Runs once per type before the first instance is built or a static member is used, so the
		/// static property tables exist before CustomProperties or FieldsCustomProperties is read.
		/// </summary>
		static CrewPoolEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule delegate that returns an error text, or null or empty when
		/// the field passes. ValidateThis walks this dictionary on every call, and each instance
		/// gets its own dictionary.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewPoolEntity"/> class.</summary>
		public CrewPoolEntity():base("CrewPoolEntity")
		{
			// InitClassEmpty receives no fields here, so it creates a fresh field set and the
			// entity starts as new with every value unset.
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPoolEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPoolEntity(IEntityFields2 fields):base("CrewPoolEntity")
		{
			// Passing an existing fields object reuses it instead of creating one. A null argument
			// still falls back to CreateFields through the ?? in InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPoolEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPoolEntity</param>
		public CrewPoolEntity(IValidator validator):base("CrewPoolEntity")
		{
			// Only the validator is supplied; the fields are created fresh.
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPoolEntity"/> class.</summary>
		/// <param name="cplId">PK value for CrewPool which data should be fetched into this CrewPool object</param>
		public CrewPoolEntity(System.String cplId):base("CrewPoolEntity")
		{
			// The fields must exist before the key is assigned, because the CplId setter writes
			// through SetValue into the field set that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// Only sets the key value; no database read happens here, so the other fields stay
			// unset until an adapter fetch fills them. Because the key is no longer null,
			// OnBeforeEntitySave will not generate a key for this entity.
			this.CplId = cplId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPoolEntity"/> class.</summary>
		/// <param name="cplId">PK value for CrewPool which data should be fetched into this CrewPool object</param>
		/// <param name="validator">The custom validator object for this CrewPoolEntity</param>
		public CrewPoolEntity(System.String cplId, IValidator validator):base("CrewPoolEntity")
		{
			// Same order as the single-argument key constructor, with the custom validator stored
			// before the key is set.
			InitClassEmpty(validator, null);
			this.CplId = cplId;
		}
		
		/// <summary>Protected constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewPoolEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not written under named keys, because
			// GetObjectData skips them under the same test, so reading them here would fail. Both
			// sides must keep using the identical condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key string must equal the one GetObjectData wrote. A collection written as
				// null (empty, or its entity marked for deletion) comes back as a null field, and
				// the property getter then creates an empty collection on first read.
				_crewCentralisedRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>)info.GetValue("_crewCentralisedRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>));
				_crewCentralisedRequestPoolTypeMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity>)info.GetValue("_crewCentralisedRequestPoolTypeMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity>));
				_crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>)info.GetValue("_crewHOBReportRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>));
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				_crewPlanningPoolVesselRules_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				_crewPoolNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity>)info.GetValue("_crewPoolNatMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity>));
				_crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)info.GetValue("_crewPoolVesBerthUserAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>));
				_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
				_crewRequirementsRecruitment = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirementsRecruitment", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
				_crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>));
				_crewServiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>)info.GetValue("_crewServiceTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>));
				_crewTravelMains = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>));
				_cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>)info.GetValue("_cRWDocVerificationTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>));
				_crwHobReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>)info.GetValue("_crwHobReports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>));
				_crwrecruitmentTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>)info.GetValue("_crwrecruitmentTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>));
				_crwRequirementRecCellMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity>)info.GetValue("_crwRequirementRecCellMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity>));
				_crwTPAControls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>)info.GetValue("_crwTPAControls", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>));
				_crwTpacontrols1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>)info.GetValue("_crwTpacontrols1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>));
				_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)info.GetValue("_vesselCrewConfigurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>));
				_userTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>)info.GetValue("_userTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>));
				_userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>)info.GetValue("_userTaskRecipients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>));

				// Called only after every collection has been restored, so the base fix-up works
				// on the complete object.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch logic passes the navigator name and one fetched child. The matching case
			// casts the child and appends it to the collection, creating the collection on first
			// use through the property getter. A child of the wrong type throws
			// InvalidCastException at the cast.
			switch(propertyName)
			{
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)entity);
					break;
				case "CrewCentralisedRequestPoolTypeMaps":
					this.CrewCentralisedRequestPoolTypeMaps.Add((CrewCentralisedRequestPoolTypeMapEntity)entity);
					break;
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				// The underscore suffixes are distinct navigator names. "CrewPersonalDetails_"
				// targets the CplIdCmp collection, and "CrewPersonalDetails__" the CplIdRecruiter
				// one.
				case "CrewPersonalDetails_":
					this.CrewPersonalDetails_.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPersonalDetails__":
					this.CrewPersonalDetails__.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules_":
					this.CrewPlanningPoolVesselRules_.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewPoolNatMaps":
					this.CrewPoolNatMaps.Add((CrewPoolNatMapEntity)entity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewRequirementsRecruitment":
					this.CrewRequirementsRecruitment.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)entity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)entity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)entity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)entity);
					break;
				case "CrwRequirementRecCellMaps":
					this.CrwRequirementRecCellMaps.Add((CrwRequirementRecCellMapEntity)entity);
					break;
				case "CrwTPAControls":
					this.CrwTPAControls.Add((CrwTPAControlEntity)entity);
					break;
				case "CrwTpacontrols1":
					this.CrwTpacontrols1.Add((CrwTPAControlEntity)entity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)entity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				// Names without a case here are passed to the OnSetRelatedEntityProperty hook
				// rather than dropped.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns the RelationCollection for the navigator identified by the passed in FieldName.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance entry point used by the runtime. The static version below also serves the
			// prefetch path getters.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the RelationCollection for the navigator identified by the passed in FieldName</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may add to it freely. An unknown
			// field name returns it empty.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewCentralisedRequests":
					// Relations is a static property that builds a new CrewPoolRelations on each
					// read, so every case allocates one.
					toReturn.Add(Relations.CrewCentralisedRequestEntityUsingCplId);
					break;
				case "CrewCentralisedRequestPoolTypeMaps":
					toReturn.Add(Relations.CrewCentralisedRequestPoolTypeMapEntityUsingCplId);
					break;
				case "CrewHOBReportRules":
					toReturn.Add(Relations.CrewHOBReportRuleEntityUsingCplId);
					break;
				case "CrewPersonalDetails":
					// Field name and relation must agree with the GetRelationInfo methods:
					// CrewPersonalDetails uses CplIdPlan in both. A mismatch would make prefetch
					// loading and bucket fetches return different rows.
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCplIdPlan);
					break;
				case "CrewPersonalDetails_":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCplIdCmp);
					break;
				case "CrewPersonalDetails__":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCplIdRecruiter);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCplId);
					break;
				case "CrewPlanningPoolVesselRules":
					toReturn.Add(Relations.CrewPlanningPoolVesselRuleEntityUsingCplId);
					break;
				case "CrewPlanningPoolVesselRules_":
					toReturn.Add(Relations.CrewPlanningPoolVesselRuleEntityUsingCplIdRecruitment);
					break;
				case "CrewPoolNatMaps":
					toReturn.Add(Relations.CrewPoolNatMapEntityUsingCplId);
					break;
				case "CrewPoolVesBerthUserAssignments":
					toReturn.Add(Relations.CrewPoolVesBerthUserAssignmentEntityUsingCplId);
					break;
				case "CrewRequirements":
					toReturn.Add(Relations.CrewRequirementEntityUsingCplId);
					break;
				case "CrewRequirementsRecruitment":
					toReturn.Add(Relations.CrewRequirementEntityUsingReqCplIdRecruitment);
					break;
				case "CrewServiceDetailExtensions":
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingCplId);
					break;
				case "CrewServiceTrackings":
					toReturn.Add(Relations.CrewServiceTrackingEntityUsingCplIdImpacted);
					break;
				case "CrewTravelMains":
					// CrewTravelMains, and VesselCrewConfigurations below, join on a travel
					// cluster column (TriTravelCluster, VecTravelClusterId) compared with this
					// pool's CplId, not on a column named CplId.
					toReturn.Add(Relations.CrewTravelMainEntityUsingTriTravelCluster);
					break;
				case "CRWDocVerificationTrackers":
					toReturn.Add(Relations.CRWDocVerificationTrackerEntityUsingCplId);
					break;
				case "CrwHobReports":
					toReturn.Add(Relations.CrwHobReportEntityUsingCplId);
					break;
				case "CrwrecruitmentTrackings":
					toReturn.Add(Relations.CrwrecruitmentTrackingEntityUsingCplIdRecruiter);
					break;
				case "CrwRequirementRecCellMaps":
					toReturn.Add(Relations.CrwRequirementRecCellMapEntityUsingCplIdRecruitment);
					break;
				case "CrwTPAControls":
					toReturn.Add(Relations.CrwTPAControlEntityUsingCplIdMobilise);
					break;
				case "CrwTpacontrols1":
					toReturn.Add(Relations.CrwTPAControlEntityUsingCplIdPlan);
					break;
				case "VesselCrewConfigurations":
					toReturn.Add(Relations.VesselCrewConfigurationEntityUsingVecTravelClusterId);
					break;
				case "UserTaskDetails":
					toReturn.Add(Relations.UserTaskDetailEntityUsingCplId);
					break;
				case "UserTaskRecipients":
					toReturn.Add(Relations.UserTaskRecipientEntityUsingCplId);
					break;
				// An unknown name returns an empty collection, and the [0] index in a prefetch
				// getter would then throw. Every prefetch name therefore needs a case here.
				default:
					break;
			}
			return toReturn;
		}
		
		
		/// <summary>Checks whether the relation mapped by the passed property name is a one way / single sided relation. If the relation is one sided, it will return true</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Both branches leave the count at zero, so this entity declares no one-way relation
			// of its own and the answer always comes from the base implementation.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty there is no default branch, so an unknown name is
			// ignored without any hook call. A wrong entity type still throws on the cast.
			switch(fieldName)
			{
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)relatedEntity);
					break;
				case "CrewCentralisedRequestPoolTypeMaps":
					this.CrewCentralisedRequestPoolTypeMaps.Add((CrewCentralisedRequestPoolTypeMapEntity)relatedEntity);
					break;
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails_":
					this.CrewPersonalDetails_.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetails__":
					this.CrewPersonalDetails__.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules_":
					this.CrewPlanningPoolVesselRules_.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewPoolNatMaps":
					this.CrewPoolNatMaps.Add((CrewPoolNatMapEntity)relatedEntity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewRequirementsRecruitment":
					this.CrewRequirementsRecruitment.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)relatedEntity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)relatedEntity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)relatedEntity);
					break;
				case "CrwRequirementRecCellMaps":
					this.CrwRequirementRecCellMaps.Add((CrwRequirementRecCellMapEntity)relatedEntity);
					break;
				case "CrwTPAControls":
					this.CrwTPAControls.Add((CrwTPAControlEntity)relatedEntity);
					break;
				case "CrwTpacontrols1":
					this.CrwTpacontrols1.Add((CrwTPAControlEntity)relatedEntity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)relatedEntity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldName specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal is handed to the base together with the signal flag. Reading the property
			// here creates an empty collection if none existed, so removing from a navigator never
			// read before works on an empty collection rather than on null.
			switch(fieldName)
			{
				case "CrewCentralisedRequests":
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCentralisedRequestPoolTypeMaps":
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequestPoolTypeMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewHOBReportRules":
					base.PerformRelatedEntityRemoval(this.CrewHOBReportRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails_":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails__":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetail":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules_":
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPoolNatMaps":
					base.PerformRelatedEntityRemoval(this.CrewPoolNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPoolVesBerthUserAssignments":
					base.PerformRelatedEntityRemoval(this.CrewPoolVesBerthUserAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirementsRecruitment":
					base.PerformRelatedEntityRemoval(this.CrewRequirementsRecruitment, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailExtensions":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceTrackings":
					base.PerformRelatedEntityRemoval(this.CrewServiceTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelMains":
					base.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWDocVerificationTrackers":
					base.PerformRelatedEntityRemoval(this.CRWDocVerificationTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwHobReports":
					base.PerformRelatedEntityRemoval(this.CrwHobReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwrecruitmentTrackings":
					base.PerformRelatedEntityRemoval(this.CrwrecruitmentTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwRequirementRecCellMaps":
					base.PerformRelatedEntityRemoval(this.CrwRequirementRecCellMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTPAControls":
					base.PerformRelatedEntityRemoval(this.CrwTPAControls, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwTpacontrols1":
					base.PerformRelatedEntityRemoval(this.CrwTpacontrols1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCrewConfigurations":
					base.PerformRelatedEntityRemoval(this.VesselCrewConfigurations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDetails":
					base.PerformRelatedEntityRemoval(this.UserTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					base.PerformRelatedEntityRemoval(this.UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity has dependent entities and if so it gets all the entities that depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The pool holds only one-to-many collections and no reference to a single parent
			// entity. It has nothing to return here, and its children are reached through
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has dependent entities and if so it adds them to this entity's DependentEntities collection</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// One-to-many children are supplied through GetMemberEntityCollections, not here, so
			// this list is also empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections held by this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Goes through the properties, not the fields, so calling this creates every
			// collection that was still null. Afterwards HasPopulatedMemberEntityCollections
			// returns true even if all twenty-five collections are empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewCentralisedRequests);
			toReturn.Add(this.CrewCentralisedRequestPoolTypeMaps);
			toReturn.Add(this.CrewHOBReportRules);
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewPersonalDetails_);
			toReturn.Add(this.CrewPersonalDetails__);
			toReturn.Add(this.CrewPersonalDetail);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewPlanningPoolVesselRules_);
			toReturn.Add(this.CrewPoolNatMaps);
			toReturn.Add(this.CrewPoolVesBerthUserAssignments);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewRequirementsRecruitment);
			toReturn.Add(this.CrewServiceDetailExtensions);
			toReturn.Add(this.CrewServiceTrackings);
			toReturn.Add(this.CrewTravelMains);
			toReturn.Add(this.CRWDocVerificationTrackers);
			toReturn.Add(this.CrwHobReports);
			toReturn.Add(this.CrwrecruitmentTrackings);
			toReturn.Add(this.CrwRequirementRecCellMaps);
			toReturn.Add(this.CrwTPAControls);
			toReturn.Add(this.CrwTpacontrols1);
			toReturn.Add(this.VesselCrewConfigurations);
			toReturn.Add(this.UserTaskDetails);
			toReturn.Add(this.UserTaskRecipients);
			
			// The list holds one entry per navigator, in field declaration order, and never
			// contains null because each property getter creates its collection.
			return toReturn;
		}

		/// <summary>Serializes the related entity collections unless fast serialization is used; empty collections and entities marked for deletion store null.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Same test as the deserialization constructor. With Fast optimization only the base
			// call below writes data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Worked case: a collection that is null or has Count 0 is written as null, and
				// every collection is written as null when the entity is MarkedForDeletion. A
				// collection holding three children on a live entity is written whole. On reading
				// back, null becomes a null field.
				info.AddValue("_crewCentralisedRequests", ((_crewCentralisedRequests != null) && (_crewCentralisedRequests.Count > 0) && !this.MarkedForDeletion) ? _crewCentralisedRequests : null);
				info.AddValue("_crewCentralisedRequestPoolTypeMaps", ((_crewCentralisedRequestPoolTypeMaps != null) && (_crewCentralisedRequestPoolTypeMaps.Count > 0) && !this.MarkedForDeletion) ? _crewCentralisedRequestPoolTypeMaps : null);
				info.AddValue("_crewHOBReportRules", ((_crewHOBReportRules != null) && (_crewHOBReportRules.Count > 0) && !this.MarkedForDeletion) ? _crewHOBReportRules : null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails != null) && (_crewPersonalDetails.Count > 0) && !this.MarkedForDeletion) ? _crewPersonalDetails : null);
				info.AddValue("_crewPersonalDetails_", ((_crewPersonalDetails_ != null) && (_crewPersonalDetails_.Count > 0) && !this.MarkedForDeletion) ? _crewPersonalDetails_ : null);
				info.AddValue("_crewPersonalDetails__", ((_crewPersonalDetails__ != null) && (_crewPersonalDetails__.Count > 0) && !this.MarkedForDeletion) ? _crewPersonalDetails__ : null);
				info.AddValue("_crewPersonalDetail", ((_crewPersonalDetail != null) && (_crewPersonalDetail.Count > 0) && !this.MarkedForDeletion) ? _crewPersonalDetail : null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules != null) && (_crewPlanningPoolVesselRules.Count > 0) && !this.MarkedForDeletion) ? _crewPlanningPoolVesselRules : null);
				info.AddValue("_crewPlanningPoolVesselRules_", ((_crewPlanningPoolVesselRules_ != null) && (_crewPlanningPoolVesselRules_.Count > 0) && !this.MarkedForDeletion) ? _crewPlanningPoolVesselRules_ : null);
				info.AddValue("_crewPoolNatMaps", ((_crewPoolNatMaps != null) && (_crewPoolNatMaps.Count > 0) && !this.MarkedForDeletion) ? _crewPoolNatMaps : null);
				info.AddValue("_crewPoolVesBerthUserAssignments", ((_crewPoolVesBerthUserAssignments != null) && (_crewPoolVesBerthUserAssignments.Count > 0) && !this.MarkedForDeletion) ? _crewPoolVesBerthUserAssignments : null);
				info.AddValue("_crewRequirements", ((_crewRequirements != null) && (_crewRequirements.Count > 0) && !this.MarkedForDeletion) ? _crewRequirements : null);
				info.AddValue("_crewRequirementsRecruitment", ((_crewRequirementsRecruitment != null) && (_crewRequirementsRecruitment.Count > 0) && !this.MarkedForDeletion) ? _crewRequirementsRecruitment : null);
				info.AddValue("_crewServiceDetailExtensions", ((_crewServiceDetailExtensions != null) && (_crewServiceDetailExtensions.Count > 0) && !this.MarkedForDeletion) ? _crewServiceDetailExtensions : null);
				info.AddValue("_crewServiceTrackings", ((_crewServiceTrackings != null) && (_crewServiceTrackings.Count > 0) && !this.MarkedForDeletion) ? _crewServiceTrackings : null);
				info.AddValue("_crewTravelMains", ((_crewTravelMains != null) && (_crewTravelMains.Count > 0) && !this.MarkedForDeletion) ? _crewTravelMains : null);
				info.AddValue("_cRWDocVerificationTrackers", ((_cRWDocVerificationTrackers != null) && (_cRWDocVerificationTrackers.Count > 0) && !this.MarkedForDeletion) ? _cRWDocVerificationTrackers : null);
				info.AddValue("_crwHobReports", ((_crwHobReports != null) && (_crwHobReports.Count > 0) && !this.MarkedForDeletion) ? _crwHobReports : null);
				info.AddValue("_crwrecruitmentTrackings", ((_crwrecruitmentTrackings != null) && (_crwrecruitmentTrackings.Count > 0) && !this.MarkedForDeletion) ? _crwrecruitmentTrackings : null);
				info.AddValue("_crwRequirementRecCellMaps", ((_crwRequirementRecCellMaps != null) && (_crwRequirementRecCellMaps.Count > 0) && !this.MarkedForDeletion) ? _crwRequirementRecCellMaps : null);
				info.AddValue("_crwTPAControls", ((_crwTPAControls != null) && (_crwTPAControls.Count > 0) && !this.MarkedForDeletion) ? _crwTPAControls : null);
				info.AddValue("_crwTpacontrols1", ((_crwTpacontrols1 != null) && (_crwTpacontrols1.Count > 0) && !this.MarkedForDeletion) ? _crwTpacontrols1 : null);
				info.AddValue("_vesselCrewConfigurations", ((_vesselCrewConfigurations != null) && (_vesselCrewConfigurations.Count > 0) && !this.MarkedForDeletion) ? _vesselCrewConfigurations : null);
				info.AddValue("_userTaskDetails", ((_userTaskDetails != null) && (_userTaskDetails.Count > 0) && !this.MarkedForDeletion) ? _userTaskDetails : null);
				info.AddValue("_userTaskRecipients", ((_userTaskRecipients != null) && (_userTaskRecipients.Count > 0) && !this.MarkedForDeletion) ? _userTaskRecipients : null);
			}
			// Base data is added after the collections and is written under both optimization
			// modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPool entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh CrewPoolRelations on each call and returns its full relation list.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPoolRelations().GetAllRelations();
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewCentralisedRequest' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequests()
		{
			// Each GetRelationInfo method builds a fresh bucket with one equality predicate: the
			// child's linking column equals this entity's current CplId. Example: with CplId "P1",
			// fetching with this bucket returns CrewCentralisedRequest rows whose CplId is "P1".
			// The value is read when the method runs, so set CplId before calling.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewCentralisedRequestPoolTypeMap' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequestPoolTypeMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestPoolTypeMapFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewHOBReportRule' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHOBReportRuleFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPersonalDetail' of this entity, by planning pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdPlan, matching the relation that GetRelationsForField uses for the
			// CrewPersonalDetails navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CplIdPlan, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPersonalDetail' of this entity, by CMP pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdCmp: the same person type as above, reached through a different
			// column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CplIdCmp, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPersonalDetail' of this entity, by recruiter pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdRecruiter, the third link between persons and pools.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CplIdRecruiter, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPersonalDetail' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares the child's plain CplId column, the fourth person link.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPlanningPoolVesselRule' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPlanningPoolVesselRule' of this entity, by recruitment pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdRecruitment, the second link between vessel rules and pools.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.CplIdRecruitment, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPoolNatMap' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolNatMapFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewPoolVesBerthUserAssignment' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolVesBerthUserAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolVesBerthUserAssignmentFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewRequirement' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewRequirement' of this entity, by recruitment pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirementsRecruitment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares ReqCplIdRecruitment, matching the relation used for
			// CrewRequirementsRecruitment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.ReqCplIdRecruitment, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewServiceDetailExtension' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailExtensionFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewServiceTracking' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdImpacted, the only link from service tracking rows to a pool.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceTrackingFields.CplIdImpacted, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrewTravelMain' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMains()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child column is TriTravelCluster, yet the value compared is this pool's CplId,
			// matching the relation in GetRelationsForField.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelMainFields.TriTravelCluster, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CRWDocVerificationTracker' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWDocVerificationTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWDocVerificationTrackerFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrwHobReport' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrwrecruitmentTracking' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwrecruitmentTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdRecruiter on the recruitment tracking rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwrecruitmentTrackingFields.CplIdRecruiter, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrwRequirementRecCellMap' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementRecCellMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdRecruitment on the cell map rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwRequirementRecCellMapFields.CplIdRecruitment, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrwTPAControl' of this entity, by mobilisation pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTPAControls()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdMobilise; CrwTpacontrols1 below uses CplIdPlan on the same type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwTPAControlFields.CplIdMobilise, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'CrwTPAControl' of this entity, by planning pool.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwTpacontrols1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CplIdPlan, the second link between TPA control rows and pools.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwTPAControlFields.CplIdPlan, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'VesselCrewConfiguration' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCrewConfigurations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares VecTravelClusterId with this pool's CplId, like the travel main bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCrewConfigurationFields.VecTravelClusterId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'UserTaskDetail' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates a bucket to fetch the related entities of type 'UserTaskRecipient' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskRecipients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskRecipientFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in EntityFactoryCache2 by its type.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base first, then the twenty-five fields in declaration order.
			// GetFromMemberEntityCollectionsQueue dequeues in exactly this order and
			// CreateMemberEntityCollectionsQueue builds in it. Reordering or adding a collection
			// in one of the three without the others puts collections into the wrong fields or
			// fails a cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields, not properties, are enqueued, so a collection that was never read is passed
			// on as null rather than created.
			collectionsQueue.Enqueue(this._crewCentralisedRequests);
			collectionsQueue.Enqueue(this._crewCentralisedRequestPoolTypeMaps);
			collectionsQueue.Enqueue(this._crewHOBReportRules);
			collectionsQueue.Enqueue(this._crewPersonalDetails);
			collectionsQueue.Enqueue(this._crewPersonalDetails_);
			collectionsQueue.Enqueue(this._crewPersonalDetails__);
			collectionsQueue.Enqueue(this._crewPersonalDetail);
			collectionsQueue.Enqueue(this._crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(this._crewPlanningPoolVesselRules_);
			collectionsQueue.Enqueue(this._crewPoolNatMaps);
			collectionsQueue.Enqueue(this._crewPoolVesBerthUserAssignments);
			collectionsQueue.Enqueue(this._crewRequirements);
			collectionsQueue.Enqueue(this._crewRequirementsRecruitment);
			collectionsQueue.Enqueue(this._crewServiceDetailExtensions);
			collectionsQueue.Enqueue(this._crewServiceTrackings);
			collectionsQueue.Enqueue(this._crewTravelMains);
			collectionsQueue.Enqueue(this._cRWDocVerificationTrackers);
			collectionsQueue.Enqueue(this._crwHobReports);
			collectionsQueue.Enqueue(this._crwrecruitmentTrackings);
			collectionsQueue.Enqueue(this._crwRequirementRecCellMaps);
			collectionsQueue.Enqueue(this._crwTPAControls);
			collectionsQueue.Enqueue(this._crwTpacontrols1);
			collectionsQueue.Enqueue(this._vesselCrewConfigurations);
			collectionsQueue.Enqueue(this._userTaskDetails);
			collectionsQueue.Enqueue(this._userTaskRecipients);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base takes its own entries first, leaving the queue positioned at this class's
			// first collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the queue was built in the order of
			// AddToMemberEntityCollectionsQueue. A null entry leaves the field null.
			this._crewCentralisedRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>) collectionsQueue.Dequeue();
			this._crewCentralisedRequestPoolTypeMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity>) collectionsQueue.Dequeue();
			this._crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>) collectionsQueue.Dequeue();
			this._crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
			this._crewPersonalDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
			this._crewPersonalDetails__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
			this._crewPersonalDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
			this._crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>) collectionsQueue.Dequeue();
			this._crewPlanningPoolVesselRules_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>) collectionsQueue.Dequeue();
			this._crewPoolNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity>) collectionsQueue.Dequeue();
			this._crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>) collectionsQueue.Dequeue();
			this._crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>) collectionsQueue.Dequeue();
			this._crewRequirementsRecruitment = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>) collectionsQueue.Dequeue();
			this._crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>) collectionsQueue.Dequeue();
			this._crewServiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>) collectionsQueue.Dequeue();
			this._crewTravelMains = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>) collectionsQueue.Dequeue();
			this._cRWDocVerificationTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>) collectionsQueue.Dequeue();
			this._crwHobReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>) collectionsQueue.Dequeue();
			this._crwrecruitmentTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>) collectionsQueue.Dequeue();
			this._crwRequirementRecCellMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity>) collectionsQueue.Dequeue();
			this._crwTPAControls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>) collectionsQueue.Dequeue();
			this._crwTpacontrols1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>) collectionsQueue.Dequeue();
			this._vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>) collectionsQueue.Dequeue();
			this._userTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>) collectionsQueue.Dequeue();
			this._userTaskRecipients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Returns true as soon as any collection field is non-null, even an empty one, so
			// reading a navigator property once is enough to make this true.
			bool toReturn = false;
			toReturn |= (this._crewCentralisedRequests != null);
			toReturn |= (this._crewCentralisedRequestPoolTypeMaps != null);
			toReturn |= (this._crewHOBReportRules != null);
			toReturn |= (this._crewPersonalDetails != null);
			toReturn |= (this._crewPersonalDetails_ != null);
			toReturn |= (this._crewPersonalDetails__ != null);
			toReturn |= (this._crewPersonalDetail != null);
			toReturn |= (this._crewPlanningPoolVesselRules != null);
			toReturn |= (this._crewPlanningPoolVesselRules_ != null);
			toReturn |= (this._crewPoolNatMaps != null);
			toReturn |= (this._crewPoolVesBerthUserAssignments != null);
			toReturn |= (this._crewRequirements != null);
			toReturn |= (this._crewRequirementsRecruitment != null);
			toReturn |= (this._crewServiceDetailExtensions != null);
			toReturn |= (this._crewServiceTrackings != null);
			toReturn |= (this._crewTravelMains != null);
			toReturn |= (this._cRWDocVerificationTrackers != null);
			toReturn |= (this._crwHobReports != null);
			toReturn |= (this._crwrecruitmentTrackings != null);
			toReturn |= (this._crwRequirementRecCellMaps != null);
			toReturn |= (this._crwTPAControls != null);
			toReturn |= (this._crwTpacontrols1 != null);
			toReturn |= (this._vesselCrewConfigurations != null);
			toReturn |= (this._userTaskDetails != null);
			toReturn |= (this._userTaskRecipients != null);
			// The base is consulted only when none of this class's collection fields is set.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// requiredQueue supplies one flag per collection, in the same order as the other queue
			// methods, after the base has taken its own flags.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Worked case: if the flags dequeued here start true, false, the first slot gets a new
			// empty CrewCentralisedRequest collection and the second gets null. Each Dequeue
			// throws InvalidOperationException if requiredQueue runs out of flags.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestPoolTypeMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHOBReportRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolVesBerthUserAssignmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCrewConfigurationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Reads the fields, so navigators never touched appear with null values. Keys are the
			// navigator names, each distinct, because Dictionary.Add throws on a repeated key.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewCentralisedRequests", _crewCentralisedRequests);
			toReturn.Add("CrewCentralisedRequestPoolTypeMaps", _crewCentralisedRequestPoolTypeMaps);
			toReturn.Add("CrewHOBReportRules", _crewHOBReportRules);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewPersonalDetails_", _crewPersonalDetails_);
			toReturn.Add("CrewPersonalDetails__", _crewPersonalDetails__);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			toReturn.Add("CrewPlanningPoolVesselRules_", _crewPlanningPoolVesselRules_);
			toReturn.Add("CrewPoolNatMaps", _crewPoolNatMaps);
			toReturn.Add("CrewPoolVesBerthUserAssignments", _crewPoolVesBerthUserAssignments);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewRequirementsRecruitment", _crewRequirementsRecruitment);
			toReturn.Add("CrewServiceDetailExtensions", _crewServiceDetailExtensions);
			toReturn.Add("CrewServiceTrackings", _crewServiceTrackings);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			toReturn.Add("CRWDocVerificationTrackers", _cRWDocVerificationTrackers);
			toReturn.Add("CrwHobReports", _crwHobReports);
			toReturn.Add("CrwrecruitmentTrackings", _crwrecruitmentTrackings);
			toReturn.Add("CrwRequirementRecCellMaps", _crwRequirementRecCellMaps);
			toReturn.Add("CrwTPAControls", _crwTPAControls);
			toReturn.Add("CrwTpacontrols1", _crwTpacontrols1);
			toReturn.Add("VesselCrewConfigurations", _vesselCrewConfigurations);
			toReturn.Add("UserTaskDetails", _userTaskDetails);
			toReturn.Add("UserTaskRecipients", _userTaskRecipients);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Assigns new tables, so a second call would replace the shared tables. The static
			// constructor calls it once.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary; reusing one would let a property added for
			// one field show up on another.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplEmailAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplTeamsAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplTeamType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplUpdateOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplVesAllocRestricted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs first, so injected members are set before the completion
			// hook sees the instance.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPoolEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the initializing hook runs before fields exist, then fields and
			// validator are set, then members are set up, and OnInitialized runs last on a
			// complete instance.
			OnInitializing();
			// Example: the parameterless constructor passes null, so CreateFields builds a new
			// field set, while the IEntityFields2 constructor reuses its argument.
			this.Fields = fields ?? CreateFields();
			// A null validator is stored as given.
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets a new instance of the CrewPoolRelations relations class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPoolRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPoolRelations(); } }
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary>Prefetch path element for the navigator property CrewCentralisedRequests</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequests {
			// Each read builds a new prefetch element containing a fresh empty child collection,
			// the single relation returned for the navigator name, the parent and child entity
			// type codes, and OneToMany. The trailing name must match a case in
			// SetRelatedEntityProperty so that fetched children land in the right collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, 0, null, null, null, null, "CrewCentralisedRequests", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewCentralisedRequestPoolTypeMaps</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequestPoolTypeMaps {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestPoolTypeMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequestPoolTypeMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestPoolTypeMapEntity, 0, null, null, null, null, "CrewCentralisedRequestPoolTypeMaps", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewHOBReportRules</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewHOBReportRules {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHOBReportRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, 0, null, null, null, null, "CrewHOBReportRules", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPersonalDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails {
			// Four prefetch elements share CrewPersonalDetailEntityFactory; only the navigator
			// name, and through it the relation, tells them apart.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPersonalDetails_</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails_ {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails_", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPersonalDetails__</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails__ {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails__", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPersonalDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail {
			// The singular "CrewPersonalDetail" still yields a one-to-many collection, joined on
			// the child's CplId column.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPlanningPoolVesselRules</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPlanningPoolVesselRules_</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules_ {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules_", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPoolNatMaps</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPoolNatMaps {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolNatMapEntity, 0, null, null, null, null, "CrewPoolNatMaps", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewPoolVesBerthUserAssignments</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPoolVesBerthUserAssignments {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolVesBerthUserAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolVesBerthUserAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, 0, null, null, null, null, "CrewPoolVesBerthUserAssignments", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewRequirements</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirements {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewRequirementsRecruitment</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirementsRecruitment {
			// Same child type as CrewRequirements, but the relation comes from the
			// ReqCplIdRecruitment case.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirementsRecruitment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirementsRecruitment", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewServiceDetailExtensions</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailExtensions {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, 0, null, null, null, null, "CrewServiceDetailExtensions", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewServiceTrackings</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceTrackings {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTrackingEntity, 0, null, null, null, null, "CrewServiceTrackings", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrewTravelMains</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTravelMains {
			// Joined through the TriTravelCluster relation rather than a CplId column.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelMains")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, 0, null, null, null, null, "CrewTravelMains", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CRWDocVerificationTrackers</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWDocVerificationTrackers {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("CRWDocVerificationTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, 0, null, null, null, null, "CRWDocVerificationTrackers", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrwHobReports</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReports {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReports", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrwrecruitmentTrackings</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwrecruitmentTrackings {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("CrwrecruitmentTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, 0, null, null, null, null, "CrwrecruitmentTrackings", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrwRequirementRecCellMaps</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwRequirementRecCellMaps {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementRecCellMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementRecCellMapEntity, 0, null, null, null, null, "CrwRequirementRecCellMaps", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrwTPAControls</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwTPAControls {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTPAControls")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, 0, null, null, null, null, "CrwTPAControls", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property CrwTpacontrols1</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwTpacontrols1 {
			// The "CrwTpacontrols1" name selects the CplIdPlan relation; the element before it
			// uses CplIdMobilise.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory))), (IEntityRelation)GetRelationsForField("CrwTpacontrols1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTPAControlEntity, 0, null, null, null, null, "CrwTpacontrols1", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property VesselCrewConfigurations</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCrewConfigurations {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCrewConfigurationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCrewConfigurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, 0, null, null, null, null, "VesselCrewConfigurations", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property UserTaskDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetails {
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetails", RelationType.OneToMany); } }
		/// <summary>Prefetch path element for the navigator property UserTaskRecipients</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskRecipients {
			// The last prefetch element, matching the last case of each switch and the last
			// MemberNames constant.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", RelationType.OneToMany); } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CrewPoolEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns empty hashtable if there are no field properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns empty hashtable if there are no field properties.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewPoolEntity.FieldsCustomProperties;}}
		
		
		/// <summary>The CplActive property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CplActive
		{
			// Nullable value fields pass false as the second GetValue argument and come back as
			// null when unset. The string, DateTime and Guid fields below pass true instead.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolFieldIndex.CplActive, false); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplActive, value); }
		}

		/// <summary>The CplCancelled property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CplCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolFieldIndex.CplCancelled, false); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplCancelled, value); }
		}

		/// <summary>The CplDescription property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String CplDescription
		{
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.CplDescription, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplDescription, value); }
		}

		/// <summary>The CplEmailAddress property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String CplEmailAddress
		{
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.CplEmailAddress, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplEmailAddress, value); }
		}

		/// <summary>The CplId property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String CplId
		{
			// The primary key. Constructors may set it, the GetRelationInfo buckets compare
			// against it, and OnBeforeEntitySave generates it only when it is still null on a new
			// entity.
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplId, value); }
		}

		/// <summary>The CplTeamsAddress property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String CplTeamsAddress
		{
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.CplTeamsAddress, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplTeamsAddress, value); }
		}

		/// <summary>The CplTeamType property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CplTeamType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPoolFieldIndex.CplTeamType, false); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplTeamType, value); }
		}

		/// <summary>The CplType property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CplType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPoolFieldIndex.CplType, false); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplType, value); }
		}

		/// <summary>The CplUpdatedBy property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String CplUpdatedBy
		{
			// The name ends in "UpdatedBy", so SetAuditFields writes the current user id here on
			// every save, unless ByPassAutoAuditing is set or that id is null.
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.CplUpdatedBy, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplUpdatedBy, value); }
		}

		/// <summary>The CplUpdateOn property of the Entity CrewPool<br/><br/></summary>
		public virtual System.DateTime CplUpdateOn
		{
			// Passing true asks GetValue for a type default instead of null, so the cast to the
			// non-nullable DateTime does not fail on an unset field; the Guid cast for Rowguid
			// relies on the same behaviour.
			get { return (System.DateTime)GetValue((int)CrewPoolFieldIndex.CplUpdateOn, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplUpdateOn, value); }
		}

		/// <summary>The CplVesAllocRestricted property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CplVesAllocRestricted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPoolFieldIndex.CplVesAllocRestricted, false); }
			set	{ SetValue((int)CrewPoolFieldIndex.CplVesAllocRestricted, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPool<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPoolFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity CrewPool<br/><br/></summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewPoolFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewPoolFieldIndex.SitId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCentralisedRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewCentralisedRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity> CrewCentralisedRequests
		{
			get
			{
				// GetOrCreateEntityCollection creates the collection on first read and stores it
				// in the field through ref, so later reads return the same instance. The first
				// argument is the back-reference navigator name on the child; most collections
				// here use "CrewPool".
				return GetOrCreateEntityCollection<CrewCentralisedRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory>("CrewPool", true, false, ref _crewCentralisedRequests);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCentralisedRequestPoolTypeMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewCentralisedRequestPoolTypeMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestPoolTypeMapEntity> CrewCentralisedRequestPoolTypeMaps
		{
			get
			{
				return GetOrCreateEntityCollection<CrewCentralisedRequestPoolTypeMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestPoolTypeMapEntityFactory>("CrewPool", true, false, ref _crewCentralisedRequestPoolTypeMaps);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewHOBReportRuleEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewHOBReportRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> CrewHOBReportRules
		{
			get
			{
				return GetOrCreateEntityCollection<CrewHOBReportRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHOBReportRuleEntityFactory>("CrewPool", true, false, ref _crewHOBReportRules);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' related to this entity as planning pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get
			{
				// "CrewPool_" is the back-reference name for the CplIdPlan link. Together with the
				// other underscore variants, it keeps the four CrewPersonalDetail collections from
				// sharing one back-reference on the child.
				return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CrewPool_", true, false, ref _crewPersonalDetails);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' related to this entity as CMP pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails_
		{
			get
			{
				// "CrewPool__" is the back-reference name for the CplIdCmp link.
				return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CrewPool__", true, false, ref _crewPersonalDetails_);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' related to this entity as recruiter pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails__
		{
			get
			{
				// "CrewPool___" is the back-reference name for the CplIdRecruiter link.
				return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CrewPool___", true, false, ref _crewPersonalDetails__);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetail
		{
			get
			{
				// The plain "CrewPool" back-reference belongs to the CplId link, the fourth person
				// collection.
				return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CrewPool", true, false, ref _crewPersonalDetail);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPlanningPoolVesselRuleEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get
			{
				return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory>("CrewPool", true, false, ref _crewPlanningPoolVesselRules);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPlanningPoolVesselRuleEntity' related to this entity as recruitment pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules_
		{
			get
			{
				// "CrewPool_" here names a navigator on the vessel rule type, separate from the
				// CrewPersonalDetail use of the same string.
				return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselRuleEntityFactory>("CrewPool_", true, false, ref _crewPlanningPoolVesselRules_);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPoolNatMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPoolNatMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolNatMapEntity> CrewPoolNatMaps
		{
			get
			{
				return GetOrCreateEntityCollection<CrewPoolNatMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolNatMapEntityFactory>("CrewPool", true, false, ref _crewPoolNatMaps);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPoolVesBerthUserAssignmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPoolVesBerthUserAssignmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> CrewPoolVesBerthUserAssignments
		{
			get
			{
				return GetOrCreateEntityCollection<CrewPoolVesBerthUserAssignmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolVesBerthUserAssignmentEntityFactory>("CrewPool", true, false, ref _crewPoolVesBerthUserAssignments);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewRequirementEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get
			{
				return GetOrCreateEntityCollection<CrewRequirementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory>("CrewPool", true, false, ref _crewRequirements);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewRequirementEntity' related to this entity as recruitment pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirementsRecruitment
		{
			get
			{
				// "CrewPoolRecruitment" separates the recruitment link from the plain "CrewPool"
				// link on CrewRequirementEntity.
				return GetOrCreateEntityCollection<CrewRequirementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory>("CrewPoolRecruitment", true, false, ref _crewRequirementsRecruitment);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceDetailExtensionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions
		{
			get
			{
				return GetOrCreateEntityCollection<CrewServiceDetailExtensionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory>("CrewPool", true, false, ref _crewServiceDetailExtensions);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity> CrewServiceTrackings
		{
			get
			{
				return GetOrCreateEntityCollection<CrewServiceTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory>("CrewPool", true, false, ref _crewServiceTrackings);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewTravelMainEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTravelMainEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity> CrewTravelMains
		{
			get
			{
				return GetOrCreateEntityCollection<CrewTravelMainEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory>("CrewPool", true, false, ref _crewTravelMains);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWDocVerificationTrackerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWDocVerificationTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWDocVerificationTrackerEntity> CRWDocVerificationTrackers
		{
			get
			{
				return GetOrCreateEntityCollection<CRWDocVerificationTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory>("CrewPool", true, false, ref _cRWDocVerificationTrackers);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwHobReportEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwHobReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwHobReportEntity> CrwHobReports
		{
			get
			{
				return GetOrCreateEntityCollection<CrwHobReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory>("CrewPool", true, false, ref _crwHobReports);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwrecruitmentTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwrecruitmentTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity> CrwrecruitmentTrackings
		{
			get
			{
				return GetOrCreateEntityCollection<CrwrecruitmentTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory>("CrewPool", true, false, ref _crwrecruitmentTrackings);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwRequirementRecCellMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwRequirementRecCellMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementRecCellMapEntity> CrwRequirementRecCellMaps
		{
			get
			{
				return GetOrCreateEntityCollection<CrwRequirementRecCellMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory>("CrewPool", true, false, ref _crwRequirementRecCellMaps);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwTPAControlEntity' related to this entity as mobilisation pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwTPAControlEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> CrwTPAControls
		{
			get
			{
				// The plain "CrewPool" back-reference is used for the CplIdMobilise link.
				return GetOrCreateEntityCollection<CrwTPAControlEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory>("CrewPool", true, false, ref _crwTPAControls);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwTPAControlEntity' related to this entity as planning pool, via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwTPAControlEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwTPAControlEntity> CrwTpacontrols1
		{
			get
			{
				// "CrewPool1" is the back-reference name for the CplIdPlan link on the same TPA
				// control type.
				return GetOrCreateEntityCollection<CrwTPAControlEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTPAControlEntityFactory>("CrewPool1", true, false, ref _crwTpacontrols1);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselCrewConfigurationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselCrewConfigurationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> VesselCrewConfigurations
		{
			get
			{
				return GetOrCreateEntityCollection<VesselCrewConfigurationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCrewConfigurationEntityFactory>("CrewPool", true, false, ref _vesselCrewConfigurations);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserTaskDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity> UserTaskDetails
		{
			get
			{
				return GetOrCreateEntityCollection<UserTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory>("CrewPool", true, false, ref _userTaskDetails);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserTaskRecipientEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserTaskRecipientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> UserTaskRecipients
		{
			get
			{
				return GetOrCreateEntityCollection<UserTaskRecipientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskRecipientEntityFactory>("CrewPool", true, false, ref _userTaskRecipients);
			}
		}
		
		
		/// <summary>Returns the inheritance type of the hierarchy this entity is part of</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			// Declares no inheritance hierarchy, so the runtime treats this as a single standalone
			// entity type.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{			
			get { return false;}
		}


		/// <summary>The corresponding EntityType value for this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity;}}
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Only forwards to the base; the constructors reach it as the last step of
			// InitClassEmpty.
			base.OnInitialized();
		}
		
		/// <summary>Raised when the value of IsValidEntity changes.</summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>Gets or sets whether the entity passed its validation rules. Raises ValidationChanged when the value changes.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Assigning the current value again does nothing; only a real change stores the
				// value and raises ValidationChanged.
				if (_isValid != value)
				{
					_isValid = value;
					// With no subscribers the event field is null, so the invocation is skipped.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		
		public bool ValidateThis()
		{
			// Rules run in dictionary enumeration order. Each rule is a parameterless delegate
			// that reads the entity's current values itself.
			foreach (var rule in _validationRules)
			{
				// invoke the delegate
				var validationResult = rule.Value.Invoke();
				// Null and empty both count as a pass, so a rule may return either one for a valid
				// field.
				if (!string.IsNullOrEmpty(validationResult))
				{
					// The false argument stores this message for the field instead of appending
					// it, so one failing rule leaves one message.
					this.SetEntityFieldError(rule.Key, validationResult, false);
					// Raises a change notification for that field name so bound views re-read its
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the entity's whole error table, not only from the rules above,
			// because errors are never removed here. An error recorded by
			// SetRelatedEntityFieldError or by an earlier run also makes the entity invalid.
			// Example: no rules and no recorded errors give true; one earlier field error gives
			// false.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Included code

		/// <summary>
		/// Fields are matched by name suffix, not by fixed names. On a new entity, names ending in
		/// CreatedBy and CreatedOn are filled; on every entity, names ending in UpdatedBy and
		/// UpdatedOn are filled. Among this entity's fields, CplUpdatedBy ends in UpdatedBy.
		/// </summary>
		private void SetAuditFields()
		{
			
			// The user service is resolved through the global ServiceLocator on every call, so a
			// locator must be configured before any save that audits. GetInstance throws if the
			// service cannot be resolved.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the field keeps its existing value
						// instead of being cleared.
						if (userSvc.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userSvc.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{

						// DateTime.Now gives local clock time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
                }
				// This check runs for new and existing entities alike, unlike the creation stamps
				// above.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userSvc.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userSvc.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
			
		}

		/// <summary>
		/// Set to true to keep the existing audit values. OnBeforeEntitySave then skips
		/// SetAuditFields but still validates and may still generate a key.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before the adapter saves this entity, in a fixed order: audit fields, then
		/// validation, then key generation for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit values are stamped before validation, so rules see them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis also updates IsValidEntity, which may raise ValidationChanged before
			// the exception below.
			if (!ValidateThis())
			{
				// The message gathers every recorded error text, each on its own line, without
				// field names. Example: errors "A" and "B" give the header, then a line break,
				// then "A" and "B" each after its own line break.
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> val in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(val.Value);
					}
				}
				// The throw ends this method before key generation, so an invalid new entity is
				// not given a generated key.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			
			// Key generation applies only to new entities that have exactly one primary key field
			// of type string whose value is still null.
			if (IsNew)
			{
				// Entities with a composite key are left alone.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A key the caller has assigned, for instance through the cplId
						// constructors, is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
                        {
							// Resolved through the ServiceLocator, like the user service, so the
							// same configuration is needed.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity takes a generated key; if
							// it declines, the key stays null.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								var pk = pkg.GeneratePrimaryKey(this);
								// The key is assigned after validation, so validation rules never
								// see the generated value.
								PrimaryKeyFields[0].CurrentValue = pk;
							}
                        }
					}
				}
			}
		}

		/// <summary>A method which is called by a validation error returned when the user attempts to create a relationship between entities</summary>
		/// <param name="fieldname"> A string param representing the error field</param>
		/// <param name="result">A string param representing the error being raised</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the message on the field, replacing earlier text, and notifies listeners.
			// The error then counts in the next ValidateThis result, because that method tests the
			// whole error table.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Each constant equals a case label used by the string switches and the prefetch
			/// getters, so callers can name a navigator without a literal. Renaming a navigator
			/// means changing both.
			/// </summary>
			public static readonly string CrewCentralisedRequests = "CrewCentralisedRequests";
			public static readonly string CrewCentralisedRequestPoolTypeMaps = "CrewCentralisedRequestPoolTypeMaps";
			public static readonly string CrewHOBReportRules = "CrewHOBReportRules";
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			public static readonly string CrewPersonalDetails_ = "CrewPersonalDetails_";
			public static readonly string CrewPersonalDetails__ = "CrewPersonalDetails__";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
			public static readonly string CrewPlanningPoolVesselRules_ = "CrewPlanningPoolVesselRules_";
			public static readonly string CrewPoolNatMaps = "CrewPoolNatMaps";
			public static readonly string CrewPoolVesBerthUserAssignments = "CrewPoolVesBerthUserAssignments";
			public static readonly string CrewRequirements = "CrewRequirements";
			public static readonly string CrewRequirementsRecruitment = "CrewRequirementsRecruitment";
			public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
			public static readonly string CrewServiceTrackings = "CrewServiceTrackings";
			public static readonly string CrewTravelMains = "CrewTravelMains";
			public static readonly string CRWDocVerificationTrackers = "CRWDocVerificationTrackers";
			public static readonly string CrwHobReports = "CrwHobReports";
			public static readonly string CrwrecruitmentTrackings = "CrwrecruitmentTrackings";
			public static readonly string CrwRequirementRecCellMaps = "CrwRequirementRecCellMaps";
			public static readonly string CrwTPAControls = "CrwTPAControls";
			public static readonly string CrwTpacontrols1 = "CrwTpacontrols1";
			public static readonly string VesselCrewConfigurations = "VesselCrewConfigurations";
			public static readonly string UserTaskDetails = "UserTaskDetails";
			public static readonly string UserTaskRecipients = "UserTaskRecipients";
		}
	}
}
