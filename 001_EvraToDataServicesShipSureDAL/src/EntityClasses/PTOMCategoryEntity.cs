using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PTOMCategory'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class PTOMCategoryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity> _catalogHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity> _pTOMCategories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity> _pTOMCategoryRoles;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> _ptomCategoryTypeToPpmvesComponents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> _ptomCategoryTypeToVesInventoryEquips;
		private PTOMCategoryEntity _pTOMCategory;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PTOMCategoryEntity()
		{
			// The custom property tables are static and are filled once per type, before the first
			// instance is created.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Validation rules are keyed by field name. The key is also the field that receives the
		/// error text and the property-changed notification in ValidateThis.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> CTor</summary>
		public PTOMCategoryEntity():base("PTOMCategoryEntity")
		{
			InitClassEmpty(null, null);
		}		
				
		/// <summary> CTor</summary>
		public PTOMCategoryEntity(IEntityFields2 fields):base("PTOMCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PTOMCategoryEntity</param>
		public PTOMCategoryEntity(IValidator validator):base("PTOMCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
				
		/// <summary> CTor</summary>
		/// <param name="catId">PK value for PTOMCategory which data should be fetched into this PTOMCategory object</param>
		public PTOMCategoryEntity(System.String catId):base("PTOMCategoryEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. Nothing is fetched until an adapter loads the entity by this
			// id.
			CatId = catId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PTOMCategoryEntity</param>
		/// <param name="catId">PK value for PTOMCategory which data should be fetched into this PTOMCategory object</param>
		public PTOMCategoryEntity(System.String catId, IValidator validator):base("PTOMCategoryEntity")
		{
			InitClassEmpty(validator, null);
			CatId = catId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PTOMCategoryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is rebuilt here because field initializers do not run on this
			// deserialization path. Rules are never serialized, so a deserialized entity starts
			// with none.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With fast serialization the related members are never written, see GetObjectData, so
			// they are only read back when another mode is in use. The write and read conditions
			// have to stay matched.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_catalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>)info.GetValue("_catalogHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>));
				_pTOMCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity>)info.GetValue("_pTOMCategories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity>));
				_pTOMCategoryRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity>)info.GetValue("_pTOMCategoryRoles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity>));
				_ptomCategoryTypeToPpmvesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>)info.GetValue("_ptomCategoryTypeToPpmvesComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>));
				_ptomCategoryTypeToVesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>)info.GetValue("_ptomCategoryTypeToVesInventoryEquips", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>));
				_pTOMCategory = (PTOMCategoryEntity)info.GetValue("_pTOMCategory", typeof(PTOMCategoryEntity));
				// After deserializing, the AfterSave handler on the parent category is attached
				// again, because event subscriptions are not restored with the object.
				if(_pTOMCategory!=null)
				{
					_pTOMCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		
		


		/// <summary> Performs the desync setup when a FK field update was made which points to this entity.</summary>
		/// <param name="fieldIndex">The index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CatParentId detaches the loaded parent object, so the navigator cannot
			// point at a category other than the one the foreign key names. FK fields are not
			// reset because the new value has just been set.
			switch((PTOMCategoryFieldIndex)fieldIndex)
			{
				case PTOMCategoryFieldIndex.CatParentId:
					DesetupSyncPTOMCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PTOMCategory":
					PTOMCategory = (PTOMCategoryEntity)entity;
					break;
				case "CatalogHeaders":
					CatalogHeaders.Add((CatalogHeaderEntity)entity);
					break;
				case "PTOMCategories":
					PTOMCategories.Add((PTOMCategoryEntity)entity);
					break;
				case "PTOMCategoryRoles":
					PTOMCategoryRoles.Add((PTOMCategoryRoleEntity)entity);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)entity);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)entity);
					break;
                default:
                    // Names not handled here are passed to OnSetRelatedEntityProperty for custom
                    // relations.
                    OnSetRelatedEntityProperty(propertyName, entity);
			        break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of the type specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of field of specific type</param>
		/// <returns>RelationCollection with all relations to other entities for that field, otherwise empty collection.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
				
		/// <summary>Gets the relations of this entity with a field of the type specified in a static way. Is used by static prefetch path methods and EntityQuery(Of T) derived types.</summary>
		/// <param name="fieldName">Name of field of specific type</param>
		/// <returns>RelationCollection with all relations to other entities for that field, otherwise empty collection.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PTOMCategory":
					relations.Add(Relations.PTOMCategoryEntityUsingCatIdCatParentId);
					break;
				case "CatalogHeaders":
					relations.Add(Relations.CatalogHeaderEntityUsingCatPtomcategoryId);
					break;
				case "PTOMCategories":
					relations.Add(Relations.PTOMCategoryEntityUsingCatParentId);
					break;
				case "PTOMCategoryRoles":
					relations.Add(Relations.PTOMCategoryRoleEntityUsingCatId);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					relations.Add(Relations.PTOMCategoryTypeToPpmvesComponentEntityUsingCatId);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					relations.Add(Relations.PTOMCategoryTypeToVesInventoryEquipEntityUsingCatId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks the one way relations which are set for persistence if they're dirty and have to be updated indirectly. </summary>
		/// <param name="propertyName">Property which should be skipped, is already handled. If Null, no properties are skipped.</param>
		/// <returns>true if a refetch is required.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way collection relations, so the count stays zero and the
			// null case depends on the base check alone.
			int numberOfCollectionRelations = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfCollectionRelations > 0)||base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Also setups sync logic.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					SetupSyncPTOMCategory(relatedEntity);
					break;
				case "CatalogHeaders":
					CatalogHeaders.Add((CatalogHeaderEntity)relatedEntity);
					break;
				case "PTOMCategories":
					PTOMCategories.Add((PTOMCategoryEntity)relatedEntity);
					break;
				case "PTOMCategoryRoles":
					PTOMCategoryRoles.Add((PTOMCategoryRoleEntity)relatedEntity);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)relatedEntity);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PTOMCategory":
					// Unsetting the parent also resets CatParentId, the last argument, so the row
					// no longer names the removed parent.
					DesetupSyncPTOMCategory(false, true);
					break;
				case "CatalogHeaders":
					this.PerformRelatedEntityRemoval(this.CatalogHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PTOMCategories":
					this.PerformRelatedEntityRemoval(this.PTOMCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PTOMCategoryRoles":
					this.PerformRelatedEntityRemoval(this.PTOMCategoryRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					this.PerformRelatedEntityRemoval(this.PtomCategoryTypeToPpmvesComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					this.PerformRelatedEntityRemoval(this.PtomCategoryTypeToVesInventoryEquips, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Creates a collection with entities which are depending on this entity instance (which have an FK field which points at this entity) and which are deleted when this entity is deleted. </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is listed for deletion with this category, so deleting it removes
			// no children, catalogue headers, roles or mappings.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Creates a collection with entities which are depending on this entity instance (which have an FK field which points at this entity) and which are not deleted when this entity is deleted. </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The parent category is reported as an entity this one depends on, so the recursive
			// save writes the parent before this child's CatParentId refers to it.
			if(_pTOMCategory!=null)
			{
				toReturn.Add(_pTOMCategory);
			}
			return toReturn;
		}

		/// <summary> Creates an enumerable with entities that should be checked for consistency after they are saved (so, after the save action of this entity completed), and update them if they are not consistent. </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(CatalogHeaders);
			toReturn.Add(PTOMCategories);
			toReturn.Add(PTOMCategoryRoles);
			toReturn.Add(PtomCategoryTypeToPpmvesComponents);
			toReturn.Add(PtomCategoryTypeToVesInventoryEquips);
			return toReturn;
		}

		/// <summary>Writes the related entity members into the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections and every related member of an entity marked for deletion are
				// written as null. This keeps the payload small and avoids carrying graphs that
				// are about to be removed.
				info.AddValue("_catalogHeaders", ((_catalogHeaders!=null) && (_catalogHeaders.Count>0) && !this.MarkedForDeletion)?_catalogHeaders:null);
				info.AddValue("_pTOMCategories", ((_pTOMCategories!=null) && (_pTOMCategories.Count>0) && !this.MarkedForDeletion)?_pTOMCategories:null);
				info.AddValue("_pTOMCategoryRoles", ((_pTOMCategoryRoles!=null) && (_pTOMCategoryRoles.Count>0) && !this.MarkedForDeletion)?_pTOMCategoryRoles:null);
				info.AddValue("_ptomCategoryTypeToPpmvesComponents", ((_ptomCategoryTypeToPpmvesComponents!=null) && (_ptomCategoryTypeToPpmvesComponents.Count>0) && !this.MarkedForDeletion)?_ptomCategoryTypeToPpmvesComponents:null);
				info.AddValue("_ptomCategoryTypeToVesInventoryEquips", ((_ptomCategoryTypeToVesInventoryEquips!=null) && (_ptomCategoryTypeToVesInventoryEquips.Count>0) && !this.MarkedForDeletion)?_ptomCategoryTypeToVesInventoryEquips:null);
				info.AddValue("_pTOMCategory", (!this.MarkedForDeletion?_pTOMCategory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all related data objects for the instance with the passed in Id. Used by entity fetch logic to fetch all data related to this entity.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new PTOMCategoryRelations().GetAllRelations();
		}

		/// <summary> Gets the related entities of type 'CatalogHeaders' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeaders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatPtomcategoryId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;
		}


		/// <summary> Gets the related entities of type 'PTOMCategories' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMCategories()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Children are the categories whose CatParentId equals this CatId, the
			// self-referencing side of the hierarchy.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatParentId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;
		}


		/// <summary> Gets the related entities of type 'PTOMCategoryRoles' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMCategoryRoles()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryRoleFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;
		}


		/// <summary> Gets the related entities of type 'PtomCategoryTypeToPpmvesComponents' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToPpmvesComponents()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToPpmvesComponentFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;
		}


		/// <summary> Gets the related entities of type 'PtomCategoryTypeToVesInventoryEquips' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToVesInventoryEquips()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryTypeToVesInventoryEquipFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return toReturn;
		}


		/// <summary> Gets the related entities of type 'PTOMCategory' to this entity, using a relation bucket.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPTOMCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The parent is looked up by this entity's CatParentId. The other GetRelationInfo
			// methods match child rows on this entity's CatId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PTOMCategoryFields.CatId, null, ComparisonOperator.Equal, this.CatParentId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory));
		}

		/// <summary> Adds the member entity collections queues to the collectionQueues queue.</summary>
		/// <param name="collectionsQueue">Queue with collections</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. Reordering one without the others assigns
			// collections to the wrong fields and causes invalid casts.
			collectionsQueue.Enqueue(_catalogHeaders);
			collectionsQueue.Enqueue(_pTOMCategories);
			collectionsQueue.Enqueue(_pTOMCategoryRoles);
			collectionsQueue.Enqueue(_ptomCategoryTypeToPpmvesComponents);
			collectionsQueue.Enqueue(_ptomCategoryTypeToVesInventoryEquips);
		}

		/// <summary> Gets the member entity collections queues from the collectionQueues queue.</summary>
		/// <param name="collectionsQueue">Queue with collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_catalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>)collectionsQueue.Dequeue();
			_pTOMCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity>)collectionsQueue.Dequeue();
			_pTOMCategoryRoles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity>)collectionsQueue.Dequeue();
			_ptomCategoryTypeToPpmvesComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>)collectionsQueue.Dequeue();
			_ptomCategoryTypeToVesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has member entity collections which are populated. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even while it is empty.
			toReturn |= (_catalogHeaders != null);
			toReturn |= (_pTOMCategories != null);
			toReturn |= (_pTOMCategoryRoles != null);
			toReturn |= (_ptomCategoryTypeToPpmvesComponents != null);
			toReturn |= (_ptomCategoryTypeToVesInventoryEquips != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queues and places them into the collectionsQueue queue.</summary>
		/// <param name="collectionsQueue">Queue for collections</param>
		/// <param name="requiredQueue">Queue for the direction of the collections (required before or after save)</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides, in the same fixed order, whether that
			// collection is created or left null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryRoleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, where the Key is the fieldname of the field in this entity which represents the related entity.
		/// For example, the Customer related to field "CustomerID" is stored under key "Customer". For multi-name key situations (2 relations to the same related entity)
		/// the element is related to the last relation set up (so the active relation so-to-say).</summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PTOMCategory", _pTOMCategory);
			toReturn.Add("CatalogHeaders", _catalogHeaders);
			toReturn.Add("PTOMCategories", _pTOMCategories);
			toReturn.Add("PTOMCategoryRoles", _pTOMCategoryRoles);
			toReturn.Add("PtomCategoryTypeToPpmvesComponents", _ptomCategoryTypeToPpmvesComponents);
			toReturn.Add("PtomCategoryTypeToVesInventoryEquips", _ptomCategoryTypeToVesInventoryEquips);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
				
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. No custom properties are defined for any
			// field, but lookups by field name still succeed.
			_fieldsCustomProperties.Add("CatCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatLevel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> Desetups the sync logic for member _pTOMCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPTOMCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pTOMCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryRelations.PTOMCategoryEntityUsingCatIdCatParentIdStatic, true, signalRelatedEntity, "PTOMCategories", resetFKFields, new int[] { (int)PTOMCategoryFieldIndex.CatParentId } );
			_pTOMCategory = null;
		}

		/// <summary> setups the sync logic for member _pTOMCategory</summary>
		/// <param name="relatedEntity">Element to which to setup the sync logic</param>
		private void SetupSyncPTOMCategory(IEntityCore relatedEntity)
		{
			// Assigning the same parent again is a no-op, which avoids detaching and re-attaching
			// the sync handlers and touching CatParentId.
			if(_pTOMCategory!=relatedEntity)
			{		
				// The old parent is detached first, with FK reset and a notice to the old parent's
				// PTOMCategories, before the new one is attached. Without this the entity could
				// sit in two parents' child collections.
				DesetupSyncPTOMCategory(true, true);
				_pTOMCategory = (PTOMCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pTOMCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPTOMCategoryRelations.PTOMCategoryEntityUsingCatIdCatParentIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs.</param>
		private void OnPTOMCategoryPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)		
		{
			string propertyName = e.PropertyName;
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PTOMCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are created only when none are supplied, so the IEntityFields2 constructor
			// can wrap fields that were already fetched.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>Returns the relations for this entity.</summary>
		public static PTOMCategoryRelations Relations
		{
			// A new relations object is built on every access. Store it once when it is used in a
			// loop.
			get	{ return new PTOMCategoryRelations(); }
		}
		
		/// <summary>Returns all the custom properties available for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeaders
		{
			// The relation is taken at index 0 of GetRelationsForField, so every name used here
			// must appear in that switch. An unknown name returns an empty collection and indexing
			// it throws.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeaders", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMCategories
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMCategoryRoles
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryRoleEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategoryRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryRoleEntity, 0, null, null, null, null, "PTOMCategoryRoles", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToPpmvesComponents
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PtomCategoryTypeToPpmvesComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, 0, null, null, null, null, "PtomCategoryTypeToPpmvesComponents", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToVesInventoryEquips
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory))), (IEntityRelation)GetRelationsForField("PtomCategoryTypeToVesInventoryEquips")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, 0, null, null, null, null, "PtomCategoryTypeToVesInventoryEquips", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Prefetch Path Element, used to specify a path of related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathPTOMCategory
		{
			// This path loads a single parent, ManyToOne, so it uses the non-generic collection
			// rather than a typed list of children.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategory", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns custom property hashtable for this object instance, with custom properties for this specific instance</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PTOMCategoryEntity.CustomProperties;}			
		}

		/// <summary>Returns all the field custom properties available for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return PTOMCategoryEntity._fieldsCustomProperties; }
		}

		/// <summary>Returns field hashtable for this object instance, with custom field properties for this specific instance</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PTOMCategoryEntity.FieldsCustomProperties;}			
		}
		
		/// <summary>The CatCreatedBy property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.String CatCreatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryFieldIndex.CatCreatedBy, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatCreatedBy, value); }
		}

		/// <summary>The CatCreatedOn property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.DateTime CatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PTOMCategoryFieldIndex.CatCreatedOn, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatCreatedOn, value); }
		}

		/// <summary>The CatId property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)PTOMCategoryFieldIndex.CatId, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatId, value); }
		}

		/// <summary>The CatLevel property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.Int32 CatLevel
		{
			get { return (System.Int32)GetValue((int)PTOMCategoryFieldIndex.CatLevel, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatLevel, value); }
		}

		/// <summary>The CatName property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.String CatName
		{
			get { return (System.String)GetValue((int)PTOMCategoryFieldIndex.CatName, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatName, value); }
		}

		/// <summary>The CatParentId property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.String CatParentId
		{
			get { return (System.String)GetValue((int)PTOMCategoryFieldIndex.CatParentId, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatParentId, value); }
		}

		/// <summary>The CatStatus property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.Boolean CatStatus
		{
			get { return (System.Boolean)GetValue((int)PTOMCategoryFieldIndex.CatStatus, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatStatus, value); }
		}

		/// <summary>The CatUpdatedBy property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.String CatUpdatedBy
		{
			get { return (System.String)GetValue((int)PTOMCategoryFieldIndex.CatUpdatedBy, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatUpdatedBy, value); }
		}

		/// <summary>The CatUpdatedOn property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.DateTime CatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PTOMCategoryFieldIndex.CatUpdatedOn, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.CatUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PTOMCategory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PTOMCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PTOMCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CatalogHeaderEntity'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity> CatalogHeaders
		{
			get { return GetOrCreateEntityCollection<CatalogHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory>("PTOMCategory", true, false, ref _catalogHeaders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryEntity'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PTOMCategoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryEntity> PTOMCategories
		{
			get { return GetOrCreateEntityCollection<PTOMCategoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryEntityFactory>("PTOMCategory", true, false, ref _pTOMCategories); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryRoleEntity'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PTOMCategoryRoleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryRoleEntity> PTOMCategoryRoles
		{
			get { return GetOrCreateEntityCollection<PTOMCategoryRoleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryRoleEntityFactory>("PTOMCategory", true, false, ref _pTOMCategoryRoles); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryTypeToPpmvesComponentEntity'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PTOMCategoryTypeToPpmvesComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity> PtomCategoryTypeToPpmvesComponents
		{
			get { return GetOrCreateEntityCollection<PTOMCategoryTypeToPpmvesComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToPpmvesComponentEntityFactory>("PTOMCategory", true, false, ref _ptomCategoryTypeToPpmvesComponents); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PTOMCategoryTypeToVesInventoryEquipEntity'.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PTOMCategoryTypeToVesInventoryEquipEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> PtomCategoryTypeToVesInventoryEquips
		{
			get { return GetOrCreateEntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PTOMCategoryTypeToVesInventoryEquipEntityFactory>("PTOMCategory", true, false, ref _ptomCategoryTypeToVesInventoryEquips); }
		}

		/// <summary>Gets / sets related entity of type 'PTOMCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PTOMCategoryEntity PTOMCategory
		{
			get	{ return _pTOMCategory; }
			set
			{
				// While deserializing, the parent is wired directly because the related side is
				// still being rebuilt. Otherwise the base navigator keeps the parent's
				// PTOMCategories collection in step.
				if(this.IsDeserializing)
				{
					SetupSyncPTOMCategory(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PTOMCategories", "PTOMCategory", _pTOMCategory, true);
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type. This property will possibly recursively start a fetch action</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false);}
		}

		/// <summary>Returns the <seealso cref="EvraTo.DataServices.ShipSure.DAL.EntityType"/> value for this entity, so it can be used by dynamic filters.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Does validation on entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all errors are reported together. A rule
			// returning null or empty means the field passed. Passing rules do not clear errors
			// set before, so an old error still counts below.
			foreach (var f in _validationRules)
			{
				var res = f.Value();
				if (!string.IsNullOrEmpty(res))
				{
					// Validation error in the rules should trigger datainformer.
					this.SetEntityFieldError(f.Key, res, false);
					this.OnPropertyChanged(f.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from the rules just run.
			// Errors from SetRelatedEntityFieldError or from earlier passes also make the entity
			// invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets audit fields with user defined current user
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that is CatCreatedBy,
			// CatCreatedOn, CatUpdatedBy and CatUpdatedOn. A new field named with one of these
			// suffixes would be overwritten on every save.
			foreach (var f in Fields.GetFieldNames())
			{
				// Set Created fields
				if (this.IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. GetCurrentUser is called twice, so both calls have to return the
						// same user for the check and the write to agree.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (f.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC, so values depend on the
						// server's time zone.
						Fields[f].CurrentValue = DateTime.Now;
					}
				}

				// Set Updated fields
				if (f.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Does additional processing before entity is saved. Generates Pk also where IsNew
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps the audit columns exactly as the caller set them,
			// for example when copying rows that must keep their original creator and timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after audit fields are filled, so rules that check the created or
			// updated columns see the values about to be saved. A failure throws before any key is
			// generated, so a rejected new entity keeps a null primary key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> map in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(map.Value);

					}
				}

				// The message lists one error per line, taken from every field error recorded on
				// the entity, including errors set earlier through SetRelatedEntityFieldError, not
				// only those raised by this pass.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, sb.ToString()), this);
			}

			// A key is generated only for a new entity with a single string primary key field that
			// is still null. An empty string counts as a value and is kept, and composite or
			// non-string keys are never filled here.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var keygenerator = (Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>());
						// The generator decides per entity whether its key format applies. When it
						// declines, the key stays null and the save goes ahead with whatever the
						// database does with a null key.
						if (keygenerator.IsEvraToStandardIdentifier(this))
						{
							string generated = keygenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = generated;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets data error info, since this does not exist in the base class. Data error information is triggered once related entity is saved.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without raising the validation check, the false argument. The
			// property-changed call lets bound controls show it, and it also makes the entity
			// invalid at the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string PTOMCategory = "PTOMCategory";
			public static readonly string CatalogHeaders = "CatalogHeaders";
			public static readonly string PTOMCategories = "PTOMCategories";
			public static readonly string PTOMCategoryRoles = "PTOMCategoryRoles";
			public static readonly string PtomCategoryTypeToPpmvesComponents = "PtomCategoryTypeToPpmvesComponents";
			public static readonly string PtomCategoryTypeToVesInventoryEquips = "PtomCategoryTypeToVesInventoryEquips";
		}
	}
}
