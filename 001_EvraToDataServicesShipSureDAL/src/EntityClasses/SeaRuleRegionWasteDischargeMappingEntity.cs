using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SeaRuleRegionWasteDischargeMapping'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class SeaRuleRegionWasteDischargeMappingEntity : CommonEntityBase
	
		
	{
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private SeaRuleRegionEntity _seaRuleRegion;
		private SeaWasteDischargeTypeEntity _seaWasteDischargeType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
        /// <summary>
        /// Initializes the hashtables for the entity type and entity field custom properties. 
        /// </summary>
        static SeaRuleRegionWasteDischargeMappingEntity()
        {
            // Runs once per type. The dictionaries are shared by all instances, so writing to them
            // affects every entity.
            SetupCustomPropertyHashtables();
        }

		/// <summary> Initializes the custom property hashtables for the type and fields. </summary>
		private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdGrantType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WdtId", fieldHashtable);
		}
		#endregion


		#region Exposed custom properties
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Returns a hashtable with custom properties for the entity type this entity instance is based on. Keys and values are strings.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>Returns a hashtable with the custom properties for the fields for the type this entity instance is based on. Keys are fieldnames, values are hashtables with name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion


        #region Construction
        /// <summary> CTor</summary>
		public SeaRuleRegionWasteDischargeMappingEntity():base("SeaRuleRegionWasteDischargeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaRuleRegionWasteDischargeMappingEntity(IEntityFields2 fields):base("SeaRuleRegionWasteDischargeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SeaRuleRegionWasteDischargeMappingEntity</param>
		public SeaRuleRegionWasteDischargeMappingEntity(IValidator validator):base("SeaRuleRegionWasteDischargeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rwdId">PK value for SeaRuleRegionWasteDischargeMapping which data should be fetched into this SeaRuleRegionWasteDischargeMapping object</param>
		public SeaRuleRegionWasteDischargeMappingEntity(System.String rwdId):base("SeaRuleRegionWasteDischargeMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value, and the entity is still new after this. Fetching the data
			// happens elsewhere, and a save before a fetch goes down the new-entity path in
			// OnBeforeEntitySave.
			this.RwdId = rwdId;
		}

		/// <summary> CTor</summary>
		/// <param name="rwdId">PK value for SeaRuleRegionWasteDischargeMapping which data should be fetched into this SeaRuleRegionWasteDischargeMapping object</param>
		/// <param name="validator">The custom validator object for this SeaRuleRegionWasteDischargeMappingEntity</param>
		public SeaRuleRegionWasteDischargeMappingEntity(System.String rwdId, IValidator validator):base("SeaRuleRegionWasteDischargeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.RwdId = rwdId;
		}
        /// <summary>CTor</summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        /// <remarks>Obsolete in newer .NET (6+?) versions</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected SeaRuleRegionWasteDischargeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this constructor path, so the rule dictionary must
			// be created here or ValidateThis would fail on a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			// Gather information about objects which are being fetched with prefetch paths.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					// Rehooks AfterSave on each deserialized related entity, because event
					// subscriptions are not carried through serialization.
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seaRuleRegion = (SeaRuleRegionEntity)info.GetValue("_seaRuleRegion", typeof(SeaRuleRegionEntity));
				if(_seaRuleRegion!=null)
				{
					_seaRuleRegion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seaWasteDischargeType = (SeaWasteDischargeTypeEntity)info.GetValue("_seaWasteDischargeType", typeof(SeaWasteDischargeTypeEntity));
				if(_seaWasteDischargeType!=null)
				{
					_seaWasteDischargeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores field and sync state after the related references have been rebuilt.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalActions
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This method will subscribe to related entities which are directly referenced using FK fields present in this entity and will setup syncing for these entities. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the referenced entity no longer
			// matches it. It is detached with signalling but without resetting FK fields, so the
			// value just written is kept.
			switch((SeaRuleRegionWasteDischargeMappingFieldIndex)fieldIndex)
			{
				case SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId:
					DesetupSyncSeaRuleRegion(true, false);
					break;
				case SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId:
					DesetupSyncSeaWasteDischargeType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate methods to set the releated entity property. </summary>
		/// <param name="propertyName"></param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "SeaRuleRegion":
					this.SeaRuleRegion = (SeaRuleRegionEntity)entity;
					break;
				case "SeaWasteDischargeType":
					this.SeaWasteDischargeType = (SeaWasteDischargeTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field of type. This method uses an inefficient lookup method, calls specific GetRelationsForField overloads to be sure.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IF fieldname is a relationfield this property will return the relation objects needed to reach the target entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
            return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations for the field with the name specified. This method is automaitcally called by GetRelationsForFieldOfType, which uses the slower lookup. Use this method whenever you know which field name you want the relations for, as it will be faster.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IF fieldname is a relationfield this property will return the relation objects needed to reach the target entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdGrantType);
					break;
				case "SeaRuleRegion":
					toReturn.Add(Relations.SeaRuleRegionEntityUsingSrrId);
					break;
				case "SeaWasteDischargeType":
					toReturn.Add(Relations.SeaWasteDischargeTypeEntityUsingWdtId);
					break;
			
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations specified for cyclic relations, which doesn't work when inheritance info is walked</summary>
		/// <returns>true if the inheritance info walker should continue with the next relation, false if it shouldn't</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations <= 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate methods to set the releated entity property. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName"> Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "SeaRuleRegion":
					SetupSyncSeaRuleRegion(relatedEntity);
					break;
				case "SeaWasteDischargeType":
					SetupSyncSeaWasteDischargeType(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized, it will call the appropriate methods to unset the releated entity property. If the property is related to a collection, the entity will be removed from that collection. This method is also called during a Dispose action, where signalRelatedEntityManyToOne performs cleanup actions. If the entity is removed from a collection, the collection is NOT set dirty</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity and which has to be unset</param>		
		/// <param name="fieldName"> Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the unset action so that entity can remove the entity from its collection or unset it as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the FK fields are reset but the related side is not signalled, since the unset
			// is coming from that side or from dispose.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "SeaRuleRegion":
					DesetupSyncSeaRuleRegion(false, true);
					break;
				case "SeaWasteDischargeType":
					DesetupSyncSeaWasteDischargeType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (entities this entity has PK/FK relations to, using their current values)</summary>
		/// <returns>List with entity objects this entity depends on. If no entities are referenced, an empty list is returned.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (entities which have PK/FK relations to this entity, using the PK of this entity)</summary>
		/// <returns>List with entity objects which depend on this entity. If no entities are referenced, an empty list is returned</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three many-to-one targets are returned here, and GetDependingRelatedEntities
			// returns none. The framework uses these lists to decide save order.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_seaRuleRegion!=null)
			{
				toReturn.Add(_seaRuleRegion);
			}
			if(_seaWasteDischargeType!=null)
			{
				toReturn.Add(_seaWasteDischargeType);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. </summary>
		/// <returns>List with entity collection objects which are related to this entity. If no entity collections are related, an empty list is returned</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of this entity using the serialization storages passed. </summary>
		/// <param name="info">The serialization storage to save non-member fields to.</param>
		/// <param name="context">The streaming context to use.</param>
		/// <remarks>Obsolete in newer .NET (6+?) versions</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the related entities are not written here. The
			// deserialization constructor applies the same check, so both sides must use the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are written as null while this entity is marked for deletion,
				// so a deleted mapping does not carry its graph through serialization.
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_seaRuleRegion", (!this.MarkedForDeletion?_seaRuleRegion:null));
				info.AddValue("_seaWasteDischargeType", (!this.MarkedForDeletion?_seaWasteDischargeType:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all IEntityRelation objects which define the relations for this entity (and its subtypes, if any), including relations defined on subtypes.</summary>
		/// <returns>A list with all the IEntityRelation instances which define the relations for this and its subtype entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaRuleRegionWasteDischargeMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which filters the related entity of type 'EnvmanAttributeLookupEntity' of this entity.</summary>
		/// <returns>A predicate bucket with the filter for the related 'EnvmanAttributeLookupEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current EalIdGrantType value. A null key makes a predicate with a
			// null value, not a filter on an existing related entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdGrantType));
			return bucket;
		}
			
		/// <summary>Returns a new predicate bucket which filters the related entity of type 'SeaRuleRegionEntity' of this entity.</summary>
		/// <returns>A predicate bucket with the filter for the related 'SeaRuleRegionEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionFields.SrrId, null, ComparisonOperator.Equal, this.SrrId));
			return bucket;
		}
			
		/// <summary>Returns a new predicate bucket which filters the related entity of type 'SeaWasteDischargeTypeEntity' of this entity.</summary>
		/// <returns>A predicate bucket with the filter for the related 'SeaWasteDischargeTypeEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaWasteDischargeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaWasteDischargeTypeFields.WdtId, null, ComparisonOperator.Equal, this.WdtId));
			return bucket;
		}



		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing instances of the Entity this factory is for.</summary>
		/// <returns>A complete and ready to use IEntityFactory2 implementing instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeMappingEntityFactory));
		}

		/// <summary> Adds the member entity collections queue, which will be processed after save actions executed on this entity object.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue of member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Checks if there are any member entity collections which are currently populated. This information is used by the Fetch() method, to set the IsNew field on the entity.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}

		#region Custom Code

        /// <summary> Creates the queue with member entity collection objects for easier processing of the collections</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The boolean queue (in same order as collectionqueue) which indicates which collections are required.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
           base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary> Returns a dictionary of all the nonprefetched related data fetched for this entity.</summary>
        /// <returns>A dictionary with related entities with as its key the name of the relation represented by that object as it is defined in this entity's schema.
        /// Elements are only returned when they are a related entity and need to be persisted (they are not null).</returns>
        /// <remarks>Useful in scenarios where you need a list of all the entities that are fetched for this entity.</remarks>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // Null references are added too, so every key is always present even when nothing was
            // fetched.
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
            toReturn.Add("SeaRuleRegion", _seaRuleRegion);
            toReturn.Add("SeaWasteDischargeType", _seaWasteDischargeType);
            return toReturn;
        }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Sync methods

        private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic, true, signalRelatedEntity, "SeaRuleRegionWasteDischargeMappings", resetFKFields, new int[] { (int)SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType } );		
            _envmanAttributeLookup = null;
        }
        
        /// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
        {
            // Reassigning the same instance returns early. Without this, desync would drop the
            // subscription and clear the field before it is set again.
            if(_envmanAttributeLookup==relatedEntity)
            {
                return;
            }
            // The old related entity is detached first, with signalling and FK reset, so it drops
            // this mapping from its collection before the new one is wired in.
            DesetupSyncEnvmanAttributeLookup(true, true);
            _envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic, true, new string[] {  } );
        }
        
        /// <summary> Event handler for property changed events in member _envmanAttributeLookup. This handler will relay synchronization calls when a property is changed.</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Event arguments valid for the event</param>
        private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        
        /// <summary> Removes the sync logic for member _seaRuleRegion</summary>
        private void DesetupSyncSeaRuleRegion(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, signalRelatedEntity, "SeaRuleRegionWasteDischargeMappings", resetFKFields, new int[] { (int)SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId } );		
            _seaRuleRegion = null;
        }
        
        /// <summary> setups the sync logic for member _seaRuleRegion</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncSeaRuleRegion(IEntityCore relatedEntity)
        {
            // Same-instance guard as for EnvmanAttributeLookup.
            if(_seaRuleRegion==relatedEntity)
            {
                return;
            }
            DesetupSyncSeaRuleRegion(true, true);
            _seaRuleRegion = (SeaRuleRegionEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, new string[] {  } );
        }
        
        /// <summary> Event handler for property changed events in member _seaRuleRegion. This handler will relay synchronization calls when a property is changed.</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Event arguments valid for the event</param>
        private void OnSeaRuleRegionPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        
        /// <summary> Removes the sync logic for member _seaWasteDischargeType</summary>
        private void DesetupSyncSeaWasteDischargeType(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _seaWasteDischargeType, new PropertyChangedEventHandler( OnSeaWasteDischargeTypePropertyChanged ), "SeaWasteDischargeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.SeaWasteDischargeTypeEntityUsingWdtIdStatic, true, signalRelatedEntity, "SeaRuleRegionWasteDischargeMappings", resetFKFields, new int[] { (int)SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId } );		
            _seaWasteDischargeType = null;
        }
        
        /// <summary> setups the sync logic for member _seaWasteDischargeType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncSeaWasteDischargeType(IEntityCore relatedEntity)
        {
            // Same-instance guard as for EnvmanAttributeLookup.
            if(_seaWasteDischargeType==relatedEntity)
            {
                return;
            }
            DesetupSyncSeaWasteDischargeType(true, true);
            _seaWasteDischargeType = (SeaWasteDischargeTypeEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _seaWasteDischargeType, new PropertyChangedEventHandler( OnSeaWasteDischargeTypePropertyChanged ), "SeaWasteDischargeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteDischargeMappingRelations.SeaWasteDischargeTypeEntityUsingWdtIdStatic, true, new string[] {  } );
        }
        
        /// <summary> Event handler for property changed events in member _seaWasteDischargeType. This handler will relay synchronization calls when a property is changed.</summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Event arguments valid for the event</param>
        private void OnSeaWasteDischargeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
		#endregion
		
		/// <summary>Called in the constructors. </summary>
		/// <param name="validator">The validator object for this SeaRuleRegionWasteDischargeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the fields passed in when given, otherwise creates a fresh set. The fields must
			// exist before InitClassMembers and the subclass hooks run.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			
			
			OnInitialized();
		}

		
		#endregion

		#region Included code

		#endregion
		/// <summary>
		/// Class holding only the names of the members in this entity.
		/// </summary>
		public static class MemberNames
        {
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = @"EnvmanAttributeLookup";

			/// <summary>Member name SeaRuleRegion</summary>
			public static readonly string SeaRuleRegion = @"SeaRuleRegion";

			/// <summary>Member name SeaWasteDischargeType</summary>
			public static readonly string SeaWasteDischargeType = @"SeaWasteDischargeType";
        }

		#region Custom Property Hashtable Setup

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaRuleRegionWasteDischargeMappingRelations Relations
		{
			// A new relations object is built on every access.
			get { return new SeaRuleRegionWasteDischargeMappingRelations(); }
		}

		/// <summary>
		/// Prefetch Path for member collection EnvmanAttributeLookup
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// A name missing from that switch gives an empty collection, and the indexer then
			// throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>
		/// Prefetch Path for member collection SeaRuleRegion
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegion
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>
		/// Prefetch Path for member collection SeaWasteDischargeType
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathSeaWasteDischargeType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaWasteDischargeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SeaWasteDischargeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteDischargeTypeEntity, 0, null, null, null, null, "SeaWasteDischargeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a hashtable with custom properties for the entity type this entity instance is based on. Keys and values are strings.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a hashtable with the custom properties for the fields for the type this entity instance is based on. Keys are fieldnames, values are hashtables with name-value pairs.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion


		#region Custom Entity properties

		/// <summary> The EalIdGrantType property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."EalIdGrantType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String EalIdGrantType
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType, value); }
		}

		/// <summary> The Rowguid property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The RwdCreatedBy property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String RwdCreatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedBy, value); }
		}

		/// <summary> The RwdCreatedOn property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime RwdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedOn, value); }
		}

		/// <summary> The RwdDeleted property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> RwdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdDeleted, false); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdDeleted, value); }
		}

		/// <summary> The RwdId property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String RwdId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdId, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdId, value); }
		}

		/// <summary> The RwdUpdatedBy property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String RwdUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedBy, value); }
		}

		/// <summary> The RwdUpdatedOn property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."rwdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime RwdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedOn, value); }
		}

		/// <summary> The SrrId property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."SrrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String SrrId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId, value); }
		}

		/// <summary> The WdtId property of the Entity SeaRuleRegionWasteDischargeMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaRuleRegionWasteDischargeMapping"."WdtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String WdtId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId, true); }
			set	{ SetValue((int)SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId, value); }
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				// During deserialization, sync is wired directly rather than through the
				// navigator, so the related side is not signalled while the graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator updates both sides. It adds this
					// entity to, or removes it from, the related entity's
					// SeaRuleRegionWasteDischargeMappings collection and keeps EalIdGrantType in
					// step.
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionWasteDischargeMappings", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SeaRuleRegionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual SeaRuleRegionEntity SeaRuleRegion
		{
			get { return _seaRuleRegion; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSeaRuleRegion(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionWasteDischargeMappings", "SeaRuleRegion", _seaRuleRegion, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SeaWasteDischargeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual SeaWasteDischargeTypeEntity SeaWasteDischargeType
		{
			get { return _seaWasteDischargeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSeaWasteDischargeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionWasteDischargeMappings", "SeaWasteDischargeType", _seaWasteDischargeType, true);
				}
			}
		}


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if the current entity is a subtype (directly or indirectly) of another entity, also called 'subtype', false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


		/// <summary>Returns the EntityType enum value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeMappingEntity; } }

		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Included Code
#pragma warning disable 1591

		protected override void OnInitialized()
        {
            base.OnInitialized();
        }        

        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Rules that return null or an empty string count as passing. A failing rule records its
        /// message under the rule's key and raises PropertyChanged so bound views refresh.
        /// </summary>
        public bool ValidateThis()
        {
            // Errors are only added here, never cleared. A field error set by an earlier call or
            // from outside stays in DataErrorInfoErrorsPerField and keeps the entity invalid.
            foreach (var kvp in _validationRules)
            {
                string evaluation = kvp.Value.Invoke();

                if (!string.IsNullOrEmpty(evaluation))
               {
                    this.SetEntityFieldError(kvp.Key, evaluation, false);
                    OnPropertyChanged(kvp.Key);
                }
            }

            // Validity is judged on all recorded field errors, not only the rules run in this
            // call. No recorded errors means valid.
            this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        /// <summary>
        /// This allows you to set the Modified (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn) values based on 
        /// a very generous approach. Any entity that has field with a postfix will be set
        /// </summary>
        private void SetAuditFields()
        {
            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped. Here that means RwdCreatedBy, RwdCreatedOn,
            // RwdUpdatedBy and RwdUpdatedOn.
            var userService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. Updated fields are
                // written on every save, so a new record gets both sets stamped.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the By field keeps whatever value it
                        // already holds.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now stamps local server time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By Passing (True) will cause all calls to set Modified (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn) 
        /// values to be avoided.
        /// 
        /// By Passing (False) any call to set Modified (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn) will be automatically
        /// made by the entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit stamping runs before validation, so rules that check the created/updated fields
        /// see the stamped values. Validation runs before key generation, so an invalid entity
        /// throws without taking a generated key. Any validation failure stops the save by
        /// throwing.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller must fill the audit fields itself. They
            // are not nullable, and validation still runs.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            
            // The exception text lists every field error on its own line, including errors set
            // outside the rules in _validationRules, such as those from
            // SetRelatedEntityFieldError.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValuePair.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, 
                    this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. A caller that sets RwdId itself, or passes it to
            // the constructor, keeps that value.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var identifierService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity type uses the standard
                            // identifier. If it does not, the key stays null and the save
                            // continues with no key assigned.
                            if (identifierService.IsEvraToStandardIdentifier(this))
                            {
                                var identifierValue = identifierService.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = identifierValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field name and raises PropertyChanged for it. The error then
        /// stays in DataErrorInfoErrorsPerField and makes the next ValidateThis call, and so the
        /// next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

#pragma warning restore 1591
		#endregion
	}
}
