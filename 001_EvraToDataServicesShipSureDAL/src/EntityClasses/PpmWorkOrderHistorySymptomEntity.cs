using System;
using System.Collections.Generic;
using System.ComponentModel;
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
	/// <summary>Entity class which represents the entity 'PpmWorkOrderHistorySymptom'.</summary>
	[Serializable]
	public class PpmWorkOrderHistorySymptomEntity : CommonEntityBase
	{
		private PpmWorkOrderSymptomEntity _ppmWorkOrderSymptom;
		private WorkOrderHistoryEntity _workOrderHistory;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

        /// <summary>
        /// Static CTor for setting up custom property hashtables. 
        /// </summary>
		static PpmWorkOrderHistorySymptomEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmWorkOrderHistorySymptomEntity():base("PpmWorkOrderHistorySymptomEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderHistorySymptomEntity(IEntityFields2 fields):base("PpmWorkOrderHistorySymptomEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistorySymptomEntity</param>
		public PpmWorkOrderHistorySymptomEntity(IValidator validator):base("PpmWorkOrderHistorySymptomEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="phsId">PK value for PpmWorkOrderHistorySymptom which data should be fetched into this PpmWorkOrderHistorySymptom object</param>
		public PpmWorkOrderHistorySymptomEntity(System.String phsId):base("PpmWorkOrderHistorySymptomEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills PhsId; this constructor does not fetch any row.
			PhsId = phsId;
		}

		/// <summary> CTor</summary>
		/// <param name="phsId">PK value for PpmWorkOrderHistorySymptom which data should be fetched into this PpmWorkOrderHistorySymptom object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistorySymptomEntity</param>
		public PpmWorkOrderHistorySymptomEntity(System.String phsId, IValidator validator):base("PpmWorkOrderHistorySymptomEntity")
		{
			InitClassEmpty(validator, null);
			PhsId = phsId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderHistorySymptomEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// when the complete object graph is deserialized, all entities are back in memory so we can setup the sync logic for those who need that, which is based on event handlers.
			// as the entity is serializable and sync logic is not, we have to resetup the sync for those elements which are in memory.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only in non-Fast serialization mode are the related entities written out, so
				// only then are they read back here. Their AfterSave handlers are then attached
				// again, because event subscriptions are not serialized.
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)info.GetValue("_ppmWorkOrderSymptom", typeof(PpmWorkOrderSymptomEntity));
				if(_ppmWorkOrderSymptom!=null)
				{
					_ppmWorkOrderSymptom.AfterSave+=new EventHandler(base.OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(base.OnEntityAfterSave);
				}

				// This must run after both related entities are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the specified field change, which is caused by a change in a related entity's PK, old value is therefore in NewFieldValue, new value in the field itself, of the specified fieldIndex.</summary>
		/// <param name="fieldIndex">The field which requires a PK field to be refetched from a related entity, which is the root cause of this call, therefor the reffered entity has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PpmWorkOrderHistorySymptomFieldIndex)fieldIndex)
			{
				// When the parent's primary key changes, the link is removed without signalling
				// the parent and without resetting the foreign key field, because that field
				// already holds the new value.
				case PpmWorkOrderHistorySymptomFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case PpmWorkOrderHistorySymptomFieldIndex.PwsId:
					DesetupSyncPpmWorkOrderSymptom(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmWorkOrderSymptom":
					PpmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)entity;
					break;
				case "WorkOrderHistory":
					WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		/// <returns>RelationCollection with all the relations for the field specified, or an empty collection in case the field requested has no relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		/// <returns>RelationCollection with all the relations for the field specified, or an empty collection in case the field requested has no relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers may change it freely. For an
			// unknown field it is returned empty, and indexing [0] on it would throw.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmWorkOrderSymptom":
					relations.Add(PpmWorkOrderHistorySymptomEntity.Relations.PpmWorkOrderSymptomEntityUsingPwsId);
					break;
				case "WorkOrderHistory":
					relations.Add(PpmWorkOrderHistorySymptomEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Determines whether the specified property belongs to a have a one way relation with its related entity(s)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it is a one way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the result depends only
					// on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified, for the FieldIndex specified, if already not set.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which connects this entity to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderSymptom":
					SetupSyncPpmWorkOrderSymptom(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified by the FieldIndex specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which connects this entity to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmWorkOrderSymptom":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back, which avoids a loop between the two entities.
					DesetupSyncPpmWorkOrderSymptom(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with related entities which are depending on this entity. Examples: OrderDetails are depending on their parent Order. Employee objects are depending on the Office object they work for, etc. This is used in deep cloning.</summary>
		/// <returns>Generic list with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities depend on this one; it is on the many side of both relations.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list with related entities which this entity is depending on. Examples: OrderDetails are depending on their parent Order. Employee objects are depending on the Office object they work for, etc. This is used in deep cloning.</summary>
		/// <returns>Generic list with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned here, so that deep cloning copies them along with this
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmWorkOrderSymptom!=null)
			{
				toReturn.Add(_ppmWorkOrderSymptom);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}

			return toReturn;
		}

		/// <summary>Creates a list with the ISyncEntityCollection2 references which are actual member variables of this entity class. For example, a Customer entity has an EntityCollection(Of Order) named 'Orders', and two EntityCollections(Of Order) named 'Employees', and 'Vendors'. Of the 3 EntityCollections, 2 are filled with related entities, and one is empty. This routine returns a list with references to the 2 filled EntityCollections
		/// </summary>
		/// <returns>Generic list with ISyncEntityCollection2 references. The instances returned are used in ApplyIDsOfNewlySavedEntitiesInternal() to call the ApplyIDsOfNewlySavedEntities() method on all instances contained inside the list returned.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The SerializationInfo object to add the serialized data to.</param>
		/// <param name="context">Context information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so a deserialized copy carries no links to them.
				info.AddValue("_ppmWorkOrderSymptom", (!this.MarkedForDeletion?_ppmWorkOrderSymptom:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmWorkOrderHistorySymptomEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderHistorySymptomRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to fetch the related entity of type 'PpmWorkOrderSymptomEntity'.</summary>
		/// <returns>An IRelationPredicateBucket with the filter for the related PpmWorkOrderSymptomEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderSymptom()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's own PwsId. While the field is unset it matches on a
			// null value rather than following the in-memory reference.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderSymptomFields.PwsId, null, ComparisonOperator.Equal, this.PwsId));

			return bucket;
		}		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to fetch the related entity of type 'WorkOrderHistoryEntity'.</summary>
		/// <returns>An IRelationPredicateBucket with the filter for the related WorkOrderHistoryEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's own PwhId. While the field is unset it matches on a
			// null value rather than following the in-memory reference.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));

			return bucket;
		}

		/// <summary>Gets the factory to create new, empty PpmWorkOrderHistorySymptomEntity objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderHistorySymptomEntityFactory));	 
		}

		/// <summary>Adds the member entity collections queue which need their member entities be saved as well. It also add the member entity collections of member entity collections (recursive).</summary>
		/// <param name="collectionsQueue">The collections queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue specified with member entity collections which need to be saved as well</summary>
		/// <param name="collectionsQueue">The queue to get the entity collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections (related entities).</summary>
		/// <returns>true if this entity has populated member entity collections (related entities), false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasEntries=false;

			hasEntries|=base.HasPopulatedMemberEntityCollections();
			return hasEntries;
		}

		/// <summary>Creates the member entity collections queue with the member entity collections (related entities) which have to be saved as well and also the I2N entity collections into the queue specified.</summary>
		/// <param name="collectionsQueue">The entity collections queue to add the savable member entity collections to</param>
		/// <param name="requiredQueue">The required queue, which for each entry (and in the same order) in the collectionsQueue queue determines whether the entities are REQUIRED to be saved or not. If these are optional, the save action is considered successful. If required, a failure results in a rollback."</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmWorkOrderSymptom", _ppmWorkOrderSymptom);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			return toReturn;
		}

		/// <summary>Gets the custom properties for this EntityType</summary>
		/// <returns>Dictionary with custom properties for this EntityType, or an empty collection if it has none.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this EntityType. The outer Dictionary has per field (Key) a value which is a Dictionary with custom key-value pairs.</summary>
		/// <returns>Dictionary with property value pairs per field, or an empty dictionary if it has no EntityType level custom properties</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the relations to use for this entity when prefetching the PpmWorkOrderSymptom for this PpmWorkOrderHistorySymptom</summary>
		/// <returns>Ready to use prefetch path element to use in a FetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderSymptom
		{
			// The element fetches the many-to-one PpmWorkOrderSymptom parent, using the single
			// relation returned for that field.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderSymptomEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderSymptom")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistorySymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, 0, null, null, null, null, "PpmWorkOrderSymptom", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}
		
		/// <summary>Gets the relations to use for this entity when prefetching the WorkOrderHistory for this PpmWorkOrderHistorySymptom</summary>
		/// <returns>Ready to use prefetch path element to use in a FetchPath.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			// The element fetches the many-to-one WorkOrderHistory parent, using the single
			// relation returned for that field.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistorySymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]			// needed to avoid serialization of this property to file.
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmWorkOrderHistorySymptomEntity.CustomProperties;} }

		/// <summary>The custom properties for the type's fields.</summary>
		[Browsable(false), XmlIgnore]			// needed to avoid serialization of this property to file.
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmWorkOrderHistorySymptomEntity.FieldsCustomProperties;} }
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

				/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once in the static constructor and shared by every
			// instance, so changing them affects all entities of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhsComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmWorkOrderSymptom</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderSymptom(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderHistorySymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistorySymptoms", resetFKFields, new int[] { (int)PpmWorkOrderHistorySymptomFieldIndex.PwsId } );
			// The field is cleared only after the base call has detached the handler from the old
			// instance, which still needs it.
			_ppmWorkOrderSymptom = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncPpmWorkOrderSymptom(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op, which keeps event handlers from being
			// attached twice.
			if(_ppmWorkOrderSymptom!=relatedEntity)
			{
				// The old link is torn down first, with the parent signalled and the foreign key
				// reset, so the previous parent's collection and event subscription are released
				// before the new one is attached.
				DesetupSyncPpmWorkOrderSymptom(true, true);
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderHistorySymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Handles property changed events on the object referenced by the _ppmWorkOrderSymptom field.</summary>
		private void OnPpmWorkOrderSymptomPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderHistorySymptomRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistorySymptoms", resetFKFields, new int[] { (int)PpmWorkOrderHistorySymptomFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderHistorySymptomRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Handles property changed events on the object referenced by the _workOrderHistory field.</summary>
		private void OnWorkOrderHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmWorkOrderHistorySymptomEntity</param>
		/// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			// Fields passed in by the caller are used as is; otherwise a fresh field set is
			// created. Validator and class members are set up after the fields because they work
			// on them.
			Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();

            
			OnInitialized();
		}

		#region Class Property Declarations

        /// <summary>Gets the singleton instance of the PpmWorkOrderHistorySymptomRelations relations class.</summary>
		public static PpmWorkOrderHistorySymptomRelations Relations { get { return new PpmWorkOrderHistorySymptomRelations(); } }

		/// <summary> The PhsComment property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.String PhsComment
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsComment, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsComment, value); }
		}

		/// <summary> The PhsDeleted property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual Nullable<System.Boolean> PhsDeleted
		{
			// Unlike the other fields, this getter passes false, so a null value from the database
			// comes back as null rather than as a default.
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsDeleted, false); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsDeleted, value); }
		}

		/// <summary> The PhsId property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.String PhsId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsId, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PhsId, value); }
		}

		/// <summary> The PtsUpdatedBy property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.String PtsUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedBy, value); }
		}

		/// <summary> The PtsUpdatedOn property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.DateTime PtsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PtsUpdatedOn, value); }
		}

		/// <summary> The PwhId property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PwhId, value); }
		}

		/// <summary> The PwsId property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.String PwsId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PwsId, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.PwsId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmWorkOrderHistorySymptom</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderHistorySymptomFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderHistorySymptomFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the PpmWorkOrderSymptomEntity instance related to this entity using the relation PpmWorkOrderSymptomEntityUsingPwsId, which is related to this entity by a many-to-one relation.</summary>
		/// <remarks>If you set this property to an instance it will set the PwsId field to the value of the PwsId property of the related entity using the relation.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmWorkOrderSymptomEntity PpmWorkOrderSymptom
		{
			get { return _ppmWorkOrderSymptom; }
			set 
			{
				// During deserialization the sync is set up directly, without the navigator logic,
				// because the other side of the graph may not be fully restored yet.
				if(IsDeserializing)
				{
					SetupSyncPpmWorkOrderSymptom(value);
				}
				else
				{
					// The navigator keeps PwsId and the parent's "PpmWorkOrderHistorySymptoms"
					// collection consistent with this reference.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistorySymptoms", "PpmWorkOrderSymptom", _ppmWorkOrderSymptom, true); 
				}
			}
		}
		
		/// <summary>Gets or sets the WorkOrderHistoryEntity instance related to this entity using the relation WorkOrderHistoryEntityUsingPwhId, which is related to this entity by a many-to-one relation.</summary>
		/// <remarks>If you set this property to an instance it will set the PwhId field to the value of the PwhId property of the related entity using the relation.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					// The navigator keeps PwhId and the parent's "PpmWorkOrderHistorySymptoms"
					// collection consistent with this reference.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistorySymptoms", "WorkOrderHistory", _workOrderHistory, true); 
				}
			}
		}


		/// <summary>Returns the InheritanceHierarchyType if this entity is in an inheritance hierarchy. Base classes in inheritance hierarchies return the value defined in the enum InheritanceHierarchyType. 
		/// If this entity is not inherited nor an inheritor in a hierarchy, it returns InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				get { return InheritanceHierarchyType.None; }		// NONE will trigger the entity to return false on IsInHierarchyOfType, always.
			}

		/// <summary>Returns true if this is entity is a subtype in an inheritance hierarchy. If this entity is a base type or not in an inheritance chain, it will return false.
		/// This property always returns false.</summary>
		protected override bool LLBLGenProIsSubType
			{
				get { return false; }	// NON-HIERARCHY entity. Always false.
			}

		/// <summary>Returns the contained EntityType value which represents the type of this entity in the database. If inheritance is involved, this
		/// value will be a Set/Enum value, not a native type. If this entity is a subtype in an inheritance hierarchy, it will
		/// return the value belonging to the actual type, not the type it's currently cast to.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistorySymptomEntity; }
		}	
		#endregion

	#region Custom Entity code

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Validation

        
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        private bool _isValid;

        /// <summary>Event raised when we detect a change in the validity of the entity.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Specifies if the entity and its field is valid (no errors in DataErrorInfo).</summary>
        /// <value><c>true</c> if [is valid entity]; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set 
            {
                // ValidationChanged is raised only on an actual change of value, so repeated
                // validations with the same outcome do not notify listeners.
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

        /// <summary>Validates this instance IDataErrorInfo implementation for data bound UI controls</summary>
        /// <returns>true if the entity and its fields have no validation errors, false otherwise.</returns>
        public bool ValidateThis()
        {
            // execute field validation rules
            foreach (var validationRule in _validationRules)
            {
                // Each rule returns an error message, or null or empty when the field is valid. A
                // rule only ever adds errors; it never clears an error set earlier, so a field
                // stays in error until something else removes it.
                var errorMessage = validationRule.Value.Invoke();

                if (!String.IsNullOrEmpty(errorMessage))
                {
                    SetEntityFieldError(validationRule.Key, errorMessage, false);
                    // The property change is raised so that data bound controls re-read the error
                    // for that field.
                    OnPropertyChanged(validationRule.Key);
                }
            }
            
            // Validity is taken from the whole error dictionary, not only from the rules run
            // above, so errors set through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region AutoSaveOrUpdate support

        private void SetAuditFields()
        {
            var currentUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix rather than by field index, so this same block
            // works for any entity. Here only PtsUpdatedBy and PtsUpdatedOn match, because this
            // entity has no CreatedBy or CreatedOn field.
            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing value of the field is kept
                        // rather than overwritten with null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stored timestamps depend
                        // on the time zone of the machine that saves.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    // The update timestamp is written on every save, including the first insert,
                    // so new rows get a value here too.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion

        /// <summary>Gets or sets a value indicating whether [by pass auto auditing].</summary>
        /// <value><c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.</value>
        public bool ByPassAutoAuditing
        {
            get; set;
        }

        /// <summary>
        /// Performs custom code before the Save method has persisted the Entity Instance in the database
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves whatever audit values the caller set in place, for
            // example when copying records with their original stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            // Validation failure aborts the save by throwing, so nothing is persisted; the message
            // joins every per-field error, each on its own line.
            if (!ValidateThis())
            {
                var detailErrors = new StringBuilder();
               
                // The errors dictionary can be null even when validation failed, so it is checked
                // before it is read.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in this.DataErrorInfoErrorsPerField)
                    {
                        detailErrors.Append(Environment.NewLine);
                        detailErrors.Append(err.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + detailErrors.ToString(), this);
            }

            #region auto create primary key for char/varchar fields marked as Standard Identifier
            // Key generation runs after validation, so validation rules see a null key on new
            // entities and must not require one. It also runs after the audit stamp, so a
            // validation failure throws before any key is consumed.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key is generated only when the caller left it null; an empty string
                        // counts as a supplied key and is saved as is. The generator is also asked
                        // only for new entities with exactly one string primary key field, so
                        // composite or non-string keys are never filled in here.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether it uses the standard
                            // identifier scheme; when it says no, the key stays null and the
                            // insert goes ahead without a generated value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }

                        }
                    }
                }
            }
            #endregion

        }

        /// <summary>Validate field + related entity from rule triggered by a field on related Entity.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // fieldname = fieldname on the related entity
            this.SetEntityFieldError(fieldname, result, false);
            // The field name belongs to the related entity, so the error is stored and reported
            // under a name that may not be a field of this entity.
            OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>Member names class, which is a helper class to aid in preventing 'magic' strings lying around in code</summary>
        public static class MemberNames
        {
            /// <summary>Member name PpmWorkOrderSymptom</summary>
            public static readonly string PpmWorkOrderSymptom = "PpmWorkOrderSymptom";
            /// <summary>Member name WorkOrderHistory</summary>
            public static readonly string WorkOrderHistory = "WorkOrderHistory";

        }
	}
}
