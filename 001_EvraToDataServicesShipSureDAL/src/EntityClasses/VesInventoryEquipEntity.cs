using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesInventoryEquip'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesInventoryEquipEntity : CommonEntityBase
	{
		private EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> _ptomCategoryTypeToVesInventoryEquips;
		private VesInventoryEntity _vesInventory;
		private VesparticularEntity _vesparticular;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticCtor
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesInventoryEquipEntity()
		{
			// This runs once per type, before any instance exists, so the custom property tables
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
		
        /// <summary>
        /// The rules map a field name to a check that returns an error text. The deserialization
        /// constructor does not run field initializers, so it assigns this dictionary itself.
        /// </summary>
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesInventoryEquipEntity():base("VesInventoryEquipEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInventoryEquipEntity(IEntityFields2 fields):base("VesInventoryEquipEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesInventoryEquipEntity</param>
		public VesInventoryEquipEntity(IValidator validator):base("VesInventoryEquipEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vaiId">PK value for VesInventoryEquip which data should be fetched into this VesInventoryEquip object</param>
		public VesInventoryEquipEntity(System.String vaiId):base("VesInventoryEquipEntity")
		{
			InitClassEmpty(null, null);
			// Setting only the key does not load anything. Fetching the row is left to an adapter.
			this.VaiId = vaiId;
		}

		/// <summary> CTor</summary>
		/// <param name="vaiId">PK value for VesInventoryEquip which data should be fetched into this VesInventoryEquip object</param>
		/// <param name="validator">The custom validator object for this VesInventoryEquipEntity</param>
		public VesInventoryEquipEntity(System.String vaiId, IValidator validator):base("VesInventoryEquipEntity")
		{
			InitClassEmpty(validator, null);
			this.VaiId = vaiId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInventoryEquipEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Field initializers do not run for this constructor path, so without this line
            // _validationRules would be null after deserialization and ValidateThis would throw.
            _validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to and read from the stream only when serialization is
			// not in Fast mode. GetObjectData must keep the same condition and the same names, or
			// reading back fails.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._ptomCategoryTypeToVesInventoryEquips = (EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>)info.GetValue("_ptomCategoryTypeToVesInventoryEquips", typeof(EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>));
				this._vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(this._vesInventory!=null)
				{
					// The AfterSave handlers are hooked up again by hand because event
					// subscriptions are not serialized.
					this._vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a member of the PK or UQ members is changed.</summary>
		/// <param name="fieldIndex">Index of the field for which the PK/UQ members are changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the in-memory related entity. PtrId
			// drops Vesparticular and VivId drops VesInventory, so the navigator cannot disagree
			// with the key value.
			switch((VesInventoryEquipFieldIndex)fieldIndex)
			{
				case VesInventoryEquipFieldIndex.PtrId:
					// The arguments are (true, false): the related entity is told about the
					// change, but the FK field is not reset, because the new value just set must
					// be kept.
					DesetupSyncVesparticular(true, false);
					break;
				case VesInventoryEquipFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START ProcessDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets a reference to a related entity (if there is one) for the specified entity property name. This method will never attempt to fetch a related entity which isn't already in memory. </summary>
		/// <param name="propertyName">Name of the property for which a possibly available related entity has to be set. Can't be null or string.Empty</param>
		/// <param name="entity">Entity to set.</param>
		/// <remarks>Needed for prefetch path logic</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			// The prefetch logic calls this with names that must match GetRelationsForField and
			// the PrefetchPath properties. Unknown names go to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					this.PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Gets the relations for a field of type entity (for prefetch path)</summary>
		/// <param name="fieldName">Name of the field of type entity for which the relations have to be obtained</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for a field. Returns an empty collection if the field is not found.</summary>
		/// <param name="fieldName">Name of the field of which the relations have to be obtained</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection with the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. Code that indexes
			// [0], like the PrefetchPath properties, relies on the name being valid.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					toReturn.Add(Relations.PTOMCategoryTypeToVesInventoryEquipEntityUsingVaiId);
					break;
				default:
					break;
			}
			return toReturn;
		}


	
		/// <summary> Checks whether the relation of type 'Set' between the entity of type
		/// 'entityName' and this entity is a one to one relation or not
		/// </summary>
		/// <param name="propertyName">propertyName of the field in this entity which points to the entity of type entityName</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
				}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call SetRelatedEntity specifying true for signalRelatedEntityManyToOne. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field to use as FK DIRECTION to navigate over for the set operation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					this.PtomCategoryTypeToVesInventoryEquips.Add((PTOMCategoryTypeToVesInventoryEquipEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized, it will call the *Collection.Remove or UnsetRelatedEntity (for OneToOne relations). </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field to unset the relation for, using FK DIRECTION</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is only used when the relation is a 1:1 relation. Set to false to break the 'current' relation which exists
		/// between this entity and the related entity. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesInventory":
					// Unsetting works the other way round from a key change: the FK field is reset
					// to match, and the related entity is not signalled again because the call
					// came from that side.
					DesetupSyncVesInventory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "PtomCategoryTypeToVesInventoryEquips":
					base.PerformRelatedEntityRemoval(this.PtomCategoryTypeToVesInventoryEquips, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references held (recursively) by this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a List of all entity references which reference this entity (recursively) . </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			// Only entities that are actually loaded are returned, since the shown code never
			// fetches from here.
			if(this._vesInventory!=null)
			{
				toReturn.Add(this._vesInventory);
			}
			if(this._vesparticular!=null)
			{
				toReturn.Add(this._vesparticular);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections that reference this entity and are marked for deletion upon save. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PtomCategoryTypeToVesInventoryEquips);

			// __LLBLGENPRO_USER_CODE_REGION_START MemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Performs GetObjectData, for use by OnGetObjectData in derived classes if required.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it has items and the entity is not marked
				// for deletion. Otherwise null is written, which keeps the payload smaller and
				// avoids carrying relations of a row that is going away.
				info.AddValue("_ptomCategoryTypeToVesInventoryEquips", ((_ptomCategoryTypeToVesInventoryEquips!=null) && (_ptomCategoryTypeToVesInventoryEquips.Count>0) && !this.MarkedForDeletion)?_ptomCategoryTypeToVesInventoryEquips:null);
				// Related entities are dropped from the stream for an entity marked for deletion.
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoFastEnough
				// __LLBLGENPRO_USER_CODE_REGION_END											
			}
			base.GetObjectData(info, context);
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		
		/// <summary> Returns all relations of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInventoryEquipRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'PTOMCategoryTypeToVesInventoryEquipEntity' which are related to this entity via a relation of type '1:n'.
		/// </summary>
		/// <returns>Bucket with the filter to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPtomCategoryTypeToVesInventoryEquips()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current VaiId. If that is still null for an unsaved entity, the
			// filter matches on a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMCategoryTypeToVesInventoryEquipFields.VaiId, null, ComparisonOperator.Equal, this.VaiId));
			return bucket;
		}

		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'VesInventoryEntity' which is related to this entity via a relation of type 'n:1'.
		/// </summary>
		/// <returns>Bucket with the filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entity of type 'VesparticularEntity' which is related to this entity via a relation of type 'n:1'.
		/// </summary>
		/// <returns>Bucket with the filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		
		/// <summary>Creates the entity factory this entity will use to create related entities with, when fetching related data.
		/// This entity factory is set to all EntityCollection(s) which are created as related collections to this entity.
		/// It's recommended not to override this method when overriding entity classes in any inheritance scheme.</summary>
		/// <returns>Entity factory to use when fetching related data.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEquipEntityFactory));
		}
	
		/// <summary>Adds all the member entitycollections of this entity to the collectionToFill passed into this routine for processing by one of the FetchRelatedEntitiesUsingRelationsInTree methods</summary>
		/// <param name="collectionsQueue">The queue, ready to be filled with collections based on this entity's relations</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ptomCategoryTypeToVesInventoryEquips);
		}

		/// <summary>Gets the member entitycollections from the queue specified. Used by the Fetch logic. </summary>
		/// <param name="collectionsQueue">The queue to take the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror the Enqueue order after the base class has taken its own
			// items.
			_ptomCategoryTypeToVesInventoryEquips = (EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>)collectionsQueue.Dequeue();
			
		}

		/// <summary>Returns true if one of the 1:n or m:n member entitycollections of this entity has any entities, which indicates one or more related entities are present in this entity instance.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true once the collection object exists, even if it holds no entities.
			toReturn |= (this._ptomCategoryTypeToVesInventoryEquips != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates all the entity collections for member collections (many:1 or m:n relations), which are initially not loaded (they're not created in a constructor)
		/// Also used by FetchRelatedEntitiesTree
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);			
			// The queue position must match AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue, because items are matched by order and not by
			// name. A false flag queues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryTypeToVesInventoryEquipEntityFactory))) : null);
		}
		/// <summary>Gets all the relations this instance has.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesInventory", this._vesInventory);
			toReturn.Add("Vesparticular", this._vesparticular);
			toReturn.Add("PtomCategoryTypeToVesInventoryEquips", this._ptomCategoryTypeToVesInventoryEquips);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreInitMembers
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all Custom Properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiNumberFitted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);

			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary> Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VesInventoryEquips" is the name of the collection on VesInventory, and it must
			// match the name used in the VesInventory setter.
			base.PerformDesetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryEquipRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "VesInventoryEquips", resetFKFields, new int[] { (int)VesInventoryEquipFieldIndex.VivId } );		
			_vesInventory = null;
		}
		
		/// <summary> setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing. Otherwise the old link is
			// removed, with its FK reset, before the new one is hooked up.
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryEquipRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications on referenced entity _vesInventory</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesInventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference here is named "VesInventoryEquip" in the singular, which differs
			// from the VesInventory side. It must match the name in the Vesparticular setter.
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryEquipRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesInventoryEquip", resetFKFields, new int[] { (int)VesInventoryEquipFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryEquipRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property change notifications on referenced entity _vesparticular</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInventoryEquipEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as they are. Otherwise a fresh field set is created, as
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			OnInitialized();
		}

				
		
		/// <summary>Required for LLBLGen Pro dependency injection.
		/// <para>
		/// This property sets the relations the LLBLGenPro component requires to operate, so we
		/// can return the relations objects defined in our partial class.
		/// </para>
		/// </summary>
		public static VesInventoryEquipRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new VesInventoryEquipRelations(); }
		}
		


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PTOMCategoryTypeToVesInventoryEquip' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToVesInventoryEquips
		{
			get { return new PrefetchPathElement2(new EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryTypeToVesInventoryEquipEntityFactory))),	(IEntityRelation)GetRelationsForField("PtomCategoryTypeToVesInventoryEquips")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToVesInventoryEquipEntity, 0, null, null, null, null, "PtomCategoryTypeToVesInventoryEquips", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesInventory' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vesparticular' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesInventoryEquipEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available when running in the designer</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesInventoryEquipEntity.FieldsCustomProperties;}
		}

		/// <summary> The ParId property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.String ParId
		{
			get { return (System.String)GetValue((int)VesInventoryEquipFieldIndex.ParId, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.ParId, value);
				// __LLBLGENPRO_USER_CODE_REGION_START ParId
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The PtrId property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesInventoryEquipFieldIndex.PtrId, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.PtrId, value);
				// __LLBLGENPRO_USER_CODE_REGION_START PtrId
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The Rowguid property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInventoryEquipFieldIndex.Rowguid, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.Rowguid, value);
				// __LLBLGENPRO_USER_CODE_REGION_START Rowguid
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VaiDeleted property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual Nullable<System.Boolean> VaiDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryEquipFieldIndex.VaiDeleted, false);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VaiDeleted, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VaiDeleted
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VaiId property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.String VaiId
		{
			get { return (System.String)GetValue((int)VesInventoryEquipFieldIndex.VaiId, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VaiId, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VaiId
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VaiNumberFitted property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual Nullable<System.Int32> VaiNumberFitted
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryEquipFieldIndex.VaiNumberFitted, false);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VaiNumberFitted, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VaiNumberFitted
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VaiUpdatedBy property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.String VaiUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryEquipFieldIndex.VaiUpdatedBy, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VaiUpdatedBy, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VaiUpdatedBy
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VaiUpdatedOn property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.DateTime VaiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInventoryEquipFieldIndex.VaiUpdatedOn, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VaiUpdatedOn, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VaiUpdatedOn
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> The VivId property of the Entity VesInventoryEquip<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)VesInventoryEquipFieldIndex.VivId, true);}
			set	
			{ 
				SetValue((int)VesInventoryEquipFieldIndex.VivId, value);
				// __LLBLGENPRO_USER_CODE_REGION_START VivId
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'PTOMCategoryTypeToVesInventoryEquipEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PTOMCategoryTypeToVesInventoryEquipEntity))]
		public virtual EntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity> PtomCategoryTypeToVesInventoryEquips
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<PTOMCategoryTypeToVesInventoryEquipEntity, PTOMCategoryTypeToVesInventoryEquipEntityFactory>("VesInventoryEquip", true, false, ref _ptomCategoryTypeToVesInventoryEquips); }
		}

		/// <summary> Retrieves the related entity of type 'VesInventoryEntity', using a relation of type 'n:1'</summary>
		/// <remarks>Used for deserialization of this entity</remarks>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			// During deserialization the link is hooked up directly, without going through the
			// navigator, so no FK sync or back-reference changes run while the graph is only
			// partly built.
			set { if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					// Outside deserialization the navigator also updates VivId and the collection
					// on the other side.
					SetSingleRelatedEntityNavigator(value, "VesInventoryEquips", "VesInventory", _vesInventory, true); 
				}
			}
		}
		/// <summary> Retrieves the related entity of type 'VesparticularEntity', using a relation of type 'n:1'</summary>
		/// <remarks>Used for deserialization of this entity</remarks>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryEquip", "Vesparticular", _vesparticular, true); 
				}
			}
		}



		/// <summary>Returns the InheritanceHierarchyType value for the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is actually a sub type of its hierarchy. If the instance is of the type m:InheritanceAbstract, this property returns true, otherwise false</summary>
		/// <remarks>InheritanceHierarchyType.None will result in false for this property.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type this entity represents in an inheritance hierarchy. If the entity isn't part of an inheritance hierarchy, it's the entity type for the instance itself.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity; } 
		}
		
		/// <summary> Called when the entity instance has been initialized and all default values are set (also when data was fetched)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			this.ValidationChanged += OnEntityValidationChanged;
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        /// <summary>Tells the bindings that the validity of the entity changed.</summary>
        private void OnEntityValidationChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("IsValidEntity");
        }

        public event EventHandler ValidationChanged;

        bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually changes. Setting the same
                // value twice raises nothing.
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
        /// text as the error for the field named by its key and raises PropertyChanged for that
        /// field, so bound UI shows it. Validity is then judged on the whole per-field error list,
        /// which also holds errors set elsewhere, for example through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when there are no per-field errors at all. A null
            // error list also counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, not by property. Any field ending in "CreatedBy",
        /// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped, so here VaiUpdatedBy and
        /// VaiUpdatedOn are set on every save. Created fields are stamped only while IsNew is true.
        /// </summary>
        void SetAuditFields()
        {
            // The current user comes from the service locator, so a save throws if no
            // IContextUserService is registered in the running process.
            IContextUserService ctx = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldname in Fields.GetFieldNames())
            {
                if ((IsNew))
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place rather than writing
                        // null over it.
                        if (ctx.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local time, not UTC, so stored timestamps follow the
                        // clock and time zone of the machine that saves.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }

                }


                if (fieldname.EndsWith("UpdatedBy"))
                {
                    //if record is created in sqlserver, it is appended with Tgr, this messes up the useid in sqlserver-audit-trail
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
                    }

                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }

            }
            SetCustomAuditFields();
        }

        private void SetCustomAuditFields()
        {
            // A null fitted count is stored as 0, while an explicit value, including 0 or a
            // negative number, is kept as given. Example: null becomes 0, and 3 stays 3.
            VaiNumberFitted = VaiNumberFitted ?? 0;

        }

        public bool ByPassAutoAuditing { get; set; }


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing skips both the audit stamps and the fitted-count default, since
            // SetCustomAuditFields is called only from SetAuditFields. Callers that set it must
            // fill UpdatedBy, UpdatedOn and VaiNumberFitted themselves if those values matter.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so its rules see the final
            // UpdatedBy, UpdatedOn and fitted-count values. On failure the save is stopped by an
            // exception whose message lists every per-field error, each on its own line.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null even when ValidateThis returned false,
                // so it is checked before being read. In that case the message carries only the
                // fixed text.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(kvp.Value);
                    }

                throw new ORMEntityValidationException(
                                            string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
                                            Environment.NewLine,
                                            sb.ToString()),
                                             this);
            }

            
            // Key generation runs only for a new entity, and only after auditing and validation
            // have passed, so a save that fails validation never takes a key. It applies when
            // there is exactly one primary key field, that field is a string, and it is still
            // null. A composite key, a non-string key or a key the caller already set is left as
            // it is.
            if (IsNew)
            {
                // till fetchpath gets fixed, we generate the PK here, the new way.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides for itself whether this entity uses its
                            // standard identifier scheme. If it says no, the key stays null and
                            // the save goes on with whatever the data layer does with a null key.
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                string key = pkGen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

	    /// <summary>
	    /// This lets outside code, such as a parent entity validating its children, attach an error
	    /// to one of this entity's fields. The error then blocks saving in the same way as a failed
	    /// rule.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	    // __LLBLGENPRO_USER_CODE_REGION_END

	    #region AbstractEntityStaticMemberNames

	    /// <summary>
	    /// Holder static class for nested property names, with knowledge of the EntityType they belong to
	    /// </summary>
	    public static class MemberNames
	    {
            // ReSharper disable MemberHidesStaticFromOuterClass

	        /// <summary>Member name VesInventory</summary>
            public static readonly string VesInventory = "VesInventory";
	        /// <summary>Member name Vesparticular</summary>
            public static readonly string Vesparticular = "Vesparticular";
	        /// <summary>Member name PtomCategoryTypeToVesInventoryEquips</summary>
            public static readonly string PtomCategoryTypeToVesInventoryEquips = "PtomCategoryTypeToVesInventoryEquips";

            // ReSharper restore MemberHidesStaticFromOuterClass
        }
                #endregion
    }
}
