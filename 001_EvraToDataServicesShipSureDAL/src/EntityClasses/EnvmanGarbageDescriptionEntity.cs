using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EnvmanGarbageDescription'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EnvmanGarbageDescriptionEntity : CommonEntityBase
	{
		private EntityCollection<EnvmanGarbrecordEntity>	_envmanGarbrecords;
		private EnvironmentCategoryEntity	_environmentCategory;
		private EnvmanAttributeLookupEntity	_envmanAttributeLookup;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool	_isValid = false;
		static EnvmanGarbageDescriptionEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Starts empty and nothing in this class adds to it, so ValidateThis runs no rules unless
        /// something else registers them. The key is the field name that an error is attached to.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
  

		/// <summary> CTor</summary>
		public EnvmanGarbageDescriptionEntity():base("EnvmanGarbageDescriptionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanGarbageDescriptionEntity(IEntityFields2 fields):base("EnvmanGarbageDescriptionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanGarbageDescriptionEntity</param>
		public EnvmanGarbageDescriptionEntity(IValidator validator):base("EnvmanGarbageDescriptionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="egdId">PK value for EnvmanGarbageDescription which data should be fetched into this EnvmanGarbageDescription object</param>
		public EnvmanGarbageDescriptionEntity(System.String egdId):base("EnvmanGarbageDescriptionEntity")
		{
			InitClassEmpty(null, null);
			this.EgdId = egdId;
		}

		/// <summary> CTor</summary>
		/// <param name="egdId">PK value for EnvmanGarbageDescription which data should be fetched into this EnvmanGarbageDescription object</param>
		/// <param name="validator">The custom validator object for this EnvmanGarbageDescriptionEntity</param>
		public EnvmanGarbageDescriptionEntity(System.String egdId, IValidator validator):base("EnvmanGarbageDescriptionEntity")
		{
			InitClassEmpty(validator, null);
			this.EgdId = egdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanGarbageDescriptionEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the dictionary is
			// created here. Without it, ValidateThis would throw a NullReferenceException on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();


			// Under Fast serialization the related members are not read here, and GetObjectData
			// does not write them either. The two checks must stay matched or the reader will look
			// for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanGarbrecords = (EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EntityCollection<EnvmanGarbrecordEntity>));
				_environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
				if(_environmentCategory!=null)
				{
					// The AfterSave subscription is restored by hand because event handlers do not
					// survive serialization. The attribute lookup below needs the same.
					_environmentCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs only after all three related members have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the fixup process for member fields and properties, if necessary. Is called by concrete subclasses when a field of this entity is modified.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity, so the object
			// reference cannot disagree with the new key value. Other fields go to the base
			// handling.
			switch((EnvmanGarbageDescriptionFieldIndex)fieldIndex)
			{
				case EnvmanGarbageDescriptionFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanGarbageDescriptionFieldIndex.EncId:
					DesetupSyncEnvironmentCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, the foreign key field(s) of this entity are updated to point to the related entity specified. If the entity specified is null, the foreign key field(s) are set to null. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "EnvironmentCategory":
					this.EnvironmentCategory = (EnvironmentCategoryEntity)entity; 
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity; 
					break;
				case "EnvmanGarbrecords":
					// The one-to-many side appends to the collection. Unlike the single-entity
					// properties, it does not replace anything.
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)entity);
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary> Gets a relationcollection which represents all relations for a field in this entity which represents a relationship of the type 'many-to-one'
		/// to another entity. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which is a many-to-one</param>
		/// <returns>null if the fieldname is unknown or unfetchable (i.e. no many-to-one relation),
		/// otherwise a valid RelationCollection with relations for exactly one other entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null. Because of that,
			// indexing [0] on the result throws for unknown names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvironmentCategory":
					toReturn.Add(EnvmanGarbageDescriptionEntity.Relations.EnvironmentCategoryEntityUsingEncId);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(EnvmanGarbageDescriptionEntity.Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				case "EnvmanGarbrecords":
					toReturn.Add(EnvmanGarbageDescriptionEntity.Relations.EnvmanGarbrecordEntityUsingEgdId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Gets a list of all relations for field in this entity which represents a relationship of the type 'many-to-one'
		/// to another entity. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which is a many-to-one</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}



		
		/// <summary>Check oneway relations.</summary>
		/// <param name="propertyName">Name of the relation property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, the foreign key field(s) of this entity are updated to point to the related entity specified. If the entity specified is null, the foreign key field(s) are set to null. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the property to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					SetupSyncEnvironmentCategory(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanGarbrecords":
					this.EnvmanGarbrecords.Add((EnvmanGarbrecordEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property specified. If that property is not settable this method does nothing. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					DesetupSyncEnvironmentCategory(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanGarbrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

	
		/// <summary> Gets the related entities which depend on this entity.</summary>
		/// <returns>List of the depending related entities, which is empty for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets the related entities this entity depends on.</summary>
		/// <returns>List of the related entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one parents this row points to. The save logic persists them
			// first so their keys exist before this row is written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._environmentCategory!=null)
			{
				toReturn.Add(this._environmentCategory);
			}
			if(this._envmanAttributeLookup!=null)
			{
				toReturn.Add(this._envmanAttributeLookup);
			}

			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>ArrayList with all collections in it, or an empty collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanGarbrecords);

			return toReturn;
		}


		/// <summary>Populates the object with data for serialization purposes</summary>
		/// <param name="info">Serialization info object to write the serialized data to</param>
		/// <param name="context">context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds at least one item and this entity
				// is not marked for deletion. Otherwise null is written, so the reader gets a null
				// collection instead of an empty one.
				info.AddValue("_envmanGarbrecords", ((_envmanGarbrecords!=null) && (_envmanGarbrecords.Count>0) && !this.MarkedForDeletion)?_envmanGarbrecords:null);
				// A related entity is dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary> Gets all relations of this entitytype as an array of PredicateExpressionRelation instances. This method is used by helper methods for prefetch paths and resultset navigation methods.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanGarbageDescriptionRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation information which specifies which related entities can be deleted alongside entities of this type. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbrecordFields.EgdId, null, ComparisonOperator.Equal, this.EgdId));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets the relation information which specifies which related entities can be deleted alongside entities of this type. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EncId));

			return relationPredicateBucket;
		}
		
		/// <summary>Gets the relation information which specifies which related entities can be deleted alongside entities of this type. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));

			return relationPredicateBucket;
		}
		
		/// <summary>Creates a new IEntityFactory object which is capable of creating new entities of the type this factory is for. </summary>
		/// <returns>the factory instance requested.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbageDescriptionEntityFactory));
		}


		#region Class Member Methods
		/// <summary>Adds the member entity collections queue item, if it's not yet in the queue</summary>
		/// <param name="collectionsQueue">The queue to add the items to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._envmanGarbrecords);
		}
		
		/// <summary>Gets the member entity collections queue items from the given queue</summary>
		/// <param name="collectionsQueue">The queue to get the items from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._envmanGarbrecords = (EntityCollection<EnvmanGarbrecordEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has a populated member entity collections based on the passed flag</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated when it is non-null, even if it holds no items.
			toReturn |= this._envmanGarbrecords != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">Determines whether the collection in the queue are required. When false, empty member collections
		/// are enqueued as null. This is faster for deserialization purposes.
		/// If true,empty member collections are created and populated with the data that is found in this instance.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each call consumes exactly one flag from requiredQueue. The order must match the
			// base class and AddToMemberEntityCollectionsQueue, and the same holds for the dequeue
			// in GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory))) : null);
		}
				
		/// <summary>Gets a collection with all the related Entities which are directly related to the entity represented by this instance </summary>
		/// <returns>collection with all the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvironmentCategory", this._environmentCategory);
			toReturn.Add("EnvmanAttributeLookup", this._envmanAttributeLookup);
			toReturn.Add("EnvmanGarbrecords", this._envmanGarbrecords);
			return toReturn;
		}	
		#endregion
		
		
		
		
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdMinDistanceFromLand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EgdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		#region Custom Property Hashtable Setup
		/// <summary>Gets a list of all entity type custom properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		#endregion

		#region Relations/Prefetch logic code
		/// <summary>Removes the sync logic for member _environmentCategory</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler(OnEnvironmentCategoryPropertyChanged), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbageDescriptionRelations.EnvironmentCategoryEntityUsingEncIdStatic, true, signalRelatedEntity, "EnvmanGarbageDescriptions", resetFKFields, new int[] { (int)EnvmanGarbageDescriptionFieldIndex.EncId } );		
			_environmentCategory = null;
		}
		

		/// <summary> setups the sync logic for member _environmentCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
		{
			// This does nothing when the same instance is set again, so handlers are not
			// subscribed twice. Otherwise the old link is removed, signalling the old related
			// entity and resetting the foreign key, before the new one is attached.
			if(_environmentCategory!=relatedEntity)
			{		
				DesetupSyncEnvironmentCategory(true, true);
				_environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler(OnEnvironmentCategoryPropertyChanged), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbageDescriptionRelations.EnvironmentCategoryEntityUsingEncIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for handling the update of dependent properties in case referenced properties are updated by other entities. <br/><br/>
		/// Property referenced is: EnvironmentCategory</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnEnvironmentCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{ 
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler(OnEnvmanAttributeLookupPropertyChanged), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbageDescriptionRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "EnvmanGarbageDescriptions", resetFKFields, new int[] { (int)EnvmanGarbageDescriptionFieldIndex.EalId } );		
			_envmanAttributeLookup = null;
		}
		

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as for the environment category: reassigning the same instance is a no-op,
			// and the old link is torn down first.
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler(OnEnvmanAttributeLookupPropertyChanged), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanGarbageDescriptionRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for handling the update of dependent properties in case referenced properties are updated by other entities. <br/><br/>
		/// Property referenced is: EnvmanAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{ 
				default:
					break;
			}
		}

		#endregion



		#region ValidationAndAudit

        /// <summary>
        /// Initializes the class with empty data, as if it is a new Entity.
        /// </summary>
        /// <param name="validator">The validator object for this EnvmanGarbageDescriptionEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields object is passed, a fresh set is created. A supplied fields object is
            // used as is.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            base.OnInitialized();
        }


		#endregion


		/// <summary>Gets the relations object, which represent the relations this entity has.</summary>
		public static EnvmanGarbageDescriptionRelations Relations
		{
			get	{ return new EnvmanGarbageDescriptionRelations(); }
		}

		/// <summary> Indicates whether the entity is part of a type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates whether the entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> the class representing the EntityType this entity is mapped on</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity; }
		}

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the related entities of type 'EnvmanGarbrecordEntity' .</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanGarbrecords
		{
			get { return new PrefetchPathElement2(new EntityCollection<EnvmanGarbrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanGarbrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanGarbrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbrecordEntity, 0, null, null, null, null, "EnvmanGarbrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the related entities of type 'EnvironmentCategoryEntity' .</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection<EnvironmentCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the related entities of type 'EnvmanAttributeLookupEntity' .</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<EnvmanAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanGarbageDescriptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}



		#region Custom Properties
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will contain data from the XML Mapping file: CustomProperties elements.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity.CustomProperties; }
		}

		/// <summary> Gets the custom properties for the specified field. </summary>
		/// <remarks>The data returned will contain data from the XML Mapping file: CustomProperties elements.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
        /// <summary> Gets the custom properties for this entity instance's fields. </summary>
        /// <remarks>The data returned will contain data from the XML Mapping file: CustomProperties elements.
        /// Therefore, you can use this property to get the custom properties for the fields of this entity instance </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
		    get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbageDescriptionEntity.FieldsCustomProperties; }
		}




		#endregion





		#region Custom Entity code

        /// <summary>Completes the initialization of this entity.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		
        /// <summary>Fires when all the Entity's rules are verified.</summary>
        public event EventHandler ValidationChanged;
        /// <summary>Gets a value indicating whether this entity is valid.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when the value actually changes. Assigning the same
                // validity again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Perform the logic that verifies the Entity's rules and updates the validation messages.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Runs every registered rule. A rule that returns null or an empty string counts as
            // passed, and nothing is done for it. A non-empty result is stored as the error for
            // the field named by the rule's key.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Each failing rule also raises a property change for its field, so bound
                    // views refresh their error display. Passing rules never clear an error left
                    // by an earlier run; errors can only be added here.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is read from the stored per-field errors, not from the rules just run. Any
            // error still stored from before therefore keeps the entity invalid even if every rule
            // passes now. No stored errors (null or empty) means valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// The audit fields are found by the ending of each field name, not by a fixed field. For
        /// this entity, CreatedBy and CreatedOn are set only while the entity is new. UpdatedBy and
        /// UpdatedOn are set on every save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator, so a locator must be
            // configured before any save reaches this point.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var f in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // Set the Created By value
                    if (f.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field unchanged. The current user is
                        // fetched twice here, once for the check and once for the value.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    // Set the Created On value
                    if (f.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. The same applies to
                        // UpdatedOn below.
                        Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                // Set the Updated By value
                if (f.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // Set the Updated On value
                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Allows to bypass the auto audititng (CreatedOn/By  / UpdatedOn/By ) for this entity
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        /// <summary>
        /// Auto set the `CreatedBy` etc... audit fields, validate the entity and perform the persistence
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order here matters. Audit fields are set before validation so that rules see the
            // stamped values. The primary key is generated only after validation passes, so an
            // invalid entity never uses up a generated id.
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Make sure to validate the entity before
            // attempting to save it.
            if (!this.ValidateThis())
            {
                //Display Validation errors
                var errorMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var e in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(e.Value);
                    }
                }
                // This throws and aborts the save. The message lists one stored error per line.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please " +
                    "review the following errors - " + Environment.NewLine +
                    errorMessages.ToString(), this);
            }

            // When the primary key is not populated it is null,
            // does not cater for multiple primary keys
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a generated id. If
                            // it declines, the key stays null.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newId = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sets the an invalid value error to the selected entity field.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		#region Class Property Declarations
		/// <summary> The names of the related entity members of this entity.</summary>
		static public class MemberNames
		{
			/// <summary>Member name EnvironmentCategory</summary>
			public static readonly string EnvironmentCategory = "EnvironmentCategory";
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name EnvmanGarbrecords</summary>
			public static readonly string EnvmanGarbrecords = "EnvmanGarbrecords";
		}

		#endregion

		/// <summary> The EalId property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EalId, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EalId, value); }
		}

		/// <summary> The EgdCreatedBy property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EgdCreatedBy
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedBy, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedBy, value); }
		}

		/// <summary> The EgdCreatedOn property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.DateTime EgdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedOn, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdCreatedOn, value); }
		}

		/// <summary> The EgdDeleted property of the Entity EnvmanGarbageDescription</summary>
		public virtual Nullable<System.Boolean> EgdDeleted
		{
			// Passing false here, unlike the non-nullable properties, lets a null database value
			// come back as null instead of a default.
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdDeleted, false); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdDeleted, value); }
		}

		/// <summary> The EgdDescription property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EgdDescription
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdDescription, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdDescription, value); }
		}

		/// <summary> The EgdId property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EgdId
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdId, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdId, value); }
		}

		/// <summary> The EgdMessage property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EgdMessage
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdMessage, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdMessage, value); }
		}

		/// <summary> The EgdMinDistanceFromLand property of the Entity EnvmanGarbageDescription</summary>
		public virtual Nullable<System.Decimal> EgdMinDistanceFromLand
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdMinDistanceFromLand, false); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdMinDistanceFromLand, value); }
		}

		/// <summary> The EgdUpdatedBy property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EgdUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedBy, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedBy, value); }
		}

		/// <summary> The EgdUpdatedOn property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.DateTime EgdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedOn, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EgdUpdatedOn, value); }
		}

		/// <summary> The EncId property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.String EncId
		{
			get { return (System.String)GetValue((int)EnvmanGarbageDescriptionFieldIndex.EncId, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.EncId, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvmanGarbageDescription</summary>
		public virtual System.Guid Rowguid
		{
			// A database null here is returned as the Guid default value, because the property is
			// not nullable.
			get { return (System.Guid)GetValue((int)EnvmanGarbageDescriptionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanGarbageDescriptionFieldIndex.Rowguid, value); }
		}

				/// <summary>Gets the collection of related entities of type 'EnvmanGarbrecordEntity' which has to be fetched earlier.</summary>
		[TypeContained(typeof(EnvmanGarbrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanGarbrecordEntity> EnvmanGarbrecords
		{
			// The collection is created on first access, so it is never null when read through
			// this property.
			get { return GetOrCreateEntityCollection<EnvmanGarbrecordEntity, EnvmanGarbrecordEntityFactory>("EnvmanGarbageDescription",  true, false, ref _envmanGarbrecords); }
		}

		/// <summary>Gets / sets related entity of type 'EnvironmentCategoryEntity' which has to be set using a fetch action earlier. If not set, the action returns null.</summary>
		[Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategory
		{
			get { return _environmentCategory; }
			set
			{
				// While deserializing, the sync is set up directly without going through the
				// navigator. This avoids notifying the other side and changing foreign key fields
				// during restore.
				if(base.IsDeserializing)
				{
					SetupSyncEnvironmentCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbageDescriptions", "EnvironmentCategory", _environmentCategory, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the action returns null.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				// Same deserialization rule as for EnvironmentCategory.
				if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanGarbageDescriptions", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}
    }
}
