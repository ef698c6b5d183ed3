using System.ComponentModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using System.Xml.Serialization;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'SeaWasteCategoryRegion'.<br/><br/></summary>
	[Serializable]
	public partial class SeaWasteCategoryRegionEntity : CommonEntityBase
	{
		/// <summary> Dynamic validation rules. </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<SeaRuleRegionWasteCategoryMappingEntity> _seaRuleRegionWasteCategoryMappings;
		private EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity> _seaRuleRegionWasteDischargeDistances;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static SeaWasteCategoryRegionEntity()
		{
			// The field tables must exist before any instance is built, because
			// CustomPropertiesOfType and FieldsCustomPropertiesOfType return these shared
			// dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SeaWasteCategoryRegionEntity():base("SeaWasteCategoryRegionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaWasteCategoryRegionEntity(IEntityFields2 fields):base("SeaWasteCategoryRegionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SeaWasteCategoryRegionEntity</param>
		public SeaWasteCategoryRegionEntity(IValidator validator):base("SeaWasteCategoryRegionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="wcrId">PK value for SeaWasteCategoryRegion which data should be fetched into this SeaWasteCategoryRegion object</param>
		public SeaWasteCategoryRegionEntity(System.String wcrId):base("SeaWasteCategoryRegionEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Loading the row is left to a later fetch.
			this.WcrId = wcrId;
		}

		/// <summary> CTor</summary>
		/// <param name="wcrId">PK value for SeaWasteCategoryRegion which data should be fetched into this SeaWasteCategoryRegion object</param>
		/// <param name="validator">The custom validator object for this SeaWasteCategoryRegionEntity</param>
		public SeaWasteCategoryRegionEntity(System.String wcrId, IValidator validator):base("SeaWasteCategoryRegionEntity")
		{
			InitClassEmpty(validator, null);
			this.WcrId = wcrId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaWasteCategoryRegionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Dynamic validation rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities and collections are neither written nor
			// read here. This must match the same check in GetObjectData, or the reads would look
			// for values that were never stored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._seaRuleRegionWasteCategoryMappings = (EntityCollection<SeaRuleRegionWasteCategoryMappingEntity>)info.GetValue("_seaRuleRegionWasteCategoryMappings", typeof(EntityCollection<SeaRuleRegionWasteCategoryMappingEntity>));
				this._seaRuleRegionWasteDischargeDistances = (EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>)info.GetValue("_seaRuleRegionWasteDischargeDistances", typeof(EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>));
				this._envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				// The lookup entity is restored directly into the field rather than through the
				// property, so the save handler has to be re-attached here by hand.
				if(this._envmanAttributeLookup!=null)
				{
					this._envmanAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after the related members are restored, so the fixup can work with
				// them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only EalIdColor is a foreign key on this entity. Changing it drops the cached lookup
			// entity so that it cannot disagree with the new key value.
			switch((SeaWasteCategoryRegionFieldIndex)fieldIndex)
			{
				case SeaWasteCategoryRegionFieldIndex.EalIdColor:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			{
				switch (propertyName)
				{
					case "EnvmanAttributeLookup":
						this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
						break;
					case "SeaRuleRegionWasteCategoryMappings":
						this.SeaRuleRegionWasteCategoryMappings.Add((SeaRuleRegionWasteCategoryMappingEntity)entity);
						break;
					case "SeaRuleRegionWasteDischargeDistances":
						this.SeaRuleRegionWasteDischargeDistances.Add((SeaRuleRegionWasteDischargeDistanceEntity)entity);
						break;
					default:
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
				}
			}
		}

		/// <summary>Gets the relations for this entity which represent a relationship with fields, for the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field which should be looked up in the relations of this entity. Has to be a relation representing a relationship with fields</param>
		/// <returns>A relation collection with all the relations to entities for the field specified, or an empty collection if no relations are specified for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for this entity which represent a relationship with fields, for the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field which should be looked up in the relations of this entity. Has to be a relation representing a relationship with fields</param>
		/// <returns>A relation collection with all the relations to entities for the field specified, or an empty collection if no relations are specified for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup": toReturn.Add(SeaWasteCategoryRegionEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdColor);
					break;
				case "SeaRuleRegionWasteCategoryMappings": toReturn.Add(SeaWasteCategoryRegionEntity.Relations.SeaRuleRegionWasteCategoryMappingEntityUsingWcrId);
					break;
				case "SeaRuleRegionWasteDischargeDistances": toReturn.Add(SeaWasteCategoryRegionEntity.Relations.SeaRuleRegionWasteDischargeDistanceEntityUsingWcrId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks the relations specified and returns true if the relations follow a many-one relation to their parent(s).</summary>
		/// <param name="propertyName">Name of the property which is in the EntityRelationsDictionary, without prefix</param>
		/// <returns>True if propertyname is the property of a many-one relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No many-to-one relations are declared here, so the answer comes from the base
				// class alone.
				default:	// jump out, all narrow relations are specified.
					break;
			}

			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "SeaRuleRegionWasteCategoryMappings":
					this.SeaRuleRegionWasteCategoryMappings.Add((SeaRuleRegionWasteCategoryMappingEntity)relatedEntity);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					this.SeaRuleRegionWasteDischargeDistances.Add((SeaRuleRegionWasteDischargeDistanceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the relatedEntity instance to unset the many-to-one relation which points to this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					// The foreign key is reset here and the related side is not told, which is the
					// opposite of the case where the key field changes.
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "SeaRuleRegionWasteCategoryMappings":
					base.PerformRelatedEntityRemoval(this.SeaRuleRegionWasteCategoryMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeaRuleRegionWasteDischargeDistances":
					base.PerformRelatedEntityRemoval(this.SeaRuleRegionWasteDischargeDistances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references made by the fields of this entity. Only fields of type EntityField which point to an active
		/// (so not NULL) entity are returned.</summary>
		/// <returns>List with found entity field references which point to an active entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no related entity has to be saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entity references to this objects from other fields. Only the dependent entity references are returned which point to an active (so not NULL) entity.</summary>
		/// <returns>List with found entity field references which point to an active entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is returned only while one is linked; a null reference adds nothing.
			if(this._envmanAttributeLookup!=null)
			{
				toReturn.Add(this._envmanAttributeLookup);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections stored as member variables in this entity. Only in-use, populated collections should be added to
		/// the returned list</summary>
		/// <returns>List with all in-memory EntityCollections with type IEntityCollection2 of this Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SeaRuleRegionWasteCategoryMappings);
			toReturn.Add(this.SeaRuleRegionWasteDischargeDistances);

			return toReturn;
		}

		/// <summary>Stores the related entities and collections of this entity in the serialization info passed.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every related member of an entity marked for deletion,
				// are stored as null to keep the payload small. After a round trip these fields
				// may therefore be null.
				info.AddValue("_seaRuleRegionWasteCategoryMappings", ((_seaRuleRegionWasteCategoryMappings!=null) && (_seaRuleRegionWasteCategoryMappings.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteCategoryMappings:null);
				info.AddValue("_seaRuleRegionWasteDischargeDistances", ((_seaRuleRegionWasteDischargeDistances!=null) && (_seaRuleRegionWasteDischargeDistances.Count>0) && !this.MarkedForDeletion)?_seaRuleRegionWasteDischargeDistances:null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaWasteCategoryRegionRelations().GetAllRelations();
		}

		/// <summary>Returns a PredicateExpression which filters based on the PK of this entity and all it's currently related entities. Used for delete actions.</summary>
		/// <returns>PredicateExpression to use in the delete query for deleting related entities in m:n relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteCategoryMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The filter uses the current WcrId. If that is null on a new entity, the filter
			// matches only rows whose WcrId equals null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteCategoryMappingFields.WcrId, null, ComparisonOperator.Equal, this.WcrId));
			return toReturn;
		}

		/// <summary>Returns a PredicateExpression which filters based on the PK of this entity and all it's currently related entities. Used for delete actions.</summary>
		/// <returns>PredicateExpression to use in the delete query for deleting related entities in m:n relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteDischargeDistances()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteDischargeDistanceFields.WcrId, null, ComparisonOperator.Equal, this.WcrId));
			return toReturn;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// This filters on EalIdColor, the foreign key, so it finds the lookup row whose EalId
			// matches this entity's colour key.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdColor));
			return toReturn;
		}

		/// <summary>Returns a new IEntityFactory object which complies with the system Entity it works for.</summary>
		/// <returns>Entityfactory for properEntity entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaWasteCategoryRegionEntityFactory));
		}
		/// <summary>Adds to the collection which contains all EntityCollection member variables.</summary>
		/// <param name="collectionsQueue">Queue which will contain the entity collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the queue must be the same as in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: category mappings first, then discharge
			// distances.
			collectionsQueue.Enqueue(this._seaRuleRegionWasteCategoryMappings);
			collectionsQueue.Enqueue(this._seaRuleRegionWasteDischargeDistances);
		}
		/// <summary> Gets from the queue passed the collections to store the member entity collections in, in the same order as they were put in by property AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">Queue with collections to retrieve.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._seaRuleRegionWasteCategoryMappings = (EntityCollection<SeaRuleRegionWasteCategoryMappingEntity>)collectionsQueue.Dequeue();
			this._seaRuleRegionWasteDischargeDistances = (EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether the member entity collections are populated (have at least 1 element).</summary>
		/// <returns>True if at least one member EntityCollection contains an element, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This tests only whether the collections exist, not whether they hold any items, so a
			// collection that was created but left empty still counts.
			toReturn |= (this._seaRuleRegionWasteCategoryMappings != null);
			toReturn |= (this._seaRuleRegionWasteDischargeDistances != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the collections to store member entity collections in on the 'requeue' passed, and adds the newly created collections to the 'queue' passed.</summary>
		/// <param name="collectionsQueue">Queue with collections to add the newly created collections to.</param>
		/// <param name="requiredQueue">Queue with booleans which indicate if the entity collection to generate has to be a typed collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean taken from requiredQueue decides whether its matching collection is
			// created or left null, in the same fixed order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SeaRuleRegionWasteCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteCategoryMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeDistanceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", this._envmanAttributeLookup);
			toReturn.Add("SeaRuleRegionWasteCategoryMappings", this._seaRuleRegionWasteCategoryMappings);
			toReturn.Add("SeaRuleRegionWasteDischargeDistances", this._seaRuleRegionWasteDischargeDistances);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
				
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrUpdatedOn", fieldHashtable);
		}
		#endregion
		
		#region Entity Relation Methods
		/// <summary>Desets the related entity of type 'EnvmanAttributeLookupEntity' which is related to this entity via a relation of type '1:1'. Don't use on 1:n or n:m relations</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the other entity, otherwise not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaWasteCategoryRegionRelations.EnvmanAttributeLookupEntityUsingEalIdColorStatic, true, signalRelatedEntity, "SeaWasteCategoryRegions", resetFKFields, new int[] { (int)SeaWasteCategoryRegionFieldIndex.EalIdColor } );
			_envmanAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the entity that is already linked returns early, so its event hooks are not
			// torn down and wired up again.
			if(_envmanAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is fully removed first, with the related entity signalled and the FK
			// reset, before the new one is synced.
			DesetupSyncEnvmanAttributeLookup(true, true);
			_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaWasteCategoryRegionRelations.EnvmanAttributeLookupEntityUsingEalIdColorStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of related entity of type 'EnvmanAttributeLookupEntity'. These events are used for derived properties.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event args</param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeaWasteCategoryRegionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as it is; a new empty one is created only when
			// none is given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Returns a new, empty, strong typed RelationCollection for the relations this entity has.</summary>
		public static SeaWasteCategoryRegionRelations Relations
		{
			// Each read returns a new instance, so changes made to it do not carry over to later
			// reads.
			get	{ return new SeaWasteCategoryRegionRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
			
		/// <summary> Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the related entities of type 'SeaRuleRegionWasteCategoryMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteCategoryMappings
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<SeaRuleRegionWasteCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteCategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteCategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteCategoryMappingEntity, 0, null, null, null, null, "SeaRuleRegionWasteCategoryMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the related entities of type 'SeaRuleRegionWasteDischargeDistanceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteDischargeDistances
		{
			get { return new PrefetchPathElement2(new EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteDischargeDistanceEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteDischargeDistances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeDistanceEntity, 0, null, null, null, null, "SeaRuleRegionWasteDischargeDistances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a new PrefetchPathElement2 object, which contains all the information to prefetch the related entities of type 'EnvmanAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#region Custom Property Hashtables Setup
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SeaWasteCategoryRegionEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SeaWasteCategoryRegionEntity.FieldsCustomProperties;}}
		#endregion



		/// <summary> Sets / Gets the value of the field EalIdColor. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."EalId_Color"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EalIdColor
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.EalIdColor, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.EalIdColor, value); }
		}

		/// <summary> Sets / Gets the value of the field Rowguid. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaWasteCategoryRegionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.Rowguid, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrColor. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_Color"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WcrColor
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrColor, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrColor, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrCreatedBy. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WcrCreatedBy
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrCreatedBy, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrCreatedBy, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrCreatedOn. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WcrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrCreatedOn, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrCreatedOn, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrDeleted. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_Deleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WcrDeleted
		{
			// Unlike the other getters, this one passes false and returns a nullable value,
			// because the column allows null.
			get { return (Nullable<System.Boolean>)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrDeleted, false); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrDeleted, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrDescription. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_Description"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WcrDescription
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrDescription, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrDescription, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrId. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_Id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WcrId
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrId, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrId, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrTitle. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_Title"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WcrTitle
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrTitle, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrTitle, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrUpdatedBy. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WcrUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrUpdatedBy, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrUpdatedBy, value); }
		}

		/// <summary> Sets / Gets the value of the field WcrUpdatedOn. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SeaWasteCategoryRegion"."WCR_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaWasteCategoryRegionFieldIndex.WcrUpdatedOn, true); }
			set	{ SetValue((int)SeaWasteCategoryRegionFieldIndex.WcrUpdatedOn, value); }
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'SeaRuleRegionWasteCategoryMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteCategoryMappingEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteCategoryMappingEntity> SeaRuleRegionWasteCategoryMappings
		{
			// The collection is created on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<SeaRuleRegionWasteCategoryMappingEntity, SeaRuleRegionWasteCategoryMappingEntityFactory>("SeaWasteCategoryRegion", true, false, ref _seaRuleRegionWasteCategoryMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SeaRuleRegionWasteDischargeDistanceEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteDischargeDistanceEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity> SeaRuleRegionWasteDischargeDistances
		{
			get	{ return GetOrCreateEntityCollection<SeaRuleRegionWasteDischargeDistanceEntity, SeaRuleRegionWasteDischargeDistanceEntityFactory>("SeaWasteCategoryRegion", true, false, ref _seaRuleRegionWasteDischargeDistances); }
		}
		

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get	
			{ 
				return _envmanAttributeLookup;
			}
			// During deserialization the sync is done directly, so the related side is not
			// notified while the object graph is still incomplete.
			set { if(this.IsDeserializing) { SetupSyncEnvmanAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "SeaWasteCategoryRegions", "EnvmanAttributeLookup", _envmanAttributeLookup, true); } }
		}

		

		
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}

		/// <summary>Returns the value of the entity's discriminator field. If the entity doesn't use inheritance, it will return EntityType.SeaWasteCategoryRegionEntity </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity; } }

		#region Custom code3
		#region IDataErrorInfo Members

		/// <summary>
		/// Handler for validation events
		/// </summary>
		public event EventHandler ValidationChanged;


        /// <summary>
        /// This stays false until ValidateThis runs, so IsValidEntity reports false on any entity
        /// that has not been validated yet.
        /// </summary>
        private bool _isValid;

		/// <summary>
		/// Simple IsValid exposure. used mainly for in-grid editing/display. Ensure ValidateThis is called first.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so assigning the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// fire Changed Event Handler
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}

			}

		}

		/// <summary>
		/// Validate this Entity, then returns a bool to that effect
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			//reapply the *Errors
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
				}
			}
			// set IsValidEntity
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        /// <summary>
        /// Sets the CreatedXXXX and UpdatedXXXX fields
        /// </summary>
        private void SetAuditFields()
        {
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means WcrCreatedBy,
            // WcrCreatedOn, WcrUpdatedBy and WcrUpdatedOn.
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // On a new entity both the Created and the Updated fields are stamped, all in one
                // pass; on an existing entity only the Updated fields change.
                if (IsNew)
                {
                    // When the current user has no UserId, the By fields keep their existing
                    // value, while the On fields are still set to the local time from
                    // DateTime.Now.
                    if (fieldName.EndsWith("CreatedBy") && contextUser.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy") && contextUser.GetCurrentUser().UserId != null)
                {
                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// flag to turn-off auto-auditing for this entity only
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Throws a ORM validation exception if entity not valid.
        /// In-grid editing will have entity non-valid and still try to store - we do not want this.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // auto-Audit
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // validate
            if (!ValidateThis())
            {
                // The message lists one error per line, taken from every field that currently has
                // an error, not only those set by the rules in this class.
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // autopopulate a string identifier through IPrimaryKeyGenerator when none is set
            if (IsNew)
            {
                // Key generation only covers a single string primary key, and only when it is
                // still null; composite or non-string keys are left for the caller or the database
                // to supply.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string)) // only strings like Identifier !!!
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var vakPKGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator is asked first whether this entity uses the standard
                        // identifier scheme; if it says no, the key stays null and the save goes
                        // ahead without a generated key.
                        if (vakPKGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var pkv = vakPKGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = pkv;
                        }
                    }
                }
            }
        }
		#endregion

        /// <summary>
        /// Exposing the protected setter method - 
        /// and is used in the tailored code so as to allow the 
        /// business logic behind this Entity to set a specific
        /// property's error message
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The property-changed notification lets data-bound views pick up the new error
            // message straight away.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

        #region Class Member Methods
        /// <summary> Called after all member initialization is done.</summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Member names class. To be used by using statement in consuming code to get compile time safe field names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name SeaRuleRegionWasteCategoryMappings</summary>
			public static readonly string SeaRuleRegionWasteCategoryMappings = "SeaRuleRegionWasteCategoryMappings";
			/// <summary>Member name SeaRuleRegionWasteDischargeDistances</summary>
			public static readonly string SeaRuleRegionWasteDischargeDistances = "SeaRuleRegionWasteDischargeDistances";
		}

    }

}
