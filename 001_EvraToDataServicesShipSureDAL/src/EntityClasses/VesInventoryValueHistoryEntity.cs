namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System; 
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;
    using System.ComponentModel;
		// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'VesInventoryValueHistory'.<br/><br/></summary>
	[Serializable]
	public class VesInventoryValueHistoryEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;
		#region Class Constructors
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed. </summary>
		static VesInventoryValueHistoryEntity()
		{
			// Runs once per AppDomain. Every instance shares these dictionaries, and each field
			// entry is an empty dictionary.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesInventoryValueHistoryEntity() : base("VesInventoryValueHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInventoryValueHistoryEntity(IEntityFields2 fields) : base("VesInventoryValueHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesInventoryValueHistoryEntity</param>
		public VesInventoryValueHistoryEntity(IValidator validator) : base("VesInventoryValueHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="ivhId">PK value for VesInventoryValueHistory which data should be fetched into this VesInventoryValueHistory object</param>
		public VesInventoryValueHistoryEntity(System.String ivhId) : this(ivhId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="ivhId">PK value for VesInventoryValueHistory which data should be fetched into this VesInventoryValueHistory object</param>
		/// <param name="validator">The custom validator object for this VesInventoryValueHistoryEntity</param>
		public VesInventoryValueHistoryEntity(System.String ivhId, IValidator validator) : base("VesInventoryValueHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.IvhId = ivhId;
		}



		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInventoryValueHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is set up afresh here. Delegates are not part of the serialized
			// state, so a deserialized entity starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities travel through the framework's own
			// serialization path rather than these named values. Only the slower path reads them
			// back here and rewires the AfterSave handlers.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Re-subscribes to the related entity's AfterSave, because event handlers are
					// not serialized and are lost in transit.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after the related entities are restored, so the framework can fix up
				// field information against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		
		/// <summary>Performs the desync setup when a FK field value is set to null, for the passed in fieldIndex. This method is called from within PerformDesyncSetup, and only for those fields which are mapped onto related entities in this entity.</summary>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Each foreign key field maps to one navigator. Clearing the key drops that navigator
			// without resetting the fields again, which avoids a loop back into this method.
			switch((VesInventoryValueHistoryFieldIndex)fieldIndex)
			{
				case VesInventoryValueHistoryFieldIndex.MlaIdCondition:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesInventoryValueHistoryFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case VesInventoryValueHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesInventoryValueHistoryFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is String.Empty, it will
		/// figure out itself which property should be used.</summary>
		override protected void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup": 
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity; 
					break;
				case "PpmAttributeLookup1": 
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity; 
					break;
				case "VesInventory": 
					this.VesInventory = (VesInventoryEntity)entity; 
					break;
				case "Vessel": 
					this.Vessel = (VesselEntity)entity; 
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field passed in. May not return null, but can return an empty collection.
		/// If not null, it will iterate over the returned collection and add it to the passed in prefetchpathElement object, which
		/// causes the related entity field mapped onto the field with the fieldname passed in to be prefetched as well.</summary>
		override protected RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field passed in. May not return null, but can return an empty collection.
		/// If not null, it will iterate over the returned collection and add it to the passed in prefetchpathElement object, which
		/// causes the related entity field mapped onto the field with the fieldname passed in to be prefetched as well.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup": 
					toReturn.Add(VesInventoryValueHistoryEntity.Relations.PpmAttributeLookupEntityUsingMlaIdCondition);
					break;
				case "PpmAttributeLookup1": 
					toReturn.Add(VesInventoryValueHistoryEntity.Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "VesInventory": 
					toReturn.Add(VesInventoryValueHistoryEntity.Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vessel": 
					toReturn.Add(VesInventoryValueHistoryEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Indicates whether the id specified is a limit of a oneway relation, where the limit is specified by the 
		/// id param. If the id is not specified, it should return true if ANY oneway relation is set with a singlevalued limit</summary>
		protected override bool CheckOneWayRelations(string id)
		{
			int numberOfOneWayRelations = 0;
			switch(id)
			{
				case "":
				default:
					// This entity has no one-way relations, so the answer always comes from the
					// base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(id));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Used by the base class for code generation purposes.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is String.Empty, it will
		/// figure out itself which property should be used.</summary>
		override protected void UnsetRelatedEntity(IEntityCore relatedEntity, string propertyName, bool signalRelatedEntityManyToOne)
		{
			// Called when the related side detaches. The foreign key fields are reset, and the
			// related entity is not signalled back, since it started the change.
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a List of all entity references to this entity. Used by the DataAccessAdapter when deleting entities, to be able to check if the entity
		/// can safely be deleted. The Keys in the dictionary are the types of the entities which hold a reference to this entity, the values are the actual relation objects
		/// which form the relation (collection) between them.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity references this one, so the list of depending entities is always
			// empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all entities to delete after this entity is deleted depending on RI Mappings. Only those which are not persisted before.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Lists the referenced many-to-one entities so the framework can process them around
			// this entity's save or delete. A null navigator adds nothing.
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all entity collections which store entities related to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes private data members only.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are written as null when this entity is marked for deletion, so
				// a deleted row does not carry its graph along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a collection with all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInventoryValueHistoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Condition and Source both point at PpmAttributeLookup.MlaId. Only the local field
			// differs: MlaIdCondition here, MlaIdSource in the Source variant.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdCondition));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesInventory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryValueHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the hashtables for custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhQuantityAdjusted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhQuantityAfter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhQuantityBefore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after the framework call, because that call still needs the old
			// reference in order to unhook it.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.PpmAttributeLookupEntityUsingMlaIdConditionStatic, true, signalRelatedEntity, "VesInventoryValueHistories", resetFKFields, new int[] { (int)VesInventoryValueHistoryFieldIndex.MlaIdCondition } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Same instance: nothing changes. Otherwise the old link is fully undone, with the
			// related entity signalled and the foreign key reset, before the new one is attached.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.PpmAttributeLookupEntityUsingMlaIdConditionStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for propertychanged event on _ppmAttributeLookup</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator on the related side is named "VesInventoryValueHistories1",
			// which keeps this Source link apart from the Condition link to the same lookup type.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "VesInventoryValueHistories1", resetFKFields, new int[] { (int)VesInventoryValueHistoryFieldIndex.MlaIdSource } );
			_ppmAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			// Same instance: nothing changes. Otherwise the previous Source link is removed before
			// the new one is attached.
			if(_ppmAttributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup1(true, true);
			_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for propertychanged event on _ppmAttributeLookup1</summary>
		private void OnPpmAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "VesInventoryValueHistories", resetFKFields, new int[] { (int)VesInventoryValueHistoryFieldIndex.VivId } );
			_vesInventory = null;
		}
		
		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			// Same instance: nothing changes. Otherwise the old inventory link is detached and its
			// foreign key reset first.
			if(_vesInventory==relatedEntity)
			{
				return;
			}
			DesetupSyncVesInventory(true, true);
			_vesInventory = (VesInventoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for propertychanged event on _vesInventory</summary>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesInventoryValueHistories", resetFKFields, new int[] { (int)VesInventoryValueHistoryFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same instance: nothing changes. Otherwise the old vessel link is detached and its
			// foreign key reset first.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryValueHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for propertychanged event on _vessel</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInventoryValueHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; only when none are given are empty fields
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();



			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesInventoryValueHistoryRelations Relations
		{
			// A new relations object is built on each access, so callers may modify the one they
			// receive.
			get	{ return new VesInventoryValueHistoryRelations(); }
		}

		/// <summary>Hashtable with custom properties for this EntityClass. The Key is the name of the property (string), the value is its value (string)</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Initializes the class members. Will perform dependency injection</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity.</summary>
		/// <remarks> With these relations you can customize the amount and type of related data you want to fetch.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// GetRelationsForField always yields exactly one relation for this name, so indexing
			// [0] is valid here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity.</summary>
		/// <remarks> With these relations you can customize the amount and type of related data you want to fetch.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity.</summary>
		/// <remarks> With these relations you can customize the amount and type of related data you want to fetch.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the relations to prefetch for this entity.</summary>
		/// <remarks> With these relations you can customize the amount and type of related data you want to fetch.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}




		/// <summary>Hashtable with custom properties for this EntityClass. The Key is the name of the property (string), the value is its value (string)</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesInventoryValueHistoryEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field, of the complete entity object graph.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field, of the complete entity object graph.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesInventoryValueHistoryEntity.FieldsCustomProperties;}
		}


		/// <summary>The IvhCreatedBy property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhCreatedBy', table field: 'VesInventoryValueHistory.IvhCreatedBy'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String IvhCreatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhCreatedBy, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhCreatedBy, value); }
		}

		/// <summary>The IvhCreatedOn property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhCreatedOn', table field: 'VesInventoryValueHistory.IvhCreatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.DateTime IvhCreatedOn
		{
			// A non-null getter. A new entity whose value has not been set yet returns the type's
			// default, and CreatedOn is filled in only when auditing runs at save.
			get { return (System.DateTime)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhCreatedOn, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhCreatedOn, value); }
		}

		/// <summary>The IvhDeleted property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhDeleted', table field: 'VesInventoryValueHistory.IvhDeleted'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NullableInsertDefaultValue, Not a PK, not identity.</remarks>
		public virtual System.Nullable<System.Boolean> IvhDeleted
		{
			// The column is nullable with an insert default. Leaving this null lets the database
			// supply the value on insert.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhDeleted, false); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhDeleted, value); }
		}

		/// <summary>The IvhId property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhId', table field: 'VesInventoryValueHistory.IvhId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, PK, not identity.</remarks>
		public virtual System.String IvhId
		{
			// Primary key. When it is left null on a new entity, the save hook may generate it.
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhId, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhId, value); }
		}

		/// <summary>The IvhQuantityAdjusted property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhQuantityAdjusted', table field: 'VesInventoryValueHistory.IvhQuantityAdjusted'.<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.Int32 IvhQuantityAdjusted
		{
			// Stored as a plain Int32. Nothing in this class ties it arithmetically to the Before
			// and After quantities.
			get { return (System.Int32)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityAdjusted, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityAdjusted, value); }
		}

		/// <summary>The IvhQuantityAfter property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhQuantityAfter', table field: 'VesInventoryValueHistory.IvhQuantityAfter'.<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.Int32 IvhQuantityAfter
		{
			get { return (System.Int32)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityAfter, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityAfter, value); }
		}

		/// <summary>The IvhQuantityBefore property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhQuantityBefore', table field: 'VesInventoryValueHistory.IvhQuantityBefore'.<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.Int32 IvhQuantityBefore
		{
			get { return (System.Int32)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityBefore, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhQuantityBefore, value); }
		}

		/// <summary>The IvhSourceId property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhSourceId', table field: 'VesInventoryValueHistory.IvhSourceId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String IvhSourceId
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhSourceId, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhSourceId, value); }
		}

		/// <summary>The IvhUpdatedBy property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhUpdatedBy', table field: 'VesInventoryValueHistory.IvhUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String IvhUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhUpdatedBy, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhUpdatedBy, value); }
		}

		/// <summary>The IvhUpdatedOn property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'IvhUpdatedOn', table field: 'VesInventoryValueHistory.IvhUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.DateTime IvhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInventoryValueHistoryFieldIndex.IvhUpdatedOn, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.IvhUpdatedOn, value); }
		}

		/// <summary>The MlaIdCondition property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'MlaIdCondition', table field: 'VesInventoryValueHistory.MlaIdCondition'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String MlaIdCondition
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.MlaIdCondition, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.MlaIdCondition, value); }
		}

		/// <summary>The MlaIdSource property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'MlaIdSource', table field: 'VesInventoryValueHistory.MlaIdSource'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.MlaIdSource, value); }
		}

		/// <summary>The Rowguid property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'Rowguid', table field: 'VesInventoryValueHistory.Rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.Guid Rowguid
		{
			// A mandatory GUID with no generation in this class. Unless a caller sets it,
			// Guid.Empty is what gets saved.
			get { return (System.Guid)GetValue((int)VesInventoryValueHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'VesId', table field: 'VesInventoryValueHistory.VesId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.VesId, value); }
		}

		/// <summary>The VivId property of the Entity VesInventoryValueHistory<br/><br/></summary>
		/// <remarks>Mapped on object property:'VivId', table field: 'VesInventoryValueHistory.VivId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Mandatory, Not a PK, not identity.</remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)VesInventoryValueHistoryFieldIndex.VivId, true); }
			set	{ SetValue((int)VesInventoryValueHistoryFieldIndex.VivId, value); }
		}




		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization the sync is wired directly, bypassing the navigator logic
			// that would treat the assignment as a user change.
			set { if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValueHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			set { if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValueHistories1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set { if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValueHistories", "VesInventory", _vesInventory, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventoryValueHistories", "Vessel", _vessel, true); 
				}
			}
		}




		/// <summary>Returns the InheritanceHierarchyType value which indicates what kind of hierarchy this type is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this type is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the hierarchy type discriminator field, which indicates of which type this entity instance is. 
		/// The return value is a type of EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity; }
		}

		


		/// <summary>Called when the entity, in a constructor, was resolved in what type it actually will be instantiated.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END												
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;
        /// <summary>
        /// Tracks the outcome of the last ValidateThis call. ValidationChanged is raised only when
        /// the value actually flips, so setting the same value twice raises it once.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Runs every registered rule. A rule returns null or an empty string to pass, or a message
        /// to fail. A failing message is stored as an error on the field named by the rule's key,
        /// and a change is raised for that field.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules only ever add errors here; nothing in this loop clears an earlier error. With
            // no rules registered, the result depends only on errors already recorded by other
            // means.
            foreach (var validationRule in this._validationRules)
            {
                var s = validationRule.Value();
                if (!string.IsNullOrEmpty(s))
                {
                    this.SetEntityFieldError(validationRule.Key, s, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is judged from all recorded field errors, not only those raised in this
            // run. An error set by SetRelatedEntityFieldError therefore also makes the entity
            // invalid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }
        #region Audit Fields
        /// <summary>
        /// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is touched. Created values are written only while the
        /// entity is new; Updated values are written on every save.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on every call, so a registration for
            // IContextUserService must exist before any save that audits.
            IContextUserService usr = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user's UserId is null, the existing CreatedBy value is
                        // left as it is. Because the column is mandatory, a new entity with no
                        // user then keeps whatever it held.
                        if (usr.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
                        
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy")) {
                    // As with CreatedBy, a null UserId leaves the previous UpdatedBy in place
                    // rather than clearing it.
                    if(usr.GetCurrentUser().UserId!=null)
                    this.Fields[fieldName].CurrentValue = usr.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
        /// <summary>
        /// Defaults to false, so auditing runs unless a caller opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
        /// <summary>
        /// Save hook, in this order: stamp the audit fields, run validation, then fill in a missing
        /// key. Auditing runs first so the mandatory CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values
        /// are set before the rules look at them. The key is filled in last, so an entity that
        /// fails validation throws before any key value is assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();            
            // Callers set ByPassAutoAuditing to keep the audit values they assigned themselves,
            // for example when copying rows that already carry their own history stamps.
            if(ByPassAutoAuditing== false)
                SetAuditFields();
            
            // A failed validation throws, which aborts the save. The message lists every field
            // error, each on its own line after the fixed prefix.
            if (!ValidateThis())
            {
                var errorMessages = new StringBuilder();
                // DataErrorInfoErrorsPerField may be null even when ValidateThis returned false.
                // In that case the exception carries only the prefix text.
                if (this.DataErrorInfoErrorsPerField != null)
                
                foreach (var fieldError in this.DataErrorInfoErrorsPerField)
                {
                    errorMessages.Append(Environment.NewLine);
                    errorMessages.Append(fieldError.Value);
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorMessages.ToString(), this);
            }

            // Key generation applies only to new entities with exactly one primary key field of
            // type string. Composite or non-string keys are left as they are.
            if (this.IsNew)
            {
                //Check primary key field
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced. Any value the caller assigned, including an
                        // empty string, is kept as is.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes on with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                //Set primary key back to server object
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

      
        /// <summary>
        /// Lets code outside the entity record an error against a field and notify bound listeners.
        /// The error is stored as an error, not as a warning, so the next ValidateThis will report
        /// the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        } 
        // __LLBLGENPRO_USER_CODE_REGION_END

        public static class MemberNames
        {
            /// <summary>
            /// Names for the navigators, matching the strings used in SetRelatedEntityProperty and
            /// GetRelatedData.
            /// </summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
            public static readonly string VesInventory = "VesInventory";
            public static readonly string Vessel = "Vessel";

        }
        /// <summary>
        /// Keyed by field name. The key must match a field name, because ValidateThis uses it as
        /// the target of SetEntityFieldError and OnPropertyChanged.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
     }
}
