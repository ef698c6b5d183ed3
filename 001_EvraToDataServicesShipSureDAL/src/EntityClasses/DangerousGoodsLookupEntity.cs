using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'DangerousGoodsLookup'.<br/><br/></summary>
	[Serializable]
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassAttributes
	// __LLBLGENPRO_USER_CODE_REGION_END
	public class DangerousGoodsLookupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity> _catalogItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity> _catalogueItemDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity> _entcatalogItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> _pmslibraryPartsConsumables;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity> _eNTPURCHINVENTORies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity> _vesInventories;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		/// <summary>A Dictionary Of the Validation Rules related to this Object</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static DangerousGoodsLookupEntity()
		{
			// The static tables are filled once per type before first use and shared by every
			// instance, so changes to them affect all entities of this type.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public DangerousGoodsLookupEntity() : base("DangerousGoodsLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DangerousGoodsLookupEntity(IEntityFields2 fields) : base("DangerousGoodsLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DangerousGoodsLookupEntity</param>
		public DangerousGoodsLookupEntity(IValidator validator) : base("DangerousGoodsLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dglId">PK value for DangerousGoodsLookup which data should be fetched into this DangerousGoodsLookup object</param>
		public DangerousGoodsLookupEntity(System.String dglId) : base("DangerousGoodsLookupEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched here, so the other fields stay at their
			// defaults until an adapter fills them.
			this.DglId = dglId;
		}

		/// <summary> CTor</summary>
		/// <param name="dglId">PK value for DangerousGoodsLookup which data should be fetched into this DangerousGoodsLookup object</param>
		/// <param name="validator">The custom validator object for this DangerousGoodsLookupEntity</param>
		public DangerousGoodsLookupEntity(System.String dglId, IValidator validator) : base("DangerousGoodsLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.DglId = dglId;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		/// <exception cref="System.ArgumentNullException">If info is null</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DangerousGoodsLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the collections are not written to or read from the info
			// object, so they stay null here and are built again on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>)info.GetValue("_catalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>));
				_catalogueItemDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity>)info.GetValue("_catalogueItemDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity>));
				_entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)info.GetValue("_entcatalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>));
				_pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)info.GetValue("_pmslibraryPartsConsumables", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>));
				_eNTPURCHINVENTORies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>)info.GetValue("_eNTPURCHINVENTORies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>));
				_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>));
				
				// Fixup runs only after all six collections are read back, so it sees the restored
				// related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified doesn't match any for an existing relation.</summary>
		/// <param name="propertyName">Name of the property which should be set, can be navigator property name or related entity field to use, where the referenced entity field is used to determine to which property the entity has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The cases must match the navigator names in MemberNames; an unknown name goes to
			// OnSetRelatedEntityProperty instead of being dropped.
			switch(propertyName)
			{
				case "CatalogItems":
					this.CatalogItems.Add((CatalogItemEntity)entity);
					break;
				case "CatalogueItemDetails":
					this.CatalogueItemDetails.Add((CatalogueItemDetailEntity)entity);
					break;
				case "EntcatalogItems":
					this.EntcatalogItems.Add((EntCatalogItemEntity)entity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)entity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Needed for prefetch path fetches which involve an entity of this type</summary>
		/// <param name="fieldName">Fieldname to get the relation for. a single entity or a member of a collection.</param>
		/// <returns>The related property object with associated relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DangerousGoodsLookupEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed (static). Needed for prefetch path fetches which involve an entity of this type</summary>
		/// <param name="fieldName">Fieldname to get the relation for. a single entity or a member of a collection.</param>
		/// <returns>The related property object with associated relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
            // An unknown field name returns an empty collection, and indexing it with [0] as the
            // prefetch path properties do would throw.
            RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogItems":
					toReturn.Add(Relations.CatalogItemEntityUsingDglId);
					break;
				case "CatalogueItemDetails":
					toReturn.Add(Relations.CatalogueItemDetailEntityUsingDglId);
					break;
				case "EntcatalogItems":
					toReturn.Add(Relations.EntCatalogItemEntityUsingDglId);
					break;
				case "PmslibraryPartsConsumables":
					toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingDglId);
					break;
				case "ENTPURCHINVENTORies":
					toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingDglId);
					break;
				case "VesInventories":
					toReturn.Add(Relations.VesInventoryEntityUsingDglId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations for the property specified. This entity has none of its own, so the check is passed on to the base class.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all properties.</param>
		/// <returns>true if a one-way relation is set for the property specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero because this entity has no one-way relations of its own, so
			// the result comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field which should be set, which is using the relatedEntity instance</param>
		/// <param name="relatedEntity">Instance of the entity which should be used to set the fieldName</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogItems":
					this.CatalogItems.Add((CatalogItemEntity)relatedEntity);
					break;
				case "CatalogueItemDetails":
					this.CatalogueItemDetails.Add((CatalogueItemDetailEntity)relatedEntity);
					break;
				case "EntcatalogItems":
					this.EntcatalogItems.Add((EntCatalogItemEntity)relatedEntity);
					break;
				case "PmslibraryPartsConsumables":
					this.PmslibraryPartsConsumables.Add((PmslibraryPartsConsumableEntity)relatedEntity);
					break;
				case "ENTPURCHINVENTORies":
					this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
				// An unknown field name is ignored here without an error.
				default:
                    break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance of the entity to remove from to the fieldName collection or to null.</param>
		/// <param name="fieldName">Name of the field in which the instance of relatedEntity is. This field can either be a 1:1 related entity field which will be unset or it is a field in a collection, in which case the entity to remove is removed from that collection.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, it will signal to a 1:1 or m:1 property that the entity it was holding is now deleted.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogItems":
					base.PerformRelatedEntityRemoval(this.CatalogItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueItemDetails":
					base.PerformRelatedEntityRemoval(this.CatalogueItemDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogItems":
					base.PerformRelatedEntityRemoval(this.EntcatalogItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryPartsConsumables":
					base.PerformRelatedEntityRemoval(this.PmslibraryPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHINVENTORies":
					base.PerformRelatedEntityRemoval(this.ENTPURCHINVENTORies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventories":
					base.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references (both directions)</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this instance via m:1/1:1 relations.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly referenced entity collections, so the 's they reference in the 1:n ends of the relations</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.CatalogItems);
			toReturn.Add((IEntityCollection2)this.CatalogueItemDetails);
			toReturn.Add((IEntityCollection2)this.EntcatalogItems);
			toReturn.Add((IEntityCollection2)this.PmslibraryPartsConsumables);
			toReturn.Add((IEntityCollection2)this.ENTPURCHINVENTORies);
			toReturn.Add((IEntityCollection2)this.VesInventories);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when info is null.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The collection keys written here must match the names read in the deserialization
			// constructor, or the collections come back null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so related rows are not carried along with a deletion.
				info.AddValue("_catalogItems", ((_catalogItems!=null) && (_catalogItems.Count>0) && !this.MarkedForDeletion) ? _catalogItems : null);
				info.AddValue("_catalogueItemDetails", ((_catalogueItemDetails!=null) && (_catalogueItemDetails.Count>0) && !this.MarkedForDeletion) ? _catalogueItemDetails : null);
				info.AddValue("_entcatalogItems", ((_entcatalogItems!=null) && (_entcatalogItems.Count>0) && !this.MarkedForDeletion) ? _entcatalogItems : null);
				info.AddValue("_pmslibraryPartsConsumables", ((_pmslibraryPartsConsumables!=null) && (_pmslibraryPartsConsumables.Count>0) && !this.MarkedForDeletion) ? _pmslibraryPartsConsumables : null);
				info.AddValue("_eNTPURCHINVENTORies", ((_eNTPURCHINVENTORies!=null) && (_eNTPURCHINVENTORies.Count>0) && !this.MarkedForDeletion) ? _eNTPURCHINVENTORies : null);
				info.AddValue("_vesInventories", ((_vesInventories!=null) && (_vesInventories.Count>0) && !this.MarkedForDeletion) ? _vesInventories : null);
			}
			
			// The base class is called in both modes, so the entity's own fields are always
			// serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DangerousGoodsLookupRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogItems()
		{
			var bucket = new RelationPredicateBucket();
			// The filter compares against DglId as it is now; on a new entity with no key yet it
			// matches rows whose DglId equals null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogItemFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueItemDetails()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueItemDetailFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogItems()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogItemFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumables()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PmslibraryPartsConsumableFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORies()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations filled with the information stored in this entity. The IRelationPredicateBucket object then can be used in fetch logic to fetch entities related to this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.DglId, null, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DangerousGoodsLookupEntityFactory));
		}

		/// <summary>Adds the member collections, which are members of this class (and not of a subclass if there is any) to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class goes first; GetFromMemberEntityCollectionsQueue dequeues in the same
			// order, so the two lists must stay in step.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_catalogItems);
			collectionsQueue.Enqueue(_catalogueItemDetails);
			collectionsQueue.Enqueue(_entcatalogItems);
			collectionsQueue.Enqueue(_pmslibraryPartsConsumables);
			collectionsQueue.Enqueue(_eNTPURCHINVENTORies);
			collectionsQueue.Enqueue(_vesInventories);
		}

		/// <summary>Gets the member collections queue, which are members of this class (and not of a subclass if there is any).</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Items are dequeued in the order AddToMemberEntityCollectionsQueue enqueued them;
			// reordering either method puts a collection into the wrong field and fails the cast.
			_catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>)collectionsQueue.Dequeue();
			_catalogueItemDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity>)collectionsQueue.Dequeue();
			_entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)collectionsQueue.Dequeue();
			_pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)collectionsQueue.Dequeue();
			_eNTPURCHINVENTORies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>)collectionsQueue.Dequeue();
			_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a population in its contained collections.</summary>
		/// <returns>true if the entity has a least one member collection populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= (_catalogItems != null);
			toReturn |= (_catalogueItemDetails != null);
			toReturn |= (_entcatalogItems != null);
			toReturn |= (_pmslibraryPartsConsumables != null);
			toReturn |= (_eNTPURCHINVENTORies != null);
			toReturn |= (_vesInventories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, which will be filled with the contained member collections depending on the bit array passed in.<br/>For each collection a bool is preserved whether this collection has to be fetched in full. When deserialized, the queue items are matching with the passed bool array</summary>
		/// <param name="collectionsQueue">Empty queue which has to be filled with the member collections</param>
		/// <param name="requiredQueue">Empty queue which has to be filled with boolean flags which indicate whether the matching collection has to be fetched in full</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is taken from requiredQueue for each collection, in the same order as the
			// other queue methods; false puts a null in that collection's place.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueItemDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects of this entity, keyed by the name of the member holding them.</summary>
		/// <returns>Dictionary with per member name the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();			
			toReturn.Add("CatalogItems", _catalogItems);
			toReturn.Add("CatalogueItemDetails", _catalogueItemDetails);
			toReturn.Add("EntcatalogItems", _entcatalogItems);
			toReturn.Add("PmslibraryPartsConsumables", _pmslibraryPartsConsumables);
			toReturn.Add("ENTPURCHINVENTORies", _eNTPURCHINVENTORies);
			toReturn.Add("VesInventories", _vesInventories);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; the names must match the entity's field names
			// for lookups by field to succeed.
			_fieldsCustomProperties.Add("DglClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglClassification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DangerousGoodsLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh set is built, so the entity
			// starts out new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are set up after Fields and Validator so that dependency injection and
			// OnInitClassMembersComplete can use both.
			InitClassMembers();

		
			OnInitialized();
		}

		/// <summary>Gets the Relations collection with the relations of this entity to the other entities. </summary>
		public static DangerousGoodsLookupRelations Relations { get { return new DangerousGoodsLookupRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		


		/// <summary>Returns prefetch path element which will load the related entity of type 'CatalogItemEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogItems
		{
			// Each access builds a new element and a new empty collection, so a path element is
			// not shared between fetches.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, 0, null, null, null, null, "CatalogItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
                /// <summary>Returns prefetch path element which will load the related entity of type 'CatalogueItemDetailEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogueItemDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueItemDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueItemDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, 0, null, null, null, null, "CatalogueItemDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
                /// <summary>Returns prefetch path element which will load the related entity of type 'EntCatalogItemEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogItems
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogItemEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, 0, null, null, null, null, "EntcatalogItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
                /// <summary>Returns prefetch path element which will load the related entity of type 'PmslibraryPartsConsumableEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumables
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumables", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
                /// <summary>Returns prefetch path element which will load the related entity of type 'ENTPURCHINVENTORYEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORies
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
                /// <summary>Returns prefetch path element which will load the related entity of type 'VesInventoryEntity' using a relation of type '1:n'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventories
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
        
		/// <summary> The CustomProperties for this entity type</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return DangerousGoodsLookupEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType{get { return DangerousGoodsLookupEntity.FieldsCustomProperties;}
		}

		/// <summary> The DglClass property of the Entity DangerousGoodsLookup<br/><br/></summary>
		public virtual System.Int32 DglClass
		{
			get { return (System.Int32)GetValue((int)DangerousGoodsLookupFieldIndex.DglClass, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglClass, value); }
		}

		/// <summary> The DglClassification property of the Entity DangerousGoodsLookup<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String DglClassification
		{
			get { return (System.String)GetValue((int)DangerousGoodsLookupFieldIndex.DglClassification, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglClassification, value); }
		}

		/// <summary> The DglDescription property of the Entity DangerousGoodsLookup<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String DglDescription
		{
			get { return (System.String)GetValue((int)DangerousGoodsLookupFieldIndex.DglDescription, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglDescription, value); }
		}

		/// <summary> The DglId property of the Entity DangerousGoodsLookup<br/><br/></summary>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)DangerousGoodsLookupFieldIndex.DglId, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglId, value); }
		}

		/// <summary> The DglIdParent property of the Entity DangerousGoodsLookup<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String DglIdParent
		{
			get { return (System.String)GetValue((int)DangerousGoodsLookupFieldIndex.DglIdParent, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglIdParent, value); }
		}

		/// <summary> The DglUpdatedBy property of the Entity DangerousGoodsLookup<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String DglUpdatedBy
		{
			get { return (System.String)GetValue((int)DangerousGoodsLookupFieldIndex.DglUpdatedBy, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglUpdatedBy, value); }
		}

		/// <summary> The DglUpdatedOn property of the Entity DangerousGoodsLookup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DglUpdatedOn
		{
			// Unlike the other getters, this passes false, so an unset value comes back as null
			// instead of a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)DangerousGoodsLookupFieldIndex.DglUpdatedOn, false); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.DglUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity DangerousGoodsLookup<br/><br/></summary>
		/// <remarks>Mandatory, AllowNew may not be enough to insert, ReadOnly, InsertBadValue = '00000000-0000-0000-0000-000000000000'</remarks>
		public virtual System.Guid Rowguid
		{
			// The remarks mark this as read-only with an all-zero guid as the bad insert value, so
			// a new entity needs its value supplied another way.
			get { return (System.Guid)GetValue((int)DangerousGoodsLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DangerousGoodsLookupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogItemEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity> CatalogItems
		{
			get
			{
				// The collection is created lazily on first access and kept in the field, so the
				// null checks elsewhere tell "never touched" apart from "empty".
				return GetOrCreateEntityCollection<CatalogItemEntity, CatalogItemEntityFactory>("DangerousGoodsLookup", true, false, ref _catalogItems);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogueItemDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CatalogueItemDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemDetailEntity> CatalogueItemDetails
		{
			get
			{
				return GetOrCreateEntityCollection<CatalogueItemDetailEntity, CatalogueItemDetailEntityFactory>("DangerousGoodsLookup", true, false, ref _catalogueItemDetails);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'EntCatalogItemEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntCatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity> EntcatalogItems
		{
			get
			{
				return GetOrCreateEntityCollection<EntCatalogItemEntity, EntCatalogItemEntityFactory>("DangerousGoodsLookup", true, false, ref _entcatalogItems);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'PmslibraryPartsConsumableEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PmslibraryPartsConsumableEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumables
		{
			get
			{
				return GetOrCreateEntityCollection<PmslibraryPartsConsumableEntity, PmslibraryPartsConsumableEntityFactory>("DangerousGoodsLookup", true, false, ref _pmslibraryPartsConsumables);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'ENTPURCHINVENTORYEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPURCHINVENTORYEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORies
		{
			get
			{
				return GetOrCreateEntityCollection<ENTPURCHINVENTORYEntity, ENTPURCHINVENTORYEntityFactory>("DangerousGoodsLookup", true, false, ref _eNTPURCHINVENTORies);
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'VesInventoryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity> VesInventories
		{
			get
			{
				return GetOrCreateEntityCollection<VesInventoryEntity, VesInventoryEntityFactory>("DangerousGoodsLookup", true, false, ref _vesInventories);
			}
		}


		/// <summary>Returns true if this entity inherits from another entity (so is a subtype of another entity).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type of this entity as an integer value.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity; } }

		/// <summary>Called when the object has been deserialized. Called by the constructor as well. Can be optionally overridden with your own implementation</summary>
		/// <returns>nothing</returns>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		#region "Validation Routines"

		#region IsValid Property

		/// <summary>
		/// Raises when the validation status of the entity has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity Validation property
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value really changes, so setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Generic Validations

		/// <summary>
		/// Run validation rules (Entity-Level and Field-Level)
		/// Indicate the Entity as invalid if conditions are not met
		/// </summary>
		/// <returns>true if the validations are passed, false otherwise</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are gathered in a single
			// pass.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule passes by returning null or an empty string; any other text becomes the
				// error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error left from an earlier
					// call still makes the entity invalid until it is removed elsewhere.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// Validity comes from the whole per-field error set, not just the rules run here, so
			// errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		#endregion

		/// <summary>
		/// Set the Audit fields for the Entity
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up once per save, but GetCurrentUser is called again for
			// each matching field, so each check and assignment reads the current user afresh.
			IContextUserService loggedInUserInformation = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by index, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; here that means DglUpdatedBy and
			// DglUpdatedOn.
			foreach(var fields in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; updated fields are
				// written on every save, including the first.
				if (this.IsNew)
				{
					if (fields.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field untouched instead of overwriting an
						// existing value with null.
						if (loggedInUserInformation.GetCurrentUser().UserId != null)
						Fields[fields].CurrentValue = loggedInUserInformation.GetCurrentUser().UserId;
					}
					if (fields.EndsWith("CreatedOn"))
						Fields[fields].CurrentValue = DateTime.Now;
				}
							
							
				if (fields.EndsWith("UpdatedBy"))
				{
					if (loggedInUserInformation.GetCurrentUser().UserId != null)
						Fields[fields].CurrentValue = loggedInUserInformation.GetCurrentUser().UserId;
				}
				if (fields.EndsWith("UpdatedOn"))
					Fields[fields].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// Bypasses Auto Auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event events for performing pre process. It calls ValidateThis for checking validity of the data and populate the mandatory required fields
		/// before it calls the base class's OnBeforeEntitySave method implementation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation so rules see the filled-in UpdatedBy/UpdatedOn
			// values; with ByPassAutoAuditing set, whatever the caller put in those fields is
			// saved as is.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after auditing but before key generation, so a rule on DglId sees
			// null for a new entity that has no key yet.
			if (!ValidateThis())
			{
				// Each error goes on its own line, in the dictionary's order, after the fixed lead
				// text.
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				// Throwing here stops the save before any key is generated, so a rejected new
				// entity keeps a null key.
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " +
																							 Environment.NewLine + errorMessage, this);
			}

			// A key is generated only for a new entity with a single string key column whose value
			// is still null; an empty string counts as set and is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it says no, the key stays null and the insert
							// goes ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets code outside the entity attach an error to a named field; it counts against
		/// IsValidEntity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			//Set Error on Object
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Names of the members of this entity which hold related entities.</summary>
		public static class MemberNames
		{
			public static readonly string CatalogItems = "CatalogItems";
			public static readonly string CatalogueItemDetails = "CatalogueItemDetails";
			public static readonly string EntcatalogItems = "EntcatalogItems";
			public static readonly string PmslibraryPartsConsumables = "PmslibraryPartsConsumables";
			public static readonly string ENTPURCHINVENTORies = "ENTPURCHINVENTORies";
			public static readonly string VesInventories = "VesInventories";
		}
	}
	
	// __LLBLGENPRO_USER_CODE_REGION_START CodeBesidesEntityClass
	// __LLBLGENPRO_USER_CODE_REGION_END
}
