using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSDigitalNoonVerificationResponse'.<br/><br/></summary>
	[Serializable]
	public class POSDigitalNoonVerificationResponseEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private PosAttributeLookupEntity _posAttributeLookup;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of properties of any type in this class, except for custom ones. </summary>
		public static class MemberNames
		{

			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";

			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";

			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";

			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";

			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";

			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";

		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static POSDigitalNoonVerificationResponseEntity()
		{
			// The static dictionaries are built once per type, before any instance exists, and are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public POSDigitalNoonVerificationResponseEntity():base("POSDigitalNoonVerificationResponseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSDigitalNoonVerificationResponseEntity(IEntityFields2 fields):base("POSDigitalNoonVerificationResponseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSDigitalNoonVerificationResponseEntity</param>
		public POSDigitalNoonVerificationResponseEntity(IValidator validator) : base("POSDigitalNoonVerificationResponseEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dvrId">PK value for POSDigitalNoonVerificationResponse which data should be fetched into this POSDigitalNoonVerificationResponse object</param>
		public POSDigitalNoonVerificationResponseEntity(System.String dvrId):base("POSDigitalNoonVerificationResponseEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only stores the value. This constructor does not fetch the row
			// itself.
			this.DvrId = dvrId;
		}

		/// <summary> CTor</summary>
		/// <param name="dvrId">PK value for POSDigitalNoonVerificationResponse which data should be fetched into this POSDigitalNoonVerificationResponse object</param>
		/// <param name="validator">The custom validator object for this POSDigitalNoonVerificationResponseEntity</param>
		public POSDigitalNoonVerificationResponseEntity(System.String dvrId, IValidator validator):base("POSDigitalNoonVerificationResponseEntity")
		{
			InitClassEmpty(validator, null);
			this.DvrId = dvrId;
		}

        /// <summary>Required for Serialization support</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected POSDigitalNoonVerificationResponseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read only when serialization is not in Fast mode. This must
			// match the same check in GetObjectData, or the stream and the reader disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Deserialized related entities must be re-hooked to AfterSave, because event
					// subscriptions are not carried through serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores field metadata after the related entities are read.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. For one-way m:1 relations this means the once related entity is now no longer related.</summary>
		/// <param name="fieldIndex">The index of the FK field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the in-memory related entity that no longer
			// matches. Fields that are not foreign keys go to the base class.
			switch((POSDigitalNoonVerificationResponseFieldIndex)fieldIndex)
			{
				case POSDigitalNoonVerificationResponseFieldIndex.CrwIdTpVerifiedBy:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.CrwIdVerifiedBy:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.PlkIdEventVerificationStatus:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.RnkIdVerifiedBy:
					DesetupSyncCrewRank(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.RoleIdentifierApprovedBy:
					DesetupSyncRole(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy:
					// UsrIdApprovedBy is the foreign key for both UserDetail and VesselUser, so
					// changing it detaches both related entities.
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case POSDigitalNoonVerificationResponseFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by SetRelatedEntity</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

		}
		
		/// <summary>Gets the relations collection for the field with the name specified. Only m:1 and 1:1 fields are supported.</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for.</param>
		/// <returns>The RelationCollection for the field specified.</returns>
		/// <remarks>Used for contextual prefetch functionality</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified. Static method variant.</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>The RelationCollection for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name maps to exactly one relation, and unknown names give an empty
			// collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdVerifiedBy);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdVerifiedBy);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifierApprovedBy);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrIdApprovedBy);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrIdApprovedBy);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary> Determines whether this entity has a m:1 relation with the specified entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity has a m:1 relation with the specified entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// numberOfRelations is always zero, so the result always comes from the base class.
			int numberOfRelations = 0;
			switch(propertyName) {
				case null:
					return (numberOfRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity of the property with the name specified. If it's a 1:n related entity, it will unset the correct property on the entity.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity which is unset.</param>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this instance references through right-to-left relations.</summary>
		/// <returns>A list of all entities this instance is related to. The entities are directly fetched from the db if not already in memory.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity is not on the primary key side of any relation
			// here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this instance references through left-to-right relations.</summary>
		/// <returns>A list of all directly related entities. The resulting list can be used to call SaveMulti on to save an entire graph of related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities that are set are listed so a recursive save can write them before
			// this entity, which holds their foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank != null)
			{
				toReturn.Add(_crewRank);
			}
			if(_role != null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			if(_posAttributeLookup != null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselUser != null)
			{
				toReturn.Add(_vesselUser);
			}
			if(_crewPersonalDetailsTemp != null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance is related to, fetched for the related entities which are currently in memory.</summary>
		/// <returns>A list of all entities this instance is related to, which are in memory. No new entities are fetched from the db.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty, because the entity has no collection members.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary> Performs the serialization of this entity object. The dependent relations of this entity are put out-of-band before the serialize is performed. If the entity or its object graph isn't serializable, the method will fail and throw an exception.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the related entities are not written, and the matching constructor does
			// not read them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for each related entity, so its
				// graph is not carried along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			
			// Alert base information is being serialized
			base.GetObjectData(info, context);
			
		}


		/// <summary>Returns all relations of this entity</summary>
		/// <returns>Collection with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSDigitalNoonVerificationResponseRelations().GetAllRelations();
		}
		
		/// <summary>Creates the related data info.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}
		
		/// <summary>Gets the relation info for the specified CrewPersonalDetail.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket filters on this entity's current foreign key value. If CrwIdVerifiedBy is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwIdVerifiedBy));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified CrewRank.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdVerifiedBy));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified Role.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifierApprovedBy));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified UserDetail.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdApprovedBy));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified PosAttributeLookup.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdEventVerificationStatus));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified Vessel.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified VesselUser.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// VesselUser is matched by the same UsrIdApprovedBy value as UserDetail.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdApprovedBy));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the specified CrewPersonalDetailsTemp.</summary>
		/// <returns>Null if not found, otherwise a relation predicate bucket with all necessary information to fetch the double sided relationship.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTpVerifiedBy));
			return bucket;
		}
		
		/// <summary> Initializes a new instance of the <see cref="POSDigitalNoonVerificationResponseEntity"/> class.</summary>
		/// <returns>A new instance of the <see cref="POSDigitalNoonVerificationResponseEntity"/> class</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSDigitalNoonVerificationResponseEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the fields are modified or any of the related entities are modified or new. </summary>
		/// <returns>true if the entity or any of it's related entities is dirty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool dirty = false;
			return dirty || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collections queue for the members of this entity which are collections. Is used with recursive saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in entities with a single PK field</remarks>
		/// <returns>Dictionary with per custom property name its value.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element CrewPersonalDetail which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Indexing [0] relies on GetRelationsForField returning one relation for this name. A
			// name it does not map would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element CrewRank which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element Role which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element UserDetail which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element PosAttributeLookup which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element Vessel which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element VesselUser which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path element CrewPersonalDetailsTemp which represents a prefetch path with the entities related neccessary to walk the relations from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This is the instance wrapper on top of the static Dictionary CustomProperties</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the elements (field objects) of this entity type. Dictionary is empty if no custom properties are available.</summary>
		/// <remarks>Only available in entities with a single PK field</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance. </summary>
		/// <remarks> This is the instance wrapper on top of the static Dictionary FieldsCustomProperties </remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by field name succeed but return no
			// custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// AddElementFieldCustomProperties for each field
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTpVerifiedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdVerifiedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrApprovalRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrComparisionReportAvailable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrComparisionReportDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrOfficeApprovalNotRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrReopenCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrVerificationRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrVerifiedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrVesselAdditionalInfoReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvrVesselAdditionalRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhancedNoonReportId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdEventVerificationStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdVerifiedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifierApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Desynchronizes the setup for the CrewPersonalDetail relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewPersonalDetailEntityUsingCrwIdVerifiedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdVerifiedBy } ); _crewPersonalDetail = null; }
		
		/// <summary>Sets up the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so its handlers are not removed and
			// re-added.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached with its foreign key reset before the new
			// one is stored. This means an entity is never hooked twice.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			// The empty string array means no foreign key fields are copied from the related
			// entity on property changes.
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewPersonalDetailEntityUsingCrwIdVerifiedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No related property triggers foreign key syncing, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the CrewRank relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewRankEntityUsingRnkIdVerifiedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.RnkIdVerifiedBy } ); _crewRank = null; }
		
		/// <summary>Sets up the sync logic for member _crewRank</summary>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewRankEntityUsingRnkIdVerifiedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the Role relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.RoleEntityUsingRoleIdentifierApprovedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.RoleIdentifierApprovedBy } ); _role = null; }
		
		/// <summary>Sets up the sync logic for member _role</summary>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.RoleEntityUsingRoleIdentifierApprovedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the UserDetail relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.UserDetailEntityUsingUsrIdApprovedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy } ); _userDetail = null; }
		
		/// <summary>Sets up the sync logic for member _userDetail</summary>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.UserDetailEntityUsingUsrIdApprovedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the PosAttributeLookup relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.PlkIdEventVerificationStatus } ); _posAttributeLookup = null; }
		
		/// <summary>Sets up the sync logic for member _posAttributeLookup</summary>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPosAttributeLookup(true, true);
			_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the Vessel relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.VesId } ); _vessel = null; }
		
		/// <summary>Sets up the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the VesselUser relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.VesselUserEntityUsingUsrIdApprovedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy } ); _vesselUser = null; }
		
		/// <summary>Sets up the sync logic for member _vesselUser</summary>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.VesselUserEntityUsingUsrIdApprovedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnVesselUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desynchronizes the setup for the CrewPersonalDetailsTemp relation of the related entity</summary>
		/// <param name = "signalRelatedEntity">If set to true the related entity is signaled, if applicable</param>
		/// <param name = "resetFKFields">If set to true the related foreign key fields of this entity are reset, if applicable</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields) { this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedByStatic, true, signalRelatedEntity, "POSDigitalNoonVerificationResponses", resetFKFields, new int[] { (int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdTpVerifiedBy } ); _crewPersonalDetailsTemp = null; }
		
		/// <summary>Sets up the sync logic for member _crewPersonalDetailsTemp</summary>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSDigitalNoonVerificationResponseRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedByStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event. This method will sync foreign key field values with target field values when the relation needs to do so.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">Event args object containing the name of the property changed on the related entity.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					return;
			}
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSDigitalNoonVerificationResponseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gives a fresh, empty field set, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			// The validator may be null.
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Property for accessing the Relations factory related to this Entity.</summary>
		/// <remarks>For views this returns the relations of the root entity of this view.</remarks>
		public static POSDigitalNoonVerificationResponseRelations Relations { get { return new POSDigitalNoonVerificationResponseRelations(); }}

		/// <summary>The CrewPersonalDetail property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
            get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the navigator logic is bypassed and only the local sync
				// is set up, to avoid signalling entities that are still being rebuilt.
				if(base.IsDeserializing) 
				{ 
					SetupSyncCrewPersonalDetail(value);
				} 
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: the foreign
					// key field and the related entity's "POSDigitalNoonVerificationResponses"
					// collection.
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>The CrewRank property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
            get { return _crewRank; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncCrewRank(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>The Role property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
            get { return _role; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncRole(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "Role", _role, true); 
				}
			}
		}

		/// <summary>The UserDetail property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
            get { return _userDetail; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncUserDetail(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary>The PosAttributeLookup property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
            get { return _posAttributeLookup; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncPosAttributeLookup(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}

		/// <summary>The Vessel property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
            get { return _vessel; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncVessel(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>The VesselUser property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
            get { return _vesselUser; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncVesselUser(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "VesselUser", _vesselUser, true); 
				}
			}
		}

		/// <summary>The CrewPersonalDetailsTemp property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
            get { return _crewPersonalDetailsTemp; }
			set
			{
				if(base.IsDeserializing) 
				{ 
					SetupSyncCrewPersonalDetailsTemp(value);
				} 
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSDigitalNoonVerificationResponses", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary>The CrwIdTpVerifiedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String CrwIdTpVerifiedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdTpVerifiedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdTpVerifiedBy, value); }
		}

		/// <summary>The CrwIdVerifiedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String CrwIdVerifiedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdVerifiedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.CrwIdVerifiedBy, value); }
		}

		/// <summary>The DvbId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvbId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvbId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvbId, value); }
		}

		/// <summary>The DvrApprovalRemarks property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrApprovalRemarks
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovalRemarks, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovalRemarks, value); }
		}

		/// <summary>The DvrApprovedOn property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual Nullable<System.DateTime> DvrApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovedOn, false); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrApprovedOn, value); }
		}

		/// <summary>The DvrComparisionReportAvailable property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.Boolean DvrComparisionReportAvailable
		{
			get { return (System.Boolean)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportAvailable, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportAvailable, value); }
		}

		/// <summary>The DvrComparisionReportDetails property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrComparisionReportDetails
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportDetails, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrComparisionReportDetails, value); }
		}

		/// <summary>The DvrCreatedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrCreatedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedBy, value); }
		}

		/// <summary>The DvrCreatedOn property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.DateTime DvrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedOn, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrCreatedOn, value); }
		}

		/// <summary>The DvrId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrId, true); }
			set	{ SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrId, value); }
		}

		/// <summary>The DvrIsDeleted property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.Boolean DvrIsDeleted
		{
			get { return (System.Boolean)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrIsDeleted, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrIsDeleted, value); }
		}

		/// <summary>The DvrOfficeApprovalNotRequired property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual Nullable<System.Boolean> DvrOfficeApprovalNotRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrOfficeApprovalNotRequired, false); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrOfficeApprovalNotRequired, value); }
		}

		/// <summary>The DvrReopenCount property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual Nullable<System.Int32> DvrReopenCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrReopenCount, false); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrReopenCount, value); }
		}

		/// <summary>The DvrUpdatedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrUpdatedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedBy, value); }
		}

		/// <summary>The DvrUpdatedOn property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.DateTime DvrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedOn, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedOn, value); }
		}

		/// <summary>The DvrUpdatedUtc property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.DateTime DvrUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedUtc, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrUpdatedUtc, value); }
		}

		/// <summary>The DvrVerificationRemarks property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrVerificationRemarks
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerificationRemarks, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerificationRemarks, value); }
		}

		/// <summary>The DvrVerifiedOn property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual Nullable<System.DateTime> DvrVerifiedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerifiedOn, false); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVerifiedOn, value); }
		}

		/// <summary>The DvrVesselAdditionalInfoReceived property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual Nullable<System.Boolean> DvrVesselAdditionalInfoReceived
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalInfoReceived, false); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalInfoReceived, value); }
		}

		/// <summary>The DvrVesselAdditionalRemarks property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String DvrVesselAdditionalRemarks
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalRemarks, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.DvrVesselAdditionalRemarks, value); }
		}

		/// <summary>The EnhancedNoonReportId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String EnhancedNoonReportId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.EnhancedNoonReportId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.EnhancedNoonReportId, value); }
		}

		/// <summary>The PlkIdEventVerificationStatus property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String PlkIdEventVerificationStatus
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PlkIdEventVerificationStatus, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PlkIdEventVerificationStatus, value); }
		}

		/// <summary>The PosId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PosId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PosId, value); }
		}

		/// <summary>The PsfId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PsfId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.PsfId, value); }
		}

		/// <summary>The RnkIdVerifiedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String RnkIdVerifiedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.RnkIdVerifiedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.RnkIdVerifiedBy, value); }
		}

		/// <summary>The RoleIdentifierApprovedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String RoleIdentifierApprovedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.RoleIdentifierApprovedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.RoleIdentifierApprovedBy, value); }
		}

		/// <summary>The Rowguid property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.Rowguid, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.Rowguid, value); }
		}

		/// <summary>The SpaId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.SpaId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.SpaId, value); }
		}

		/// <summary>The UsrIdApprovedBy property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String UsrIdApprovedBy
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.UsrIdApprovedBy, value); }
		}

		/// <summary>The VesId property of the Entity POSDigitalNoonVerificationResponse<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSDigitalNoonVerificationResponseFieldIndex.VesId, true); }
			set { SetValue((int)POSDigitalNoonVerificationResponseFieldIndex.VesId, value); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the LLBLGenProEntityTypeValue value which indicates which the exact typed value is of this instance.</summary>
		/// <returns>A value of type int which points to an element in the enum SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProviderSingleton.TypeMappingEntries</returns>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSDigitalNoonVerificationResponseEntity; }
		}
		
        #region Custom POCO Code

        /// <summary>
        /// Raises the Initialized event
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Occurs when the Entity validation has changed. Subscribe to this event to 
        /// be notified when changes occur to IsValidEntity
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Gets or sets whether the entity is valid. Raises the ValidationChanged event when the value changes.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips, not on every
                // validation pass.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// A mechanism used to perform validation in the Entity class. Each rule returns an error 
        /// message for its field, or an empty value when the field is valid.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                // Every rule runs on every call. A null or empty message means the field passed.
                // With no rules registered, the result depends only on errors already recorded.
                var message = item.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    this.SetEntityFieldError(item.Key, message, false);
                    // Raising PropertyChanged for the failing field lets bound views re-read its
                    // error.
                    this.OnPropertyChanged(item.Key);
                }
            }
            // The entity counts as valid only when no field errors are recorded at all, including
            // ones from earlier calls or other sources. This method only adds errors and never
            // clears them, so an error stays until something else removes it.
            IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The context user service is resolved once per save, and GetCurrentUser is then
            // called for each matching field.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var item in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, while Updated fields are stamped on
                // every save. Because fields are matched by name suffix, any field ending in
                // "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is overwritten.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // kept rather than being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[item].CurrentValue = DateTime.Now;
                    }
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    // When the current user has no UserId, UpdatedBy keeps its previous value, so
                    // it may name an earlier editor.
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    this.Fields[item].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Should be exposed from a partial class extension if code base owned 
        /// by us then entities should ByPassAuditFields = false, and non owned codebase
        /// should set to true.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, before auditing, validation and key generation.
            base.OnBeforeEntitySave();
            // Note! Should we decide to not automatically set any columns ensure that we set ByPassAutoAuditing = true and it will be bypassed
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules that check CreatedBy,
            // UpdatedBy or the dates see the values about to be saved. A failing rule stops the
            // save before any primary key is generated.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entityErrorKeyValuePair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(entityErrorKeyValuePair.Value);
                    }
                }
                // The message lists every per-field error recorded on the entity, each on its own
                // line. It includes errors set through SetRelatedEntityFieldError or elsewhere,
                // not only those from _validationRules. Throwing here aborts the save.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
            }

            // If we are inserting a new row
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on each insert
                            // that needs a key, so a registration for IPrimaryKeyGenerator must
                            // exist by then.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether a key should be produced.
                            // When it declines, the key stays null and the insert proceeds with
                            // it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the entity and notifies bindings. That
        /// error then makes ValidateThis return false until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion
    }
}
