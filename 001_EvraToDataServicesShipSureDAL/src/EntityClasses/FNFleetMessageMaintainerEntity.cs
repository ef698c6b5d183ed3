using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'FNFleetMessageMaintainer'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FNFleetMessageMaintainerEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity> _fNFleetMessageMappings;
		private FNAttributeLookupEntity _fNAttributeLookup;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private	static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private	static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructor

		/// <summary>
		/// Initializes the <see cref="FNFleetMessageMaintainerEntity"/> class.
		/// </summary>
		static FNFleetMessageMaintainerEntity()
		{
			// The custom-property tables are filled once per type, and the public static getters
			// return them directly.
			SetupCustomPropertyHashtables();
		}


		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>(); 

		/// <summary>
		/// Initializes a new instance of the <see cref="FNFleetMessageMaintainerEntity"/> class.
		/// </summary>
		public FNFleetMessageMaintainerEntity() : base("FNFleetMessageMaintainerEntity")
		{
			InitClassEmpty(null, null);
		}
				
        /// <summary>
		/// Initializes a new instance of the <see cref="FNFleetMessageMaintainerEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.
		/// </summary>
		/// <param name="fields">Fields object to use for initialization (contained in IEntityFields implementation)</param>
		public FNFleetMessageMaintainerEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FNFleetMessageMaintainerEntity")
		{
			InitClassEmpty(null, fields);
		}
				
        /// <summary>
		/// Initializes a new instance of the <see cref="FNFleetMessageMaintainerEntity"/> class using a validator object.
		/// </summary>
		/// <param name="validator">Validator object to use for initialization (contained in IValidator implementation)</param>
		public FNFleetMessageMaintainerEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNFleetMessageMaintainerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMaintainerEntity"/> class.</summary>
		/// <param name="fmmId">PK value for FNFleetMessageMaintainer which data should be fetched into this FNFleetMessageMaintainer object</param>
		public FNFleetMessageMaintainerEntity(System.String fmmId) : base("FNFleetMessageMaintainerEntity")
		{
			InitClassEmpty(null, null);
			this.FmmId = fmmId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMaintainerEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNFleetMessageMaintainerEntity</param>
		/// <param name="fmmId">PK value for FNFleetMessageMaintainer which data should be fetched into this FNFleetMessageMaintainer object</param>
		public FNFleetMessageMaintainerEntity(System.String fmmId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNFleetMessageMaintainerEntity")
		{
			InitClassEmpty(validator, null);
			this.FmmId = fmmId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNFleetMessageMaintainerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initialisers, so the rule dictionary is created again
			// here. Without this, ValidateThis would hit a null dictionary after a round trip.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Related objects are read back only when serialization is not in Fast mode, which
			// mirrors GetObjectData. The two checks must stay in step, or the stream is read with
			// keys that were never written.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNFleetMessageMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity>)info.GetValue("_fNFleetMessageMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity>));
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// After deserialization the lookup is linked again only through this AfterSave
					// handler. The property-change sync is set up later through the
					// FNAttributeLookup setter.
					_fNAttributeLookup.AfterSave+=OnEntityAfterSave;
				}

				// This rebuilds the field metadata lost during serialization. It has to run after
				// the related members are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}


			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Custom Methods

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to PK field changes in FK relations to make sure
		/// the entity stays in sync.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNFleetMessageMaintainerFieldIndex)fieldIndex)
			{
				case FNFleetMessageMaintainerFieldIndex.FnlMsgtype:
					// Changing the FnlMsgtype foreign key detaches the cached lookup so it cannot
					// point at a different type than the key. The key value itself is not reset
					// here.
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					// The prefetch logic sets a single lookup per entity, but for the mappings it
					// adds one entity per call.
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FNFleetMessageMappings":
					this.FNFleetMessageMappings.Add((FNFleetMessageMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'FNFleetMessageMaintainerEntity' for fieldName specified </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks> It returns all the relations the entity has for the field name specified.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapping onto the member variable holding the related data object(s)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of RelationInfo objects with info about the relation</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					relations.Add(FNFleetMessageMaintainerEntity.Relations.FNAttributeLookupEntityUsingFnlMsgtype);
					break;
				case "FNFleetMessageMappings":
					relations.Add(FNFleetMessageMaintainerEntity.Relations.FNFleetMessageMappingEntityUsingFmmId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if for the relation the entity has specified (by propertyname) if for that relation the two entities can co-exist.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <seealso cref="EntityBase2.CheckOneWayRelations"/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by Set related entities logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FNFleetMessageMappings":
					this.FNFleetMessageMappings.Add((FNFleetMessageMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the type name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to set if the unset call has to signal the related entity for updates.</param>
		/// <remarks>Used by Set related entities logic.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// On removal the FnlMsgtype key is reset as well as the reference, unlike the
					// foreign-key change path above.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FNFleetMessageMappings":
					// Removal uses the signal flag passed in by the caller, so the mapping can be
					// told to clear its side of the relation.
					base.PerformRelatedEntityRemoval(this.FNFleetMessageMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced (so in the opposite direction of the relation) by this entity, so entities this entity is depending on.</summary>
		/// <returns>List with entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing (so in the opposite direction of the relation) this entity, so entities depending on this entity.</summary>
		/// <returns>List with entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The lookup is returned as an entity this one depends on, so the lookup is persisted
			// before this entity's save.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of the member variables which are currently set, all FieldType.Entityfield types and all FieldType.EntityCollection types.</summary>
		/// <returns>List of member variables which are set</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading the property creates the collection on demand, so the list always holds one
			// non-null collection.
			toReturn.Add(this.FNFleetMessageMappings);
			return toReturn;
		}
		#endregion

		#region Serialization

		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty mappings collection is written as null, and so is any collection on an
				// entity marked for deletion. Such an entity arrives back with no related data.
				info.AddValue("_fNFleetMessageMappings", ((_fNFleetMessageMappings!=null) && (this._fNFleetMessageMappings.Count > 0) && !this.MarkedForDeletion)?this._fNFleetMessageMappings:null);
				// The lookup is dropped from the stream when the entity is marked for deletion.
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base data is written after the related members. In Fast mode only this base call
			// runs.
			base.GetObjectData(info, context);
		}
			
		/// <summary> Gets all the relations this object has</summary>
		/// <returns>A list of all relations this objects has</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFleetMessageMaintainerRelations().GetAllRelations();
		}
		#endregion

		#region Custom Relation Functions
		/// <summary>Gets the RelationPredicateBucket object to get a list of FNFleetMessageMappingEntity objects, using the relation the DAO Class of the entity passed in has to FNFleetMessageMappingEntity (one-way!)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNFleetMessageMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The mappings are matched on FmmId equal to this entity's key. A new entity with a
			// null key matches only mappings with a null FMM_ID.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFleetMessageMappingFields.FmmId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FmmId));
			return relationPredicateBucket;
		}

		/// <summary>Gets the RelationPredicateBucket object to get the related FNAttributeLookupEntity object (one-way! , using the relation the DAO Class of the passed in entity has to it.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket relationPredicateBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The lookup is matched on its FnlId equal to FnlMsgtype. A null message type yields a
			// predicate that compares against null.
			relationPredicateBucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FnlMsgtype));
			return relationPredicateBucket;
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomORMMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom ORMPersistenceInfoProviders

		/// <summary> Creates the entity factory to be contained in the related entity available entity field. If the relation is m:1 or 1:1, the factory should be cached, and available by the generated singleton implementation</summary>
		/// <returns>Entity factory to produce the related entity objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{	
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFleetMessageMaintainerEntityFactory));
		}

		/// <summary> Adds member collections to the queue of collections, where fetchqueue representes the FIFO queue to fill</summary>
		/// <param name="collectionsQueue">The ordered queue of collections to fetch.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{	
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue and dequeue order must match CreateMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue, and it must follow the base class's items.
			collectionsQueue.Enqueue(this._fNFleetMessageMappings);
		}

		/// <summary> Gets contained member collections from the queue of collections, where fetchqueue representes the FIFO queue to fill</summary>
		/// <param name="collectionsQueue">The ordered queue of collections to fetch.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{	
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fNFleetMessageMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member collections.</summary>
		/// <returns>true if this entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{	
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty.
			toReturn |= ((this._fNFleetMessageMappings!=null));
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue with member entity collections, so they can be prefetched in the right order</summary>
		/// <param name="collectionsQueue">queue of entity collections to fetch</param>
		/// <param name="requiredQueue">Indicates whether the collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{	
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is used up per collection. A false flag enqueues null, so the
			// dequeue side can set the member to null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFleetMessageMappingEntityFactory))) : null);
		}

		/// <summary> Opens up the collection of related data of the current entity.</summary>
		/// <returns>Dictionary with related data, per related field in the entity. Can be empty if no related data was found</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", (object)this._fNAttributeLookup);
			toReturn.Add("FNFleetMessageMappings", (object)this._fNFleetMessageMappings);
			return toReturn;
		}
		#endregion		
				
		#region Included Code
				
		#endregion

		#region Custom Constructor

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom SetupCustomPropertyHashtables

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty property table. The table keys must match the field
			// names used by the property accessors.
			_fieldsCustomProperties.Add("FmmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmMsg", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlMsgtype", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Custom DesetupSyncFNAttributeLookup

		/// <summary>Desets the sync for related entity FNAttributeLookup and optionally marks OldEntity for delete. When passed with true, it's a replace scenario, otherwise a remove scenario.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unset on the new value and will cleanup the instance.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The true flag keeps this entity registered for the lookup's save events while the
			// sync is taken apart. The field is cleared only after the base call, which still
			// needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFleetMessageMaintainerRelations.FNAttributeLookupEntityUsingFnlMsgtypeStatic, true, signalRelatedEntity, "FNFleetMessageMaintainers", resetFKFields, new int[] { (int)FNFleetMessageMaintainerFieldIndex.FnlMsgtype } );
			_fNAttributeLookup = null;
		}
		#endregion

		#region Custom SetupSyncFNAttributeLookup

		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. This avoids detaching and reattaching
			// event handlers.
			if(_fNAttributeLookup!=relatedEntity)
			{		
				// The old lookup is detached with its key reset before the new one is attached, so
				// the FnlMsgtype key follows the new lookup.
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNFleetMessageMaintainerRelations.FNAttributeLookupEntityUsingFnlMsgtypeStatic, true, new string[] {  } );
			}
		}
		#endregion

		#region Custom OnFNAttributeLookupPropertyChanged

		/// <summary>Event hander which is executed when a public property is changed on a member of type 'FNAttributeLookupEntity'. This is not the same as a fieldchange, as it also fires when the property itself is changed.</summary>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Custom InitClassEmpty

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFleetMessageMaintainerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			this.OnInitializing();
			// When fields are supplied they are used as given. Otherwise a fresh field set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialised after Fields and Validator are set, so dependency injection
			// sees a complete entity.
			InitClassMembers();

				OnInitialized();
		}
		#endregion
				
		#region Custom Property Functions

		/// <summary> Gets the CustomProperties of this entity type as a dictionary of: propertyname -> propertyvalue</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets the FieldsCustomProperties of this entity type as a dictionary of: fieldname -> hashtable of customproperties associated with that field</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the FieldsCustomProperties of this entity type as a dictionary of: fieldname -> hashtable of customproperties associated with that field</summary> 
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets the CustomProperties of this entity type as a dictionary of: propertyname -> propertyvalue</summary> 
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		#endregion

		#region Custom Entity Property Fetchers

		/// <summary> prefetch path element creator for FNFleetMessageMappings</summary>
		/// <returns></returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNFleetMessageMappings
		{
			// The element takes the first relation for the field name, which must be present in
			// GetRelationsForField.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFleetMessageMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNFleetMessageMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMappingEntity, 0, null, null, null, null, "FNFleetMessageMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary> prefetch path element creator for FNAttributeLookup</summary>
		/// <returns></returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNAttributeLookupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		#endregion

		#region Constants
		/// <summary>Names of the related-entity members of this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			/// <summary>Member name FNFleetMessageMappings</summary>
			public static readonly string FNFleetMessageMappings = "FNFleetMessageMappings";
		}
		#endregion
		
		#region Relations

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapping onto the member variable holding the related data object(s)</summary>
		/// <returns>Collection of navigator classes in this relationship with info about the relation</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFleetMessageMaintainerRelations Relations 
		{
			// A new relations object is built on every access, so callers should hold on to it
			// rather than fetch it in a loop.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNFleetMessageMaintainerRelations();}
		}

		#endregion

		#region Custom Behaviors
		#endregion

		#region Custom Entity Properties
		#region FmmCreatedBy
			/// <summary>Gets or sets the FmmCreatedBy field. Mapped on target field "FNFleetMessageMaintainer"."FMM_CreatedBy". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_CreatedBy".<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.String FmmCreatedBy 
			{ 
				get { return (System.String)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmCreatedBy, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmCreatedBy, value); }
			}
		#endregion
		#region FmmCreatedOn
			/// <summary>Gets or sets the FmmCreatedOn field. Mapped on target field "FNFleetMessageMaintainer"."FMM_CreatedOn". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_CreatedOn".<br/>Table field characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.DateTime FmmCreatedOn 
			{ 
				// The DateTime casts assume a non-null value is returned. The column is nullable,
				// so any change to how nulls are read must keep this cast valid.
				get { return (System.DateTime)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmCreatedOn, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmCreatedOn, value); }
			}
		#endregion
		#region FmmId
			/// <summary>Gets or sets the FmmId field. Mapped on target field "FNFleetMessageMaintainer"."FMM_ID". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_ID".<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is NOT nullable, is part of PK.</remarks>
			public virtual System.String FmmId 
			{ 
				get { return (System.String)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmId, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmId, value); }
			}
		#endregion
		#region FmmIsActive
			/// <summary>Gets or sets the FmmIsActive field. Mapped on target field "FNFleetMessageMaintainer"."FMM_IsActive". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_IsActive".<br/>Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.Nullable<System.Boolean> FmmIsActive 
			{ 
				// Unlike the other fields this reads with false, so an unset active flag comes
				// back as null and not a default.
				get { return (System.Nullable<System.Boolean>)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmIsActive, false); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmIsActive, value); }
			}
		#endregion
		#region FmmMsg
			/// <summary>Gets or sets the FmmMsg field. Mapped on target field "FNFleetMessageMaintainer"."FMM_Msg". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_Msg".<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is NOT nullable.</remarks>
			public virtual System.String FmmMsg 
			{ 
				get { return (System.String)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmMsg, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmMsg, value); }
			}
		#endregion
		#region FmmUpdatedBy
			/// <summary>Gets or sets the FmmUpdatedBy field. Mapped on target field "FNFleetMessageMaintainer"."FMM_UpdatedBy". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_UpdatedBy".<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.String FmmUpdatedBy 
			{ 
				get { return (System.String)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedBy, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedBy, value); }
			}
		#endregion
		#region FmmUpdatedOn
			/// <summary>Gets or sets the FmmUpdatedOn field. Mapped on target field "FNFleetMessageMaintainer"."FMM_UpdatedOn". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FMM_UpdatedOn".<br/>Table field characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.DateTime FmmUpdatedOn 
			{ 
				get { return (System.DateTime)GetValue((int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedOn, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FmmUpdatedOn, value); }
			}
		#endregion
		#region FnlMsgtype
			/// <summary>Gets or sets the FnlMsgtype field. Mapped on target field "FNFleetMessageMaintainer"."FNL_MsgType". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."FNL_MsgType".<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.String FnlMsgtype 
			{ 
				get { return (System.String)GetValue((int)FNFleetMessageMaintainerFieldIndex.FnlMsgtype, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.FnlMsgtype, value); }
			}
		#endregion
		#region Rowguid
			/// <summary>Gets or sets the Rowguid field. Mapped on target field "FNFleetMessageMaintainer"."rowguid". </summary>
			/// <remarks>Mapped on  table field: "FNFleetMessageMaintainer"."rowguid".<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior (is nullable, is PK, is identity, is generated): is nullable.</remarks>
			public virtual System.Guid Rowguid 
			{ 
				get { return (System.Guid)GetValue((int)FNFleetMessageMaintainerFieldIndex.Rowguid, true); }
				
				set	{ SetValue((int)FNFleetMessageMaintainerFieldIndex.Rowguid, value); }
			}
		#endregion
		#region Custom Property FNFleetMessageMappings
			/// <summary>Gets the instance of the vector (1:n) related entity of type 'FNFleetMessageMappingEntity'. This property should not be used for querying for related instances.</summary>
			[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FNFleetMessageMappingEntity))]
			public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNFleetMessageMappingEntity> FNFleetMessageMappings
			{
				get { return GetOrCreateEntityCollection<FNFleetMessageMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNFleetMessageMappingEntityFactory>("FNFleetMessageMaintainer", true, false, ref _fNFleetMessageMappings); }
			}
		#endregion
		#region Custom Property FNAttributeLookup
			/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
			[System.ComponentModel.Browsable(false)]
			public virtual FNAttributeLookupEntity FNAttributeLookup
			{
				get { return _fNAttributeLookup; }
				set
				{
					// While deserializing, the sync is wired directly to avoid relation side
					// effects such as adding this entity to the lookup's collection. At other
					// times the navigator keeps both sides consistent.
					if(base.IsDeserializing)
					{
						SetupSyncFNAttributeLookup(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "FNFleetMessageMaintainers", "FNAttributeLookup", _fNAttributeLookup, true);
					}
				}
			}
		#endregion

		#region Custom Entity re-mapping

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		protected override bool LLBLGenProIsSubType { get { return false;}}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMaintainerEntity; } }

		#endregion

		#endregion

		#region Included Code

		#region Built-in validation

		/// <summary>Method which is called after the entity object is initialized. In this method you can add custom code to be executed after initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes. Repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}



		/// <summary>
		/// Each rule returns an error text, or null or empty for a pass. A failing rule records its
		/// text under the rule key as a field error and raises PropertyChanged for that key so
		/// bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				// The rule dictionary starts empty and no rules are added in this class. With no
				// rules, the result depends only on errors already recorded.
				var validationResult = kvp.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(kvp.Key, validationResult, false);
					this.OnPropertyChanged(kvp.Key);
				}
				
			}

			// Validity is read from every recorded field error, not only those set in this pass.
			// Errors set earlier, for example through SetRelatedEntityFieldError, also make the
			// entity invalid. This method never clears errors itself.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// This method sets Audit fields such as CreateBy,CreateOn,UpdateOn etc.
		/// This method is internal method which will be implicitly called on entity save operation and hence client should not invoke this method
		/// explicitly.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each audit field it is used for.
			IContextUserService userIdentity = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped, so renaming one of these
			// fields changes whether it is stamped.
			foreach (var field in Fields.GetFieldNames())
			{
				// Creator fields are written only while the entity is new. On an update the stored
				// creator and creation time are kept.
				if (IsNew)
				{
					// set Created By
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the creator field at its existing value instead of
						// clearing it.
						if (userIdentity.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userIdentity.GetCurrentUser().UserId;
					}

					// set Created On
					if (field.EndsWith("CreatedOn"))
					{
						// The time is local time from DateTime.Now, not UTC. Creation and update
						// times come from separate calls, so they can differ slightly.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// set Updated By
				if (field.EndsWith("UpdatedBy"))
				{
					// The updater is stamped on every save, including the first one. A new record
					// therefore gets the same user as both creator and updater.
					if (userIdentity.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userIdentity.GetCurrentUser().UserId;
				}

				// set Updated On
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Gets/ sets wether to auto auditing should be bypassed or not on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
		/// This method is executed during entity save operation prior to being called save.
		/// This method is internal method which will be implicitly called and hence client should not invoke
		/// this method explicitly.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// invoke parent class before entitysave
			base.OnBeforeEntitySave();

			// set audit fields
		    if (!ByPassAutoAuditing)
                SetAuditFields();

			// Validation runs after audit stamping, so rules see the final creator, updater and
			// times. Any rule error aborts the save with an exception, and key generation below
			// never runs for an invalid entity.
			if (!ValidateThis())
            {
                // The message lists each field error on its own line, in the order the error
                // dictionary yields them. When DataErrorInfoErrorsPerField is null, only the fixed
                // header text is thrown.
                var exceptionMessage = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationRule in DataErrorInfoErrorsPerField)
                    {
                        exceptionMessage.Append(Environment.NewLine);
                        exceptionMessage.Append(validationRule.Value);
                    }
                }


                // Throwing here stops the save before anything is written, because this runs
                // inside OnBeforeEntitySave.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
                    + Environment.NewLine + exceptionMessage.ToString(), this);
            }

			// generate a standard primary key for new entities with a single, unset string key
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				// Only a single-field key is considered. Composite keys and keys already set are
				// left unchanged, so a caller-assigned FmmId is kept.
				var primaryKeyField = PrimaryKeyFields[0];
				// A generated key is used only when the key is a string and still null. An empty
				// string counts as set and is not replaced.
				if (primaryKeyField.DataType == typeof(string) && primaryKeyField.CurrentValue == null)
				{
					// The generator is resolved through the service locator at save time. A
					// container without an IPrimaryKeyGenerator registration fails here, and only
					// for new entities.
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity takes a standard identifier. If it
					// declines, FmmId stays null and the save goes ahead with it that way.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						primaryKeyField.CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}

        #endregion

        #region Support for setting errors on the related entity

		/// <summary>
		/// This method allows setting an error for a related entity.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #endregion

        #endregion
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
