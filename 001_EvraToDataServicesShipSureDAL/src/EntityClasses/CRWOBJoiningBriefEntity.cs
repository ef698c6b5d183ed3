using System;
using System.ComponentModel;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'CRWOBJoiningBrief'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public partial class CRWOBJoiningBriefEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity> _cRWOBJoiningBriefObjectivesMappings;

		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup_;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static CRWOBJoiningBriefEntity()
		{
			// The tables are built once per type in the static constructor. Every instance shares
			// the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class.</summary>
		public CRWOBJoiningBriefEntity() : base("CRWOBJoiningBriefEntity")
		{
			// InitClassEmpty creates new empty fields when none are passed in. This constructor
			// therefore produces a new, unsaved entity.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBJoiningBriefEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CRWOBJoiningBriefEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class.</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public CRWOBJoiningBriefEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CRWOBJoiningBriefEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class.</summary>
		/// <param name="cjbId">PK value for CRWOBJoiningBrief which data should be fetched into this CRWOBJoiningBrief object</param>
		public CRWOBJoiningBriefEntity(System.String cjbId) : base("CRWOBJoiningBriefEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set. Nothing is fetched here, and a string key set this way is
			// not replaced on save.
			this.CjbId = cjbId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class.</summary>
		/// <param name="cjbId">PK value for CRWOBJoiningBrief which data should be fetched into this CRWOBJoiningBrief object</param>
		/// <param name="validator">The custom validator object for this CRWOBJoiningBriefEntity</param>
		public CRWOBJoiningBriefEntity(System.String cjbId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CRWOBJoiningBriefEntity")
		{
			InitClassEmpty(validator, null);
			this.CjbId = cjbId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBJoiningBriefEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWOBJoiningBriefEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not part of the serialized state, so a deserialized entity
			// starts with an empty rule set.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under Fast optimization the related entities are not written by GetObjectData, so
			// none are read back here. The two methods must keep the same condition and the same
			// key names.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_cRWOBJoiningBriefObjectivesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>)info.GetValue("_cRWOBJoiningBriefObjectivesMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>));

				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// AfterSave handlers are not serialized, so each related entity that came back
					// is subscribed again. Without this the entity stops reacting when a related
					// entity is saved.
					_crewPersonalDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					_crewAppraisalAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup_", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup_!=null)
				{
					_crewAppraisalAttributeLookup_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Runs only on the non-Fast path, after all related members have been restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been set. Per related entity where the FK field it belongs to entity is related, the related entity is desync'ed. </summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the in-memory entity it pointed to, so the
			// navigator cannot keep showing the old related entity. Fields not listed here go to
			// the base class.
			switch((CRWOBJoiningBriefFieldIndex)fieldIndex)
			{
				// AalIdReviewedBy and CjbSubTypeId both point at
				// CrewAppraisalAttributeLookupEntity. Each one detaches only its own navigator,
				// CrewAppraisalAttributeLookup or CrewAppraisalAttributeLookup_ respectively.
				case CRWOBJoiningBriefFieldIndex.AalIdReviewedBy:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CRWOBJoiningBriefFieldIndex.CjbSubTypeId:
					DesetupSyncCrewAppraisalAttributeLookup_(true, false);
					break;
				// CjbSupdtUsrId backs two relations, UserDetail and VesselUser, so changing it
				// detaches both.
				case CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case CRWOBJoiningBriefFieldIndex.CrwIdBreifingBy:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CRWOBJoiningBriefFieldIndex.RnkIdBriefingBy:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set the related entity to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup_":
					this.CrewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					// For the collection, the entity is added rather than assigned. Adding one
					// that is already present depends on the collection's own duplicate handling.
					this.CRWOBJoiningBriefObjectivesMappings.Add((CRWOBJoiningBriefObjectivesMappingEntity)entity);
					break;
				default:
					// Names not known here are passed to the partial hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which are of the type of this entity or one of its subtypes for the field passed in</summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		/// <returns>RelationCollection with all relations for this entity which have a type of this entity or one of its subtypes</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field passed in</summary>
		/// <param name="fieldName">Name of the field for which the relations are requested.</param>
		/// <returns>RelationCollection with for the field passed in all relations for this entity which have a type of this entity or one of its subtypes</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Each name maps to exactly one relation. An unknown name yields an empty collection.
			// The prefetch paths below index this result with [0], so they rely on that one entry
			// being present.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdBreifingBy);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdBriefingBy);
					break;
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy);
					break;
				case "CrewAppraisalAttributeLookup_":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingCjbSubTypeId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingCjbSupdtUsrId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingCjbSupdtUsrId);
					break;
				// This is the only one-to-many relation. All the others are many-to-one through
				// foreign keys held on this entity.
				case "CRWOBJoiningBriefObjectivesMappings":
					toReturn.Add(Relations.CRWOBJoiningBriefObjectivesMappingEntityUsingCjbId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / 1:1 relation. If the passed in name is null, it 
		/// will check if the entity has any 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the propertyname specified is a 1:1 relation, false otherwise</returns>
		/// <remarks>Only useful for entities which are in an inheritance hierarchy</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null property name is mapped to an empty string, so the switch cannot throw. No
			// one-way relations are declared, so every call goes to the base class.
			switch(propertyName != null ? propertyName : "")
			{
				default:
					if(numberOfOneWayRelations==0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return false;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set the relation to</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup_":
					SetupSyncCrewAppraisalAttributeLookup_(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					this.CRWOBJoiningBriefObjectivesMappings.Add((CRWOBJoiningBriefObjectivesMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which maps on the field with the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to unset the relation from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{ 
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// The foreign key field is reset but the related entity is not signalled,
					// since the unset request already came from that side.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewAppraisalAttributeLookup":
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalAttributeLookup_":
					DesetupSyncCrewAppraisalAttributeLookup_(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					// The removal is left to the base, which also clears the back reference when
					// signalRelatedEntityManyToOne is set.
					base.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefObjectivesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, which are currently fetched into memory</summary>
		/// <returns>List with all entities this entity has a relation with, and which are currently available in memory</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list. No in-memory entity is listed as depending on this one.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on this entity by a relation where this entity is the target, which are currently fetched into memory</summary>
		/// <returns>List with all entities which have a relation with this entity as the target in a relation, and which are currently available in memory</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities loaded into memory are returned. Null navigators are skipped,
			// so the list can be shorter than six.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalAttributeLookup_!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup_);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for seriazation purposes</summary>
		/// <returns>List with all entity collections stored in member variables of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The collection property is used instead of the field, so the collection gets created
			// if it was null.
			toReturn.Add(this.CRWOBJoiningBriefObjectivesMappings);
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is written as null when it is empty or when this entity is marked
				// for deletion. Deserialization then restores it as null, not as an empty
				// collection.
				info.AddValue("_cRWOBJoiningBriefObjectivesMappings", ((_cRWOBJoiningBriefObjectivesMappings!=null) && (_cRWOBJoiningBriefObjectivesMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBJoiningBriefObjectivesMappings:null);
				// When this entity is marked for deletion, no related entities are serialized with
				// it.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalAttributeLookup_", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup_:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			// Base data is written on both paths, Fast or not.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBJoiningBriefRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBJoiningBriefObjectivesMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefObjectivesMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current CjbId value. On a new entity with no key generated yet,
			// this matches on null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefObjectivesMappingFields.CjbId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjbId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdBreifingBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkIdBriefingBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAppraisalAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AalIdReviewedBy));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAppraisalAttributeLookup' to this entity through the sub type.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This bucket filters the lookup table by CjbSubTypeId, not by AalIdReviewedBy. It is
			// the counterpart of GetRelationInfoCrewAppraisalAttributeLookup.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjbSubTypeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjbSupdtUsrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both this bucket and the UserDetail one filter on the same CjbSupdtUsrId value, just
			// against different tables.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjbSupdtUsrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// The base collections are queued first, and GetFromMemberEntityCollectionsQueue
			// dequeues in the same order. Adding a collection means adding it in the same position
			// in all three queue methods.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._cRWOBJoiningBriefObjectivesMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The item is cast without a check. A queue built in a different order fails here with
			// an InvalidCastException.
			this._cRWOBJoiningBriefObjectivesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An allocated collection counts as populated even when it holds no entities.
			toReturn |=(this._cRWOBJoiningBriefObjectivesMappings != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is consumed for the single collection. When the flag is false, null
			// is queued so that positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefObjectivesMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Every key is present even when its value is null, so consumers can enumerate a fixed
			// set of names.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CRWOBJoiningBriefObjectivesMappings", _cRWOBJoiningBriefObjectivesMappings);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity has no custom properties. Each field gets an empty dictionary, so lookups
			// by field name find an entry rather than a missing key.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdReviewedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbAttendanceType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbBreifingByName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbBreifingDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbIsAddedInOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbIsVcmsdiscussed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbSubTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbSupdtUsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjbUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdBreifingBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdBriefingBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is nulled after the base call so the base can still see the entity it is
			// detaching.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewPersonalDetailEntityUsingCrwIdBreifingByStatic, true, signalRelatedEntity, "CRWOBJoiningBriefs", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.CrwIdBreifingBy } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op. Without this check the relation would
			// be torn down and rebuilt, resetting the foreign key field along the way.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The old entity is detached and signalled, and the foreign key is reset, before the
			// new one is attached. This way only one related entity is ever synced through this
			// member.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewPersonalDetailEntityUsingCrwIdBreifingByStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named CrewPersonalDetail is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity is acted on, so changes there never update this
			// entity's foreign key.
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewRankEntityUsingRnkIdBriefingByStatic, true, signalRelatedEntity, "CRWOBJoiningBriefs", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.RnkIdBriefingBy } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewRankEntityUsingRnkIdBriefingByStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named CrewRank is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic, true, signalRelatedEntity, "CRWOBJoiningBriefs", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.AalIdReviewedBy } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewAppraisalAttributeLookup(true, true);
			_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named CrewAppraisalAttributeLookup is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is CrwobjoiningBriefs_, not CRWOBJoiningBriefs. This
			// is what keeps the second relation to the lookup type apart from the first one. It
			// must match the name used in the CrewAppraisalAttributeLookup_ setter.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewAppraisalAttributeLookupEntityUsingCjbSubTypeIdStatic, true, signalRelatedEntity, "CrwobjoiningBriefs_", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.CjbSubTypeId } );
			_crewAppraisalAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup_(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewAppraisalAttributeLookup_(true, true);
			_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.CrewAppraisalAttributeLookupEntityUsingCjbSubTypeIdStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named CrewAppraisalAttributeLookup_ is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewAppraisalAttributeLookup_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.UserDetailEntityUsingCjbSupdtUsrIdStatic, true, signalRelatedEntity, "CRWOBJoiningBriefs", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.UserDetailEntityUsingCjbSupdtUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named UserDetail is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.VesselUserEntityUsingCjbSupdtUsrIdStatic, true, signalRelatedEntity, "CRWOBJoiningBriefs", resetFKFields, new int[] { (int)CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId } );
			_vesselUser = null;
		}
		
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBJoiningBriefRelations.VesselUserEntityUsingCjbSupdtUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Called when a property of named VesselUser is changed. Is used to maintain referential integrity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? "")
			{
				default:
					break;
			}
		}

		/// <summary>Creates the related collection objects.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the hook can rely on
			// injected members.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBJoiningBriefEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// A fields object passed by the caller is used as is and not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
				
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBJoiningBriefRelations Relations
		{
			// A new relations object is built on every access. Cache it when reading many
			// relations in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBJoiningBriefRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefObjectivesMappings
		{
			get
			{
				// Built fresh on each access, so changes made to the returned element do not
				// affect later calls.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefObjectivesMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBJoiningBriefObjectivesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefObjectivesMappingEntity, 0, null, null, null, null, "CRWOBJoiningBriefObjectivesMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup_
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The prefetch path to prefetch relations of related entities.</summary>
		/// <remarks>Only available at runtime</remarks> 
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselUserEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains Hashtables per fieldname. These Hashtables contain the custom properties 
		/// for the field set.</summary>
		/// <remarks>Only available at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The AalIdReviewedBy property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String AalIdReviewedBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.AalIdReviewedBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.AalIdReviewedBy, value); }
		}
		/// <summary> The CjbAttendanceType property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CjbAttendanceType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbAttendanceType, false); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbAttendanceType, value); }
		}
		/// <summary> The CjbBreifingByName property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbBreifingByName
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbBreifingByName, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbBreifingByName, value); }
		}
		/// <summary> The CjbBreifingDate property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CjbBreifingDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbBreifingDate, false); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbBreifingDate, value); }
		}
		/// <summary> The CjbCreatedBy property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbCreatedBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbCreatedBy, value); }
		}
		/// <summary> The CjbCreatedOn property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.DateTime CjbCreatedOn
		{
			// A non-nullable DateTime. It is stamped on save for a new entity unless
			// ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbCreatedOn, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbCreatedOn, value); }
		}
		/// <summary> The CjbId property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbId
		{
			// The primary key. It is generated on save when it is still null and the entity is
			// new.
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbId, value); }
		}
		/// <summary> The CjbIsAddedInOffice property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CjbIsAddedInOffice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsAddedInOffice, false); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsAddedInOffice, value); }
		}
		/// <summary> The CjbIsDeleted property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Boolean CjbIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsDeleted, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsDeleted, value); }
		}
		/// <summary> The CjbIsVcmsdiscussed property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CjbIsVcmsdiscussed
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsVcmsdiscussed, false); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbIsVcmsdiscussed, value); }
		}
		/// <summary> The CjbNotes property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbNotes
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbNotes, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbNotes, value); }
		}
		/// <summary> The CjbSubTypeId property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbSubTypeId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbSubTypeId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbSubTypeId, value); }
		}
		/// <summary> The CjbSupdtUsrId property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbSupdtUsrId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbSupdtUsrId, value); }
		}
		/// <summary> The CjbTypeId property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CjbTypeId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbTypeId, false); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbTypeId, value); }
		}
		/// <summary> The CjbUpdatedBy property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CjbUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbUpdatedBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbUpdatedBy, value); }
		}
		/// <summary> The CjbUpdatedOn property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.DateTime CjbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBJoiningBriefFieldIndex.CjbUpdatedOn, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CjbUpdatedOn, value); }
		}
		/// <summary> The CrwIdBreifingBy property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String CrwIdBreifingBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.CrwIdBreifingBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.CrwIdBreifingBy, value); }
		}
		/// <summary> The RnkIdBriefingBy property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String RnkIdBriefingBy
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.RnkIdBriefingBy, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.RnkIdBriefingBy, value); }
		}
		/// <summary> The Rowguid property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBJoiningBriefFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.Rowguid, value); }
		}
		/// <summary> The SetId property of the Entity CRWOBJoiningBrief<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CRWOBJoiningBriefFieldIndex.SetId, true); }
			set	{ SetValue((int)CRWOBJoiningBriefFieldIndex.SetId, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBJoiningBriefObjectivesMappingEntity' which are related to this entity via a relation of type '1:n'. The collection is created when it doesn't exist yet.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefObjectivesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity> CRWOBJoiningBriefObjectivesMappings
		{
			// The collection is created on first read, so reading this property on a fresh entity
			// allocates it. After that HasPopulatedMemberEntityCollections returns true.
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefObjectivesMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefObjectivesMappingEntityFactory>("CRWOBJoiningBrief", true, false, ref _cRWOBJoiningBriefObjectivesMappings); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				// During deserialization the sync is set up directly, without going through the
				// navigator. The other side is restored separately and must not be signalled
				// again.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse side,
					// CRWOBJoiningBriefs on the related entity.
					base.SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefs", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefs", "CrewRank", _crewRank, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get
			{
				return _crewAppraisalAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefs", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup_
		{
			get
			{
				return _crewAppraisalAttributeLookup_;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup_(value);
				}
				else
				{
					// Uses the same reverse name, CrwobjoiningBriefs_, as
					// DesetupSyncCrewAppraisalAttributeLookup_.
					base.SetSingleRelatedEntityNavigator(value, "CrwobjoiningBriefs_", "CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{
				return _userDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefs", "UserDetail", _userDetail, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be handled as an entity (n:1). Will return null if no related entity is set.</summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get
			{
				return _vesselUser;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CRWOBJoiningBriefs", "VesselUser", _vesselUser, true);
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			// Not part of an inheritance hierarchy. The type value below is used only to tell
			// entity types apart.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary> Gets the type of this entity, as an int.</summary>
		/// <remarks>Only useful when inheritance is used in targeted architecture, so a varchar field in the database is holding the Type name of the entity, which was converted into an int by DQE.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity; }
		}
		

		#region Custom Code
		
		/// <summary>
		/// After the entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validate the entity, and store the errors in the metadata. Return true if valid, false otherwise
		///  
		/// </summary>
		/// <returns>true if valid</returns>
		public bool ValidateThis()
		{
			// Only a rule returning a non-empty string records an error. A rule returning null or
			// an empty string means the field is valid.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here and never cleared. An error recorded earlier
					// keeps the entity invalid until something removes it from
					// DataErrorInfoErrorsPerField.
					SetEntityFieldError(rule.Key, result, false);
					// A property change is raised so bound views re-read the field's error text.
					OnPropertyChanged(rule.Key);
				}
			}
			// Set our IsValid flag here
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		
		/// <summary>
		/// This will set the audit fields for created and updated
		/// </summary>
		private void SetAuditFields()
		{
			// Get the Service
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by a fixed list. Here that means
			// CjbCreatedBy, CjbCreatedOn, CjbUpdatedBy and CjbUpdatedOn. Renaming a field so it no
			// longer ends in one of these suffixes silently stops it being stamped.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new. The Updated fields
				// are written on every save, new or not.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps its existing
						// value rather than being set to null. A new entity can therefore be saved
						// with an empty CreatedBy.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					// CreatedOn is overwritten even if the caller already set it, whenever the
					// entity is new.
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Always update CreatedOn, in case an recycled Entity is saved. 
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// Always update UpdatedBy
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// UpdatedBy follows the same rule as CreatedBy. A null UserId leaves the
					// previous value in place.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Each field reads the clock
					// separately, so CreatedOn and UpdatedOn of one save can differ by a few
					// ticks.
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Whether to skip setting the auto audit values
		/// (e.g. you are writing some purge code and need to save records claiming you are the original author)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before saving the entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit stamping, then validation, then key
			// generation. Stamping comes first so the validator sees the audit values about to be
			// saved. Validation comes before key generation so a rejected save leaves the key
			// untouched.
			base.OnBeforeEntitySave();



			// First do the Set AuditFields code
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Check that we have a valid entity, otherwise throw a ORMEntityValidationException
			if (!ValidateThis())
			{
				var ex = new StringBuilder();
				// The message lists every field error held by the entity, each on its own line.
				// This includes errors set through SetRelatedEntityFieldError, not just those from
				// the rules run here.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var itemInError in DataErrorInfoErrorsPerField)
					{
						ex.Append(Environment.NewLine);
						ex.Append(itemInError.Value);
					}
				}

				// The exception stops the save and carries this entity, so the caller can read the
				// per-field errors from it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ex.ToString(), this);
			}

			// A key is only generated for a new entity with a single string primary key that is
			// still null and that the generator accepts. A key set by the caller, or by the CjbId
			// constructor, is never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key may be needed, so updates
							// never touch the service locator.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// The key is written straight into the primary key field just
								// before the save. A validation failure above throws first, so a
								// rejected entity never receives a key.
								string key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}


		#endregion

		/// <summary>
		/// This lets outside code, such as checks over related entities, record an error against a
		/// field of this entity. Any error recorded here makes the next ValidateThis, and so the
		/// next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Raised so bindings on this field show the new error straight away.
			OnPropertyChanged(fieldname);
		}

		#region Nested classes

		/// <summary>Member names class. Using this class you can obtain the member (property) names of this entity. When the property is related to a different entity, this entity is named in the property name followed by the property name separated with a underscore.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewAppraisalAttributeLookup</summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>Member name CrewAppraisalAttributeLookup_</summary>
			public static readonly string CrewAppraisalAttributeLookup_ = "CrewAppraisalAttributeLookup_";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
			/// <summary>Member name CRWOBJoiningBriefObjectivesMappings</summary>
			public static readonly string CRWOBJoiningBriefObjectivesMappings = "CRWOBJoiningBriefObjectivesMappings";
		}

		#endregion
	}
}
