using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewIncompatibleOffice'.<br/><br/></summary>
	[Serializable]
	public class CrewIncompatibleOfficeEntity : CommonEntityBase
		
	{
		private CrewIncompatibilityTypeEntity _crewIncompatibilityType;
		private CrewOptimiserResponseBerthEntity _crewOptimiserResponseBerth;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static CrewIncompatibleOfficeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleOfficeEntity"/> class.</summary>
		public CrewIncompatibleOfficeEntity():base("CrewIncompatibleOfficeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleOfficeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewIncompatibleOfficeEntity(IEntityFields2 fields):base("CrewIncompatibleOfficeEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleOfficeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewIncompatibleOfficeEntity</param>
		public CrewIncompatibleOfficeEntity(IValidator validator):base("CrewIncompatibleOfficeEntity")
		{
			InitClassEmpty(validator, null);		
		}

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleOfficeEntity"/> class.</summary>
		/// <param name="cioId">PK value for CrewIncompatibleOffice which data should be fetched into this CrewIncompatibleOffice object</param>
		public CrewIncompatibleOfficeEntity(System.String cioId):base("CrewIncompatibleOfficeEntity")
		{
			InitClassEmpty(null, null);
			this.CioId = cioId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibleOfficeEntity"/> class.</summary>
		/// <param name="cioId">PK value for CrewIncompatibleOffice which data should be fetched into this CrewIncompatibleOffice object</param>
		/// <param name="validator">The custom validator object for this CrewIncompatibleOfficeEntity</param>
		public CrewIncompatibleOfficeEntity(System.String cioId, IValidator validator):base("CrewIncompatibleOfficeEntity")
		{
			InitClassEmpty(validator, null);
			this.CioId = cioId;
		}

				/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewIncompatibleOfficeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			{
						_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)info.GetValue("_crewIncompatibilityType", typeof(CrewIncompatibilityTypeEntity));
				if(_crewIncompatibilityType!=null)
				{
					_crewIncompatibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)info.GetValue("_crewOptimiserResponseBerth", typeof(CrewOptimiserResponseBerthEntity));
				if(_crewOptimiserResponseBerth!=null)
				{
					_crewOptimiserResponseBerth.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			
		}
		
		/// <summary>Performs the desync setup when a FK field has changed. This can be used to reset object references, reset PK fields in related entities, etc.</summary>
		/// <param name="fieldIndex">The FK field index which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewIncompatibleOfficeFieldIndex)fieldIndex)
			{

				case CrewIncompatibleOfficeFieldIndex.CitId:
					DesetupSyncCrewIncompatibilityType(true, false);
					break;
				case CrewIncompatibleOfficeFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewIncompatibleOfficeFieldIndex.OrbId:
					DesetupSyncCrewOptimiserResponseBerth(true, false);
					break;
				case CrewIncompatibleOfficeFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewIncompatibilityType":
					this.CrewIncompatibilityType = (CrewIncompatibilityTypeEntity)entity;
					break;
				case "CrewOptimiserResponseBerth":
					this.CrewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a collection with all the relations of field represented by the fieldName</summary>
		/// <param name="fieldName">Fieldoffset.</param>
		/// <returns>empty collection if the fieldname is not a field mapped onto a relation or a collection with the relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewIncompatibleOfficeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					relations.Add(CrewIncompatibleOfficeEntity.Relations.CrewIncompatibilityTypeEntityUsingCitId);
					break;
				case "CrewOptimiserResponseBerth":
					relations.Add(CrewIncompatibleOfficeEntity.Relations.CrewOptimiserResponseBerthEntityUsingOrbId);
					break;
				case "CrewPersonalDetail":
					relations.Add(CrewIncompatibleOfficeEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "UserDetail":
					relations.Add(CrewIncompatibleOfficeEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselUser":
					relations.Add(CrewIncompatibleOfficeEntity.Relations.VesselUserEntityUsingUsrId);
					break;
				default: // No relations
					break;
			}
			return relations;
		}


		/// <summary> Determines whether the particular relation/property check should occur in the override.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if (numberOfOneWayRelations > 0)
			{
				return true;
			}
	
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field .</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					SetupSyncCrewIncompatibilityType(relatedEntity);
					break;
				case "CrewOptimiserResponseBerth":
					SetupSyncCrewOptimiserResponseBerth(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					DesetupSyncCrewIncompatibilityType(false, true);
					break;
				case "CrewOptimiserResponseBerth":
					DesetupSyncCrewOptimiserResponseBerth(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewIncompatibilityType!=null)
			{
				toReturn.Add(_crewIncompatibilityType);
			}
			if(_crewOptimiserResponseBerth!=null)
			{
				toReturn.Add(_crewOptimiserResponseBerth);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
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
	
		/// <summary>Gets a list of all entity collections that store entities of the currently loaded entity. I.e. for an OrderEntity this method could return a collection containing
		/// lists of OrderDetailEntity objects (which reference this instance in a property). If a property is an instantiated collection, it can be
		/// present in the returned set.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
	
			return toReturn;
		}




#if !CF
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewIncompatibilityType", (!this.MarkedForDeletion?_crewIncompatibilityType:null));
				info.AddValue("_crewOptimiserResponseBerth", (!this.MarkedForDeletion?_crewOptimiserResponseBerth:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));

			}		
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewIncompatibleOfficeRelations().GetAllRelations();
		}		


		/// <summary>Retrieves the related entity of type 'CrewIncompatibilityTypeEntity' which has to be persisted after the save of this entity and before the save of this entity. These
		/// entities will be saved before the save of this entity, within the same transaction.</summary>
		/// <returns>IRelationPredicateBucket with all predicates to get the referenced entities, or filled with a emtpy relationcollection in case of a m:n</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewIncompatibilityTypeFields.CitId == this.CitId);
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewOptimiserResponseBerthEntity' which has to be persisted after the save of this entity and before the save of this entity. These
		/// entities will be saved before the save of this entity, within the same transaction.</summary>
		/// <returns>IRelationPredicateBucket with all predicates to get the referenced entities, or filled with a emtpy relationcollection in case of a m:n</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerth()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewOptimiserResponseBerthFields.OrbId == this.OrbId);
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewPersonalDetailEntity' which has to be persisted after the save of this entity and before the save of this entity. These
		/// entities will be saved before the save of this entity, within the same transaction.</summary>
		/// <returns>IRelationPredicateBucket with all predicates to get the referenced entities, or filled with a emtpy relationcollection in case of a m:n</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId == this.CrwId);
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'UserDetailEntity' which has to be persisted after the save of this entity and before the save of this entity. These
		/// entities will be saved before the save of this entity, within the same transaction.</summary>
		/// <returns>IRelationPredicateBucket with all predicates to get the referenced entities, or filled with a emtpy relationcollection in case of a m:n</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(UserDetailFields.UsrId == this.UsrId);
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'VesselUserEntity' which has to be persisted after the save of this entity and before the save of this entity. These
		/// entities will be saved before the save of this entity, within the same transaction.</summary>
		/// <returns>IRelationPredicateBucket with all predicates to get the referenced entities, or filled with a emtpy relationcollection in case of a m:n</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselUserFields.UsrId == this.UsrId);
			return bucket;
		}




		/// <summary> Creates a new IEntityFactory instance which is capable of producing instances of the Entity this EntityFactory is for.</summary>
		/// <returns>Factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory));
		}


		/// <summary> Adds the member collections which are currently in memory to the collectionsQueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets from the queue passed in the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there are populated collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Creates the member entity collections queue, which is filled with member entity collections which should be persisted.</summary>
		/// <param name="collectionsQueue">Queue to put member collections which should be persisted recursively onto</param>
		/// <param name="requiredQueue">Queue to put bools for each member entity collection queue item specified in collectionsQueue, whether the item in the collectionQueue is required to be saved or optional.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}




		/// <summary> Gets the object which holds the contents of the related data of this entity so it can be persisted, deleted or refetched.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewIncompatibilityType", _crewIncompatibilityType);
			toReturn.Add("CrewOptimiserResponseBerth", _crewOptimiserResponseBerth);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}




		/// <summary>Creates a PrefetchPathElement object which contains the information for this related field.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibilityType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibilityTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewIncompatibilityType")[ 0 ], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, 0, null, null, null, null, "CrewIncompatibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a PrefetchPathElement object which contains the information for this related field.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerth
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerth")[ 0 ], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerth", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a PrefetchPathElement object which contains the information for this related field.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[ 0 ], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a PrefetchPathElement object which contains the information for this related field.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("UserDetail")[ 0 ], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a PrefetchPathElement object which contains the information for this related field.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselUser")[ 0 ], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new CrewIncompatibleOfficeRelations instance with the relations the entity CrewIncompatibleOfficeEntity has.</summary>
		public static CrewIncompatibleOfficeRelations Relations
		{
			get	{ return new CrewIncompatibleOfficeRelations();}
		}

		/// <summary> the CustomProperteis of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewIncompatibleOfficeEntity.CustomProperties;}
		}

		/// <summary> The FieldsCustomProperties of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewIncompatibleOfficeEntity.FieldsCustomProperties;}
		}

		/// <summary> The CioCancelled property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.Boolean CioCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioCancelled, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioCancelled, value); }
		}

		/// <summary> The CioCreateDate property of the Entity CrewIncompatibleOffice</summary>
		public virtual Nullable<System.DateTime> CioCreateDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioCreateDate, false); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioCreateDate, value); }
		}

		/// <summary> The CioId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String CioId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioId, value); }
		}

		/// <summary> The CioNotes property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String CioNotes
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioNotes, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioNotes, value); }
		}

		/// <summary> The CioUpdatedBy property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String CioUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioUpdatedBy, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioUpdatedBy, value); }
		}

		/// <summary> The CioUpdatedOn property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.DateTime CioUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewIncompatibleOfficeFieldIndex.CioUpdatedOn, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CioUpdatedOn, value); }
		}

		/// <summary> The CitId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String CitId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.CitId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CitId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.CrwId, value); }
		}

		/// <summary> The OrbId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.OrbId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.OrbId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewIncompatibleOfficeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.Rowguid, value); }
		}

		/// <summary> The SitId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.SitId, value); }
		}

		/// <summary> The UsrId property of the Entity CrewIncompatibleOffice</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrewIncompatibleOfficeFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrewIncompatibleOfficeFieldIndex.UsrId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewIncompatibilityTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewIncompatibilityTypeEntity CrewIncompatibilityType
		{
			get { return _crewIncompatibilityType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewIncompatibilityType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleOffices", "CrewIncompatibilityType", _crewIncompatibilityType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserResponseBerthEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewOptimiserResponseBerthEntity CrewOptimiserResponseBerth
		{
			get { return _crewOptimiserResponseBerth; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewOptimiserResponseBerth(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleOffices", "CrewOptimiserResponseBerth", _crewOptimiserResponseBerth, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleOffices", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleOffices", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewIncompatibleOffices", "VesselUser", _vesselUser, true); 
				}
			}
		}

		/// <summary> The InheritanceHierarchyType value for the entity type mapped onto this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the Entity, as a value of EntityType.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CioUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewIncompatibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, signalRelatedEntity, "CrewIncompatibleOffices", resetFKFields, new int[] { (int)CrewIncompatibleOfficeFieldIndex.CitId } );		
			_crewIncompatibilityType = null;
		}
		
		/// <summary> setups the sync logic for member _crewIncompatibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewIncompatibilityType(IEntityCore relatedEntity)
		{
			if(_crewIncompatibilityType==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewIncompatibilityType(true, true);
			_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are propagated from the Sync-ed entity _crewIncompatibilityType</summary>
		/// <param name="sender">sender</param> 
		/// <param name="e">event args</param>
		private void OnCrewIncompatibilityTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserResponseBerth(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, signalRelatedEntity, "CrewIncompatibleOffices", resetFKFields, new int[] { (int)CrewIncompatibleOfficeFieldIndex.OrbId } );		
			_crewOptimiserResponseBerth = null;
		}
		
		/// <summary> setups the sync logic for member _crewOptimiserResponseBerth</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserResponseBerth(IEntityCore relatedEntity)
		{
			if(_crewOptimiserResponseBerth==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewOptimiserResponseBerth(true, true);
			_crewOptimiserResponseBerth = (CrewOptimiserResponseBerthEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewOptimiserResponseBerth, new PropertyChangedEventHandler( OnCrewOptimiserResponseBerthPropertyChanged ), "CrewOptimiserResponseBerth", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewOptimiserResponseBerthEntityUsingOrbIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are propagated from the Sync-ed entity _crewOptimiserResponseBerth</summary>
		/// <param name="sender">sender</param> 
		/// <param name="e">event args</param>
		private void OnCrewOptimiserResponseBerthPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewIncompatibleOffices", resetFKFields, new int[] { (int)CrewIncompatibleOfficeFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are propagated from the Sync-ed entity _crewPersonalDetail</summary>
		/// <param name="sender">sender</param> 
		/// <param name="e">event args</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewIncompatibleOffices", resetFKFields, new int[] { (int)CrewIncompatibleOfficeFieldIndex.UsrId } );		
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are propagated from the Sync-ed entity _userDetail</summary>
		/// <param name="sender">sender</param> 
		/// <param name="e">event args</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrewIncompatibleOffices", resetFKFields, new int[] { (int)CrewIncompatibleOfficeFieldIndex.UsrId } );		
			_vesselUser = null;
		}
		
		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}		
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewIncompatibleOfficeRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are propagated from the Sync-ed entity _vesselUser</summary>
		/// <param name="sender">sender</param> 
		/// <param name="e">event args</param>
		private void OnVesselUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewIncompatibleOfficeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();




			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
						

		/// <summary>Class which represents the navigator object for the entity 'CrewIncompatibleOffice'.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewIncompatibilityType</summary>
			public static readonly string CrewIncompatibilityType = "CrewIncompatibilityType";
			/// <summary>Member name CrewOptimiserResponseBerth</summary>
			public static readonly string CrewOptimiserResponseBerth = "CrewOptimiserResponseBerth";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";

		}


	
		/// <summary> Raised when the IsValidEntity property changes</summary>
		public event EventHandler ValidationChanged;
	
		/// <summary> Using to indicate whether all fields on this entity return without validation errors</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				if (_isValid != value) 
				{ 
					_isValid = value; 
					if (ValidationChanged != null) 
						ValidationChanged(this, EventArgs.Empty); 
				} 
			}
		}
	
		/// <summary> Executes the validation rules for this entity</summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Set audit fields like UpdatedOn and UpdatedBy etc
		/// </summary>
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
					if (fieldName.EndsWith("CreatedBy") )
					{
						if (user.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
					
				if (fieldName.EndsWith("CreatedOn") && IsNew)
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				if (fieldName.EndsWith("UpdatedBy") )
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Flag used to tell the entity NOT to audit on save. 
		/// Default behavior is to ALWAYS audit. 
		/// Everytime an entity is saved the UpdatedOn and UpdatedBy are automatically updated.
		/// if Entity is a New Record then then CreatedOn and CreatedBy are also set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Set Audit Fields, unless ByPassAutoAuditing is set

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			#endregion  
          
            #region Validate, Raise Exception and Stop on the Validation Rules.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null) 
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
            }
            #endregion

			#region Get the Primary Key Value if we are inserting via a Service keygenerator.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String)) 
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (service.IsEvraToStandardIdentifier(this))
							{
								var result = service.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Call back to the underlying Entity to set the validation error messages.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
