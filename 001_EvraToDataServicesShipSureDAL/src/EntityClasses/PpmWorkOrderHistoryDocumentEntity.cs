using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmWorkOrderHistoryDocument'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmWorkOrderHistoryDocumentEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private WorkOrderHistoryEntity _workOrderHistory;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// FilePath is not backed by an entity field, so no field-based logic here, such as audit
        /// stamping, ever reads or writes it.
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// UniqueIdentifier is also a plain property with no field behind it. It is separate from
        /// Rowguid, which is the mapped column.
        /// </summary>
        public System.Guid UniqueIdentifier { get; set; }

        /// <summary>Explicit static constructor to tell C# Compiler
		/// not to mark type as beforefieldinit</summary>
		static PpmWorkOrderHistoryDocumentEntity()
		{
			// Fills the shared dictionaries once per type, before any instance uses them. All
			// instances share this data.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a check that returns error text, or null or empty when the check
		/// passes. Nothing in this class adds entries, so ValidateThis relies only on errors that
		/// are already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class.</summary>
		public PpmWorkOrderHistoryDocumentEntity() : base("PpmWorkOrderHistoryDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class using a SelfServicing IEntityFields2 instance.</summary>
		/// <param name="fields">Fields object to use for this entity. Has to be initialized and can't be null.</param>
		public PpmWorkOrderHistoryDocumentEntity(IEntityFields2 fields) : base("PpmWorkOrderHistoryDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class using an alternative validator implementation.</summary>
		/// <param name="validator">The validator implementation to use for this entity.</param>
		public PpmWorkOrderHistoryDocumentEntity(IValidator validator) : base("PpmWorkOrderHistoryDocumentEntity")
		{
			InitClassEmpty(validator, null);

		}

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class.</summary>
		/// <param name="whdId">PK value for PpmWorkOrderHistoryDocument which data should be fetched into this PpmWorkOrderHistoryDocument object</param>
		public PpmWorkOrderHistoryDocumentEntity(System.String whdId) : base("PpmWorkOrderHistoryDocumentEntity")
		{
			// Only sets the key value. Nothing is fetched from the database here.
			InitClassEmpty(null, null);
			this.WhdId = whdId;
		}
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class.</summary>
		/// <param name="whdId">PK value for PpmWorkOrderHistoryDocument which data should be fetched into this PpmWorkOrderHistoryDocument object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryDocumentEntity</param>
		public PpmWorkOrderHistoryDocumentEntity(System.String whdId, IValidator validator) : base("PpmWorkOrderHistoryDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.WhdId = whdId;
		}
		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderHistoryDocumentEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmWorkOrderHistoryDocumentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context ) : base(info, context)
		{
			// The rules dictionary is assigned explicitly on the deserialization path so that it
			// is always an empty, usable instance.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under Fast serialization the related entities are not written out by GetObjectData,
			// so they are not read back here either. Both sides must test the same condition, or
			// reading fails or drops data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These key names must match the ones written in GetObjectData exactly.
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				// The AfterSave handler is reattached by hand because event subscriptions do not
				// come through serialization.
				if(_ppmAttributeLookup!=null) { _ppmAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave); }
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null) { _workOrderHistory.AfterSave+=new System.EventHandler(OnEntityAfterSave); }
				
				// Runs after both related references are restored, so the fix-up sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <Summary>Performs the desync setup when a FK field has been changed.</Summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator but leaves the new key
			// value in place (resetFKFields is false). The related entity is told it has lost this
			// entity.
			switch((PpmWorkOrderHistoryDocumentFieldIndex)fieldIndex)
			{
				case PpmWorkOrderHistoryDocumentFieldIndex.MlaId:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmWorkOrderHistoryDocumentFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				default:
					// Any other field goes to the base class, which handles fields that are not
					// foreign keys.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These case names must match the navigator names used in GetRelationsForField and
				// MemberNames. A name that does not match falls through to
				// OnSetRelatedEntityProperty.
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of type RelationCollection for which this entity (type) is a related entity of the relation type used by the property identified by the passed fieldname</summary>
		/// <param name="fieldName">Name of the field mapped onto the property for which the relations have to be collected which point to a related entity. If the fieldname is string.Empty, the method will return all relations for this type.</param>
		/// <returns>RelationCollection with the relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmWorkOrderHistoryDocumentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type RelationCollection for which this entity (type) is a related entity of the relation type used by the property identified by the passed fieldname. Static variant</summary>
		/// <param name="fieldName">Name of the field mapped onto the property for which the relations have to be collected which point to a related entity.</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(PpmWorkOrderHistoryDocumentEntity.Relations.PpmAttributeLookupEntityUsingMlaId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(PpmWorkOrderHistoryDocumentEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				default:

					break;
			}
			return toReturn;
		}

		/// <Summary>Checks the one way relations. If a one way relation is encountered the opposite object is set accordingly</Summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false if recursion has to stop, true if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCoveredEntities = 0;
			switch(propertyName)
			{
				default:
					// No property here is a one-way relation, so the counter stays at 0 and the
					// call always goes to the base class.
					return (numberOfCoveredEntities < 1) ? base.CheckOneWayRelations(propertyName) : false;
			}
		}

		/// <summary>Sets a related entity to this entity</summary>
		/// <param name="relatedEntity">The entity to set as related.</param>
		/// <param name="fieldName">Name of the field which points to the related entity type, which will be mapped on the property with name specified by fieldname. </param>
		/// <remarks>In contradiction to AddToIEntityCollection, this method will set the PK and/or FK fields in the related entities. Is equal to the entity code produced for a 1:1 relation.
		/// Preforms cleanup work for Validator related code and fires the OnPropertyChanged event.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					this.SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "WorkOrderHistory":
					this.SetupSyncWorkOrderHistory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which is mapped to the field name specified.</summary>
		/// <param name="relatedEntity">The current set related entity, which will be unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back, which avoids a notification loop between the two entities.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity. Referenced entities are related entities to which this entity has a single unique reference through a non-PK/FK field.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity. Referencing entities are related entities to which they have a single unique reference through a non-PK/FK field.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			 System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// Only relations that are set are returned. A null navigator adds nothing, so the list
			// can be empty.
			if(_ppmAttributeLookup != null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_workOrderHistory != null)
			{
				toReturn.Add(_workOrderHistory);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections directly and indirectly related to this entity. For an instance of EmployeeEntity this can contain the collections for orders and territories. These sub-collections are indirect, sub-type collections.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			 System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>Gets all related data objects, by performing a detailed traversal of all related entities.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so
				// deserializing it does not pull in the related graph.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all IEntityRelation objects, which specify how entities of this type (and its subtypes) are related to entities of other types (and their subtypes) in the inheritance hierarchy. </summary>
		/// <returns>A list with all relations residing in the inheritance hierarchy of this type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmWorkOrderHistoryDocumentRelations().GetAllRelations();
		}


		/// <summary>Gets an array with entities which have a relation of type '' for this entity.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the entities and the predicate expressions to use in the related entity fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's current MlaId. A null MlaId gives a predicate that compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}

		/// <summary>Gets an array with entities which have a relation of type '' for this entity.<br/><br/></summary>
		/// <returns>IRelationPredicateBucket with the entities and the predicate expressions to use in the related entity fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderHistoryDocumentEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to pass into the entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue, for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has populated member entity collections or sub type member entity collections.</summary>
		/// <returns>true if this entity has at least one member entity collection instantiated with contents or sub type member collections with contents, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue to serialize into the entityset queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the dependent related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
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

		/// <summary>Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			// Custom entity properties.
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty entry per mapped field. The keys must match the field names exactly,
			// because lookups use the field name.
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdTransferToOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WhdUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old reference is passed to the base class before the field is cleared, so the
			// base class can unhook its handlers and reset MlaId.
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPpmWorkOrderHistoryDocumentRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistoryDocuments", resetFKFields, new int[] { (int)PpmWorkOrderHistoryDocumentFieldIndex.MlaId } );	
			// Cleared only after the base class has finished with the old instance.
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check it would be
			// detached, its foreign key reset, and then attached again.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous entity is detached, and MlaId reset, before the new reference is
			// stored, so only one attached instance ever receives this entity's notifications.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPpmWorkOrderHistoryDocumentRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications which where send out by common child entities, which are relevant for this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			// Same order as for the lookup: the base class needs the old reference to unhook it
			// and reset PwhId.
			this.PerformDesetupSyncRelatedEntity(_workOrderHistory, new PropertyChangedEventHandler(OnWorkOrderHistoryPropertyChanged), "WorkOrderHistory", StaticPpmWorkOrderHistoryDocumentRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmWorkOrderHistoryDocuments", resetFKFields, new int[] { (int)PpmWorkOrderHistoryDocumentFieldIndex.PwhId } );	
			_workOrderHistory = null;
		}
		
		/// <summary>setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}
			// Detaches the previous WorkOrderHistory and resets PwhId before the new one is taken.
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_workOrderHistory, new PropertyChangedEventHandler(OnWorkOrderHistoryPropertyChanged), "WorkOrderHistory", StaticPpmWorkOrderHistoryDocumentRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications which where send out by common child entities, which are relevant for this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderHistoryDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When null is passed, a fresh field set is created, which is the normal path for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so dependency injection and the member
			// hooks see a complete entity.
			InitClassMembers();

			OnInitialized();
		}

		#region Included code

		#endregion

		/// <summary>Models the relations between this entity and other entities.</summary>
		public static PpmWorkOrderHistoryDocumentRelations Relations
		{
			// Returns a new relations object on every read, so callers should not depend on
			// getting the same instance back.
			get	{ return new PpmWorkOrderHistoryDocumentRelations(); }
		}
		/// <summary>Hashtable for custom properties</summary>
		public static new global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom Entity code

		#endregion

		/// <summary>Retrieves a prefetch path element for this type, which will result in fetching the referenced entity as specified in the passed argument</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	
			{
				
				// Relies on GetRelationsForField returning exactly one relation for
				// "PpmAttributeLookup". A renamed case would make [0] throw.
				IPrefetchPathElement2 toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}
		/// <summary>Retrieves a prefetch path element for this type, which will result in fetching the referenced entity as specified in the passed argument</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get	
			{
				
				// Relies on the "WorkOrderHistory" case in GetRelationsForField to supply a
				// relation at index [0].
				IPrefetchPathElement2 toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		#region Custom Properties
		/// <summary>Hashtable for fieldname - custom properties.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PpmWorkOrderHistoryDocumentEntity.CustomProperties;}}

		/// <summary>Hashtable for all the fields and their custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{  get { return _fieldsCustomProperties; } }

		/// <summary>Hashtable for the fields and their custom properties.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get  { return PpmWorkOrderHistoryDocumentEntity.FieldsCustomProperties;}
		}
		#endregion
						
		#region Custom Attributes
		#endregion

		/// <summary>The MlaId property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."MLA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.MlaId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.MlaId, value); }		}
		/// <summary>The PwhId property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."PWH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.PwhId, value); }		}
		/// <summary>The Rowguid property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.Rowguid, value); }		}
		/// <summary>The WhdDeleted property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> WhdDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdDeleted, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdDeleted, value); }		}
		/// <summary>The WhdId property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly, Primary key field.</remarks>
		public virtual System.String WhdId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdId, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdId, value); }		}
		/// <summary>The WhdTitle property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_TITLE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String WhdTitle
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdTitle, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdTitle, value); }		}
		/// <summary>The WhdTransferToOffice property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_TRANSFER_TO_OFFICE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> WhdTransferToOffice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdTransferToOffice, false); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdTransferToOffice, value); }		}
		/// <summary>The WhdUpdatedBy property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String WhdUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedBy, value); }		}
		/// <summary>The WhdUpdatedOn property of the Entity PpmWorkOrderHistoryDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_WorkOrder_History_Document"."WHD_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime WhdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedOn, value); }		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderHistoryDocuments.MlaId - PpmAttributeLookup.MlaId (m:1)'. If this is a n:1, an m:1 or a 1:1 relation, the returned value will always be the related entity. In case of a 1:n relation this will return the assigned related entity or null if not yet config. In this case a GetMultiXXX() call on the referenced entity is required.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				// During deserialization only the sync wiring is set up. The normal navigator
				// path, which can change foreign keys and notify the other side, is skipped while
				// the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assigning a navigator goes through the base class,
					// which keeps MlaId and the related entity's collection in step.
					this.SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistoryDocuments", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderHistoryDocuments.PwhId - WorkOrderHistory.PwhId (m:1)'. If this is a n:1, an m:1 or a 1:1 relation, the returned value will always be the related entity. In case of a 1:n relation this will return the assigned related entity or null if not yet config. In this case a GetMultiXXX() call on the referenced entity is required.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get
			{
				return _workOrderHistory;
			}
			set
			{
				// Deserialization takes the same shortcut as the PpmAttributeLookup setter.
				if(this.IsDeserializing)
				{
					this.SetupSyncWorkOrderHistory(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PpmWorkOrderHistoryDocuments", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type for this entity, which will be either a value of TargetPerEntity or TargetPerEntityHierarchy. If an entity is in a hierarchy of type TargetPerEntity, it will return InheritanceHierarchyType.TargetPerEntity and LLBLGenProIsSubType will be false.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryDocumentEntity; }
		}

		/// <summary>Called after the entity is fully initialized by its constructor. Forwards the event to the (partial) event handler.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


        #region Validation

        /// <summary>
        /// Occurs when entity validation state is changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;

            }
            set
            {
                // ValidationChanged fires only when the value actually flips. Setting the same
                // value twice raises it once.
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
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // A rule that returns null or an empty string counts as passed and records nothing. A
            // rule that returns text records it against the field named by the rule's key.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared. An error set earlier, for example
                    // through SetRelatedEntityFieldError, keeps the entity invalid until something
                    // removes it.
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }


            // Validity depends on every recorded field error, not just the ones from this pass. A
            // null error dictionary counts as no errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;

        }

        #endregion

        #region Auditing Fields

        
        private void SetAuditFields()
        {
            // Resolved on every save rather than cached, so the service locator must be configured
            // before any entity is saved. An unregistered service makes the save fail here, before
            // validation runs.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by suffix, not by name, so any field whose name ends in one
			// of the four suffixes is overwritten. This entity has only WhdUpdatedBy and
			// WhdUpdatedOn, so only the Updated branches take effect here.
			foreach (var fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. An existing row keeps
				// its original creator and creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its previous value and
						// is not cleared. A new entity with no user therefore reaches the save
						// with whatever was already set.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// This runs on every save, new or not, so WhdUpdatedBy always names the last
				// saving user whenever a user id is known.
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null)
					    Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				// DateTime.Now is local machine time, not UTC. Two machines in different time
				// zones stamp different times for the same moment.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

        // We by default audit all entities when saving/updating the db.
        // This enables us to bypass auto auditing for partial or specific entities
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// Extends the entity save logic and enforces business rule validation
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Audit fields are stamped before validation. Any rule that checks WhdUpdatedBy or
            // WhdUpdatedOn therefore sees the values about to be written, not the stale ones.
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, nothing stamps the audit fields. The caller must then
            // set WhdUpdatedBy, which is not nullable, or the save may fail in the database.
            if (!ByPassAutoAuditing)
            {
				SetAuditFields();
            }

            // Validation runs before key generation, so no primary key is generated for an entity
            // that is rejected.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                // Every field error is listed on its own line after the fixed message, in the
                // dictionary's order. When there are no field errors, only the header is thrown.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }
                // Throwing here aborts the save, so no row is written and no key is generated.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                            Environment.NewLine +
                                            sb, this);

            }
            // Keys are generated only for new entities. Updating an existing row never changes its
            // key.
            if (IsNew)
            {
                // Only a single-field key qualifies. A composite key is left entirely to the
                // caller.
                if (PrimaryKeyFields.Count == 1)
                {
                    var pk = PrimaryKeyFields[0];
                    // A key value the caller already assigned is kept as is. Generation happens
                    // only when the single key field is a string and still null.
                    if (pk.DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        // The generator decides whether this entity uses the standard identifier
                        // scheme. If it says no, the key stays null and the save goes ahead
                        // without one.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            string id = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error that ValidateThis will see on the next save, which blocks that
            // save. Raising PropertyChanged lets bound views show the error.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region Class Member Declarations
        public static class MemberNames
		{
			/// <summary>
			/// These strings must stay the same as the case labels used in SetRelatedEntity and the
			/// other relation switches.
			/// </summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}

		#endregion
	}
}
