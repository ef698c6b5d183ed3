using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMemo'.<br /><br /></summary>
	[Serializable]
	public class CrewMemoEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity> _crwmemoReadHistories;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static CrewMemoEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewMemoEntity"/> class.</summary>
		public CrewMemoEntity():base("CrewMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMemoEntity(IEntityFields2 fields):base("CrewMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMemoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewMemoEntity</param>
		public CrewMemoEntity(IValidator validator):base("CrewMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMemoEntity"/> class.</summary>
		/// <param name="crmId">PK value for CrewMemo which data should be fetched into this CrewMemo object</param>
		public CrewMemoEntity(System.String crmId):base("CrewMemoEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; no data is loaded by the constructor.
			this.CrmId = crmId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMemoEntity"/> class.</summary>
		/// <param name="crmId">PK value for CrewMemo which data should be fetched into this CrewMemo object</param>
		/// <param name="validator">The custom validator object for this CrewMemoEntity</param>
		public CrewMemoEntity(System.String crmId, IValidator validator):base("CrewMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.CrmId = crmId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rebuilt here because binary deserialization skips field initializers, which would
			// otherwise leave the rule dictionary null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With the Fast optimization these members are restored through the member-collection
			// queue methods instead of by name, so the two paths must stay in step with
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwmemoReadHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity>)info.GetValue("_crwmemoReadHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Rehooks AfterSave on restored related entities, since event subscriptions
					// are not carried across serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup when the passed in field index is of type FK.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CrwId or VesId directly breaks the link to the loaded related entity, so
			// the navigator is detached without resetting the FK just set.
			switch((CrewMemoFieldIndex)fieldIndex)
			{
				case CrewMemoFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewMemoFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrwmemoReadHistories":
					this.CrwmemoReadHistories.Add((CrwmemoReadHistoryEntity)entity);
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified</summary>
		/// <returns>the relations which belong to the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMemoEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field specified</summary>
		/// <returns>the relations which belong to the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewMemoEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "Vessel":
					toReturn.Add(CrewMemoEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrwmemoReadHistories":
					toReturn.Add(CrewMemoEntity.Relations.CrwmemoReadHistoryEntityUsingCrmId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Determines if there are one-to-one relationships which should also be cleared when the relation set is cleared.
		/// </summary>
		/// <param name="propertyName">The name of the property for which the relationships are set - used to determine if the one to one relation should be cleared too.</param>
		/// <returns>true if they should be cleared, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrwmemoReadHistories":
					this.CrwmemoReadHistories.Add((CrwmemoReadHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		/// <remarks>Used by EntityCore.UnsetRelatedEntity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrwmemoReadHistories":
					base.PerformRelatedEntityRemoval(this.CrwmemoReadHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all the depending related entities, aka the entities which IsDependent are true</summary>
		/// <returns>List with found depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the dependent related entities</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel and crew detail are listed as entities this memo depends on, so they are
			// handled before the memo when saving recursively.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Returns all related entity collections which are aware of this entity, aka the members of this collection
		/// are for example filled with refetches or with addition to the collection.</summary>
		/// <returns>collection with all the related entity collections</returns>
		/// <remarks>Member of the IEntity2 implementation required to support Refetch.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrwmemoReadHistories);
			return toReturn;
		}
		
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty read-history collection, or any entity marked for deletion, is written
				// as null so related data is not serialized with it.
				info.AddValue("_crwmemoReadHistories", ((_crwmemoReadHistories!=null) && (_crwmemoReadHistories.Count>0) && !this.MarkedForDeletion)?_crwmemoReadHistories:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this Entity, whether they are pointing to this Entity or to other Entities</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMemoRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new RelationPredicateBucket instance which holds the predicate required to fetch
		/// the related entities of this entity in the field CrwmemoReadHistories</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwmemoReadHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters read histories by this memo's CrmId; with a null CrmId the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwmemoReadHistoryFields.CrmId, null, ComparisonOperator.Equal, this.CrmId));
			
			
			return bucket;
		}
		
		/// <summary>Creates a new RelationPredicateBucket instance which holds the predicate required to fetch
		/// the related entity of this entity in the field CrewPersonalDetail</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			
			
			return bucket;
		}
		
		/// <summary>Creates a new RelationPredicateBucket instance which holds the predicate required to fetch
		/// the related entity of this entity in the field Vessel</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			
			
			return bucket;
		}

		/// <summary>Gets an instance of the IEntityFactory2 implementation which can be used to create new entities which are of the same type as this entity.</summary>
		/// <returns>IEntityFactory2 instance to be used for recursive persistence</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMemoEntityFactory));
		}
	
		/// <summary>Adds the member collections to queue of member collections which have to be processed by the serializer. Used by GetObjectData.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base class, matching the dequeue order in
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_crwmemoReadHistories);
		}
	
		/// <summary>Gets the member collections queue. Used by the deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crwmemoReadHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity>) collectionsQueue.Dequeue();
		}
	
		/// <summary>Determines whether this entity has populated member entity collections, or entities it self has populated</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulatedCollection = false;
			// A created but empty collection still counts as populated.
			foundPopulatedCollection |= (_crwmemoReadHistories != null);
			return foundPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue. Used by the deserialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Priority queue with required booleans which need to be processed by the serializer</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeued flag says whether a collection was serialized; the enqueue order here
			// must match AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue, or collections are assigned to the wrong
			// members.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwmemoReadHistoryEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects, keyed by their property names.</summary>
		/// <returns>A dictionary with the related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dataToFetch = new Dictionary<string, object>();
			dataToFetch.Add("CrewPersonalDetail", _crewPersonalDetail);
			dataToFetch.Add("Vessel", _vessel);
			dataToFetch.Add("CrwmemoReadHistories", _crwmemoReadHistories);
			return dataToFetch;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{		
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets an empty per-field table; the keys must match the field names used
			// by the framework.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCreatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FkMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion	

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMemoRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewMemos", resetFKFields, new int[] { (int)CrewMemoFieldIndex.CrwId } );
			// Cleared after detaching so the navigator no longer points at the old entity.
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same entity is a no-op; otherwise the old link is removed, with FK
			// reset, before the new one is set up.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMemoRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on related entity . Handles  the property changes made to related entities. If they are synchronized, it will
		/// reflect the changes onto himself. What to do when a property changed event of a related entity is fired. Will set the FK fields
		/// with the value of this property to all related entities if that field exists in the entity.</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMemoRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewMemos", resetFKFields, new int[] { (int)CrewMemoFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same rule as for CrewPersonalDetail: identical entity returns early, otherwise
			// detach first.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMemoRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on related entity . Handles  the property changes made to related entities. If they are synchronized, it will
		/// reflect the changes onto himself. What to do when a property changed event of a related entity is fired. Will set the FK fields
		/// with the value of this property to all related entities if that field exists in the entity.</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh set is created for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Models the potential relations this entity has with other Entities.</summary>
		public static CrewMemoRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new CrewMemoRelations();}
		}

		/// <summary>Dictionary with the custom properties of this entity class. Is static, but looking at the sourcecode, it's defined on entity level. These are the custom properties defined in the project for this element</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Used for fetching related entities in Prefetch Paths or explicit queries. This prefetch path holds one hop: CrewMemo.CrwmemoReadHistories</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwmemoReadHistories
		{
			get 
			{ 
				// Relies on GetRelationsForField returning exactly one relation for this name; an
				// unknown name would give an empty collection and fail at index 0.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwmemoReadHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrwmemoReadHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmemoReadHistoryEntity, 0, null, null, null, null, "CrwmemoReadHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Used for fetching related entities in Prefetch Paths or explicit queries. This prefetch path holds one hop: CrewMemo.CrewPersonalDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get 
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Used for fetching related entities in Prefetch Paths or explicit queries. This prefetch path holds one hop: CrewMemo.Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get 
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMemoEntity.CustomProperties;}
		}

		/// <summary>Dictionary with the custom properties per field of this entity class. Is static, but looking at the sourcecode, it's defined on entity level. For every entityfield the custom properties which were set in the projects are available. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMemoEntity.FieldsCustomProperties;}
		}
		

		/// <summary>The CrmCancelled property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.Boolean CrmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMemoFieldIndex.CrmCancelled, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmCancelled, value);}
		}

		/// <summary>The CrmCreatedBy property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String CrmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.CrmCreatedBy, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmCreatedBy, value);}
		}

		/// <summary>The CrmCreatedOn property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.DateTime CrmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMemoFieldIndex.CrmCreatedOn, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmCreatedOn, value);}
		}

		/// <summary>The CrmCreatedOnUtc property of the Entity CrewMemo<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrmCreatedOnUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMemoFieldIndex.CrmCreatedOnUtc, false);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmCreatedOnUtc, value);}
		}

		/// <summary>The CrmId property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String CrmId
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.CrmId, true);}
			set { SetValue((int)CrewMemoFieldIndex.CrmId, value); }
		}

		/// <summary>The CrmNotes property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String CrmNotes
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.CrmNotes, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmNotes, value);}
		}

		/// <summary>The CrmTable property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.Int32 CrmTable
		{
			get { return (System.Int32)GetValue((int)CrewMemoFieldIndex.CrmTable, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmTable, value);}
		}

		/// <summary>The CrmUpdatedBy property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String CrmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.CrmUpdatedBy, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmUpdatedBy, value);}
		}

		/// <summary>The CrmUpdatedOn property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.DateTime CrmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMemoFieldIndex.CrmUpdatedOn, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.CrmUpdatedOn, value);}
		}

		/// <summary>The CrwId property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.CrwId, true);}
			set { SetValue((int)CrewMemoFieldIndex.CrwId, value); }
		}

		/// <summary>The FkMatchedId property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String FkMatchedId
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.FkMatchedId, true);}
			set { SetValue((int)CrewMemoFieldIndex.FkMatchedId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMemoFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CrewMemoFieldIndex.Rowguid, value);}
		}

		/// <summary>The VesId property of the Entity CrewMemo<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewMemoFieldIndex.VesId, true);}
			set { SetValue((int)CrewMemoFieldIndex.VesId, value); }
		}

		/// <summary>Gets the related entities of type 'CrwmemoReadHistoryEntity' which have a 1:n relation with this entity. (one CrewMemoEntity Has many CrwmemoReadHistoryEntity)<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwmemoReadHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmemoReadHistoryEntity> CrwmemoReadHistories
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<CrwmemoReadHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwmemoReadHistoryEntityFactory>("CrewMemo", true, false, ref _crwmemoReadHistories);	}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a m:1 relation with this entity. (many CrewMemoEntity Have one CrewPersonalDetailEntity)</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the sync is set up directly, because the normal navigator
			// path would signal the other side and alter FKs while the object graph is still
			// incomplete.
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value);	} else {SetSingleRelatedEntityNavigator(value, "CrewMemos", "CrewPersonalDetail", _crewPersonalDetail, true); }}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a m:1 relation with this entity. (many CrewMemoEntity Have one VesselEntity)</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same deserialization split as CrewPersonalDetail.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);	} else {SetSingleRelatedEntityNavigator(value, "CrewMemos", "Vessel", _vessel, true); }}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType	{ get { return false;}}

		/// <summary>Gets the type of the entity, using the enum EvraTo.DataServices.ShipSure.DAL.EntityType. Required for interface IEntity2</summary> 
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity;}}

		
		/// <summary>Extension for the OnInitialized method.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of validity, not on every
				// assignment.
				if(_isValid!=value)
				{
					_isValid=value;
					if(ValidationChanged!=null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs every rule in _validationRules; a rule returning a non-empty string marks that key
		/// as an error. Rules returning null or empty add nothing, and errors already present are
		/// not cleared here, so validity reflects all accumulated field errors, not just this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var item in _validationRules)
			{
				var result=item.Value.Invoke();
				if(!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}	
			}
			//assign the dataerrorinfo to isvalid...
			IsValidEntity=(DataErrorInfoErrorsPerField ==null || DataErrorInfoErrorsPerField.Count==0);
			return this.IsValidEntity;
		}
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set; for this entity that is CrmCreatedBy, CrmCreatedOn,
		/// CrmUpdatedBy and CrmUpdatedOn. CrmCreatedOnUtc does not end in CreatedOn and is never
		/// set here.
		/// </summary>
		private void SetAuditFields()
		{
			var userSrv= Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update keeps the
				// original creator and creation time while the Updated fields change on every
				// save.
				if (IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the By field keeps its previous
						// value rather than being cleared.
						if(userSrv.GetCurrentUser().UserId!=null)
							Fields[field].CurrentValue=userSrv.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[field].CurrentValue=DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if(userSrv.GetCurrentUser().UserId!=null)
						Fields[field].CurrentValue=userSrv.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue=DateTime.Now;
				}
			}

		}
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		/// <summary>
		/// Save hook order matters: audit fields are stamped first so validation sees the final
		/// CreatedBy/UpdatedBy values, and the key is generated only after validation passes, so a
		/// memo that fails validation never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves all audit fields exactly as the caller set them,
			// for new and existing entities alike.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var stmValidations=new StringBuilder();

				
				if(DataErrorInfoErrorsPerField!=null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						stmValidations.Append(Environment.NewLine);
						stmValidations.Append(error.Value);

					}
				}
				// Throwing here aborts the save; the message joins every field error from
				// DataErrorInfoErrorsPerField, one per line, so two invalid fields yield two lines
				// after the fixed prefix.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+stmValidations.ToString(), this);
			}
			// A key is generated only for new entities with exactly one string primary key field
			// whose value is still null; a caller-supplied CrmId is kept as is, and an empty
			// string counts as assigned.
			if (IsNew) // assign primary key, if it's not been assigned..
			{
				if (PrimaryKeyFields.Count == 1) // right now, supporting only one
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format; if it returns false the key stays null and the
							// save goes ahead without one.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var pkValue=keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue=pkValue;
							}

						}

					}
				}
			}

		}
		/// <summary>
		/// Lets related entity validation push an error onto a field of this entity and notify
		/// bound UIs, the same way ValidateThis does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Static class which contains the related entity property and collection names of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name Vessel </summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrwmemoReadHistories </summary>
			public static readonly string CrwmemoReadHistories = "CrwmemoReadHistories";
		}
	}
}
