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
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectSparePart'.<br/><br/>
	/// </summary>
	[Serializable]
	public class HotelDefectSparePartEntity : CommonEntityBase
	{
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private VesInventoryEntity _vesInventory;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. 
		/// </summary>
		static HotelDefectSparePartEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectSparePartEntity"/> class.
		/// </summary>
		public HotelDefectSparePartEntity():base("HotelDefectSparePartEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectSparePartEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectSparePartEntity(IEntityFields2 fields):base("HotelDefectSparePartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectSparePartEntity</param>
		public HotelDefectSparePartEntity(IValidator validator):base("HotelDefectSparePartEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hspId">PK value for HotelDefectSparePart which data should be fetched into this HotelDefectSparePart object</param>
		public HotelDefectSparePartEntity(System.String hspId):base("HotelDefectSparePartEntity")
		{
			InitClassEmpty(null, null);
			HspId = hspId;
		}

		/// <summary> CTor</summary>
		/// <param name="hspId">PK value for HotelDefectSparePart which data should be fetched into this HotelDefectSparePart object</param>
		/// <param name="validator">The custom validator object for this HotelDefectSparePartEntity</param>
		public HotelDefectSparePartEntity(System.String hspId, IValidator validator):base("HotelDefectSparePartEntity")
		{
			InitClassEmpty(validator, null);
			HspId = hspId;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectSparePartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on this deserialization path, so the rule
			// dictionary is created here explicitly. Without this, ValidateThis would hit a null
			// dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when serialization is not in Fast mode, which
			// matches the condition in GetObjectData. Both sides must use the same mode or the
			// named values will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					// After deserialization the AfterSave subscription is re-attached by hand,
					// because the event handlers are not carried across serialization.
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member link field changes.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When HdwId or VivId is changed directly, the related object no longer matches the
			// key. It is detached without resetting the key field the caller just set.
			switch((HotelDefectSparePartFieldIndex)fieldIndex)
			{
				case HotelDefectSparePartFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectSparePartFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity); 
					break;
			}
		}
			
		/// <summary>Gets the relations collection for the fieldname specified of a related entity</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection with relation objects which form the path to the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return HotelDefectSparePartEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the RelationCollection object which form a path from this entity to the fieldname specified, can be used to construct a prefetch path.</summary>
		/// <param name="fieldName">Name of the field for which the relation collection should be returned. </param>
		/// <returns>RelationCollection which form a path from this entity to the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown field names return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "HotelDefectWorkOrder":
					relations.Add(HotelDefectSparePartEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "VesInventory":
					relations.Add(HotelDefectSparePartEntity.Relations.VesInventoryEntityUsingVivId);
					break;
				default:
					break;
			}

			return relations;
		}


		/// <summary>Check whether the entity has a relation defined which could only by navigated from the active entity. This means all
		/// relations to other entities which are defined on the other entity as a single view or single entity field</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity has a relation defined with the propertyname specified which can only be navigated from the 
		/// active entity. (so only a single view or field related)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property in which the related entity should be set (or added to)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. Reverse of SetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity which should be unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property which should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the many-to-one partner of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				// Called from the related side, so that side is not signalled back, which would
				// recurse. The foreign key is reset.
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references for this entity. Only retrieves entity references of entities which directly depend on this entity.</summary>
		/// <returns>List with references to Dependent Entities, which as a reference to this Entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a List of all entity references for this entity. Only retrieves entity references of entities for which this entity depends on.</summary>
		/// <returns>List with references to Dependent Entities, which this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only non-null references are returned. These are the entities that must exist before
			// this one is saved.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}

			return toReturn;
		}


		/// <summary>Gets a List of all (m:1) entity collections this entity has a reference to and is non-empty.</summary>
		/// <returns>List with references to members entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Serializes this entity to the info object specified</summary>
		/// <param name="info">serialization info object to add serialization items of this entity to</param>
		/// <param name="context">streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted row does not carry its work order or inventory item with it.
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, also the relations of sub-types of this entity (only relations, no fields!).</summary>
		/// <returns>List of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectSparePartRelations().GetAllRelations();

		}




		/// <summary>Gets a predicate expression usable for filtering / selecting with this entity on the relation passed in using the direction specified.</summary>
		/// <returns>Predicate expression to use in a filter</returns>
		/// <remarks>This method should be implemented to support the filtering of entity graphs, also when the referenced objects are not fetched into the graph.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Builds a filter on the work order's HdwId from this entity's own key value, so it
			// works even when the work order was never fetched. A null HdwId gives a comparison
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}

		/// <summary>Gets a predicate expression usable for filtering / selecting with this entity on the relation passed in using the direction specified.</summary>
		/// <returns>Predicate expression to use in a filter</returns>
		/// <remarks>This method should be implemented to support the filtering of entity graphs, also when the referenced objects are not fetched into the graph.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Same as the work-order filter, using VivId against the inventory item.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectSparePartEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Retrieves all related data. All levels are retrieved.</summary>
		/// <returns>
		/// Dictionary with name-value pairs: the key value is the member name (the same as exposed through the IEntity.GetMemberValue() 
		/// method, the value is either an IEntity reference (in case of a single related entity) or an IEntityCollection instance 
		/// (it is never null, can be an empty collection. The value can also be a collection of entity collections. 
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, with null values when the related entity is not
			// loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
			toReturn.Add("VesInventory", _vesInventory);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. These are static and shared by all
			// instances, and they are built once by the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspQuantityNeeded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HspUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectSparePartRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectSpareParts", resetFKFields, new int[] { (int)HotelDefectSparePartFieldIndex.HdwId } );		
			// The reference is cleared after the framework detaches the handlers. Clearing it
			// first would leave those handlers attached.
			_hotelDefectWorkOrder = null;
		}
		

		/// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. A different instance first detaches the
			// old one, with its foreign key reset, before attaching the new one.
			if(_hotelDefectWorkOrder!=relatedEntity)
			{
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectSparePartRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on relation objects.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnHotelDefectWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticHotelDefectSparePartRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "HotelDefectSpareParts", resetFKFields, new int[] { (int)HotelDefectSparePartFieldIndex.VivId } );		
			_vesInventory = null;
		}
		

		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticHotelDefectSparePartRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on relation objects.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesInventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectSparePartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a fresh field set is created,
			// so a new entity starts with all fields unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Custom Methods

	    /// <summary>Returns a new relations object with the relations of this entity.</summary>
        public static RelationClasses.HotelDefectSparePartRelations Relations
        {
            // A new relations object is created on every access.
            get { return new HotelDefectSparePartRelations(); }
        }

		/// <summary>Returns the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary>Retrieves the PrefetchPathElement implementation object which will load the related HotelDefectWorkOrder</summary>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
        {
            get
            {
                // Element for a many-to-one fetch of the work order. The first number is this
                // entity's type value, the same 1072 returned by LLBLGenProEntityTypeValue.
                // Indexing [0] relies on GetRelationsForField returning exactly one relation for
                // this name.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectSparePartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>Retrieves the PrefetchPathElement implementation object which will load the related VesInventory</summary>
        public static IPrefetchPathElement2 PrefetchPathVesInventory
        {
            get
            {
                // Same shape as the work-order element. A renamed navigator string would make
                // GetRelationsForField return an empty collection and [0] would throw.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectSparePartEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

	    [Browsable(false), XmlIgnore]
	    protected override Dictionary<string, string> CustomPropertiesOfType
	    {
	        get { return CustomProperties; }
	    }

		/// <summary>Returns the custom properties for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

	    [Browsable(false), XmlIgnore]
	    protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
		}
		#endregion

		/// <summary>The HdwId property of the Entity HotelDefectSparePart</summary>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectSparePartFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HdwId, value); }
		}

		/// <summary>The HspCreatedBy property of the Entity HotelDefectSparePart</summary>
		public virtual System.String HspCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectSparePartFieldIndex.HspCreatedBy, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspCreatedBy, value); }
		}

		/// <summary>The HspCreatedOn property of the Entity HotelDefectSparePart</summary>
		public virtual System.DateTime HspCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectSparePartFieldIndex.HspCreatedOn, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspCreatedOn, value); }
		}

		/// <summary>The HspDeleted property of the Entity HotelDefectSparePart</summary>
		public virtual System.Boolean HspDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectSparePartFieldIndex.HspDeleted, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspDeleted, value); }
		}

		/// <summary>The HspId property of the Entity HotelDefectSparePart</summary>
		public virtual System.String HspId
		{
			get { return (System.String)GetValue((int)HotelDefectSparePartFieldIndex.HspId, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspId, value); }
		}

		/// <summary>The HspQuantityNeeded property of the Entity HotelDefectSparePart</summary>
		public virtual System.Int32 HspQuantityNeeded
		{
			get { return (System.Int32)GetValue((int)HotelDefectSparePartFieldIndex.HspQuantityNeeded, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspQuantityNeeded, value); }
		}

		/// <summary>The HspUpdatedBy property of the Entity HotelDefectSparePart</summary>
		public virtual System.String HspUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectSparePartFieldIndex.HspUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspUpdatedBy, value); }
		}

		/// <summary>The HspUpdatedOn property of the Entity HotelDefectSparePart</summary>
		public virtual System.DateTime HspUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectSparePartFieldIndex.HspUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.HspUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity HotelDefectSparePart</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectSparePartFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.Rowguid, value); }
		}

		/// <summary>The VivId property of the Entity HotelDefectSparePart</summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)HotelDefectSparePartFieldIndex.VivId, true); }
			set	{ SetValue((int)HotelDefectSparePartFieldIndex.VivId, value); }
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set
			{
				// During deserialization the navigator is wired directly. Outside deserialization,
				// SetSingleRelatedEntityNavigator also updates the reverse HotelDefectSpareParts
				// side and the HdwId key.
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectSpareParts", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectSpareParts", "VesInventory", _vesInventory, true); 
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Zero is cast to the hierarchy type; this entity is not part of an inheritance
			// hierarchy, as LLBLGenProIsSubType also says.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType)0; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectSparePartEntity; }
		}

		/// <summary>Called when a new entity is initialized in the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Flag to indicate whether this Entity is Valid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually flips, so calling ValidateThis
                // repeatedly with the same outcome raises nothing.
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
        /// Invoke all validations and set IsValidEntity accordingly
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule maps a field name to a function. A null or empty result means the rule
            // passed, and any other text is recorded as that field's error and raised as a
            // property change so bound UI refreshes.
            foreach (var validationRule in _validationRules)
            {
                var validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(validationRule.Key, validationResult, false);
                    this.OnPropertyChanged(validationRule.Key);
                }

            }
            // Validity depends on every field error present, not only those added by the rules
            // above. An error set earlier through SetRelatedEntityFieldError also makes the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>  Fired when the Validity state of this Objects changes </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// This methods ensures that the Audit Data Fields are updated with the current DateTime and User
        /// </summary>
        private void SetAuditFields()
        {
			// The user service is resolved through the service locator on every save. If it is not
			// registered, the save fails at this point, before validation.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so later saves keep the
                // original creator and creation time. Updated fields are stamped on every save,
                // including the first.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in
                    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity
                    // these are HspCreatedBy, HspCreatedOn, HspUpdatedBy and HspUpdatedOn.
                    if (field.EndsWith("CreatedBy"))
                    {
						// If the current user has no id, the CreatedBy field keeps its earlier
						// value instead of being cleared. The timestamp fields are still written.
						if (contextUserService.GetCurrentUser().UserId != null){
					        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;	
				        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // This is local server time from DateTime.Now, not UTC.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
					if (contextUserService.GetCurrentUser().UserId != null){
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// Set this to true, to Bypass the automatic setting of audit fields. 
        /// </summary>
        /// <value>
        /// <c>true</c> if by pass automatic auditing; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips all four stamps, so whatever the caller put into
            // the audit fields is saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamping, so any rule sees the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. Swapping these two steps would validate
            // the values as they were before stamping.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(fieldError.Value);
                    }
                }
                // Throwing here aborts the save, so a record that fails validation is never
                // written. The message lists each field error on its own line after a fixed
                // lead-in.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // A key is only generated for a new record with exactly one primary-key field of type
            // string that is still null. Composite keys, non-string keys and keys the caller
            // already set are left as they are.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A caller-supplied key, including an empty string, counts as set and is
                        // never overwritten.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it does not, the key stays null and the save goes on
                            // without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error against a field from outside the entity and notifies listeners. It
        /// makes the next ValidateThis return false while the error stays in place.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Constant names for the navigators, matching the strings used in the switch statements
        /// above. Renaming one side without the other breaks the lookups.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
            public static readonly string VesInventory = "VesInventory";
        }
    }
}
