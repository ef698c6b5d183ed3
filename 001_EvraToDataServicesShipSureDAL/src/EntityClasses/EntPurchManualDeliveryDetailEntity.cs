namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;

    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using EvraTo.Contracts.DTO;
    
	/// <summary>
	/// Entity class which represents the entity 'EntPurchManualDeliveryDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class EntPurchManualDeliveryDetailEntity : CommonEntityBase
	{
		private EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private ENTPurchOrderEntity _eNTPurchOrder;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 

		/// <summary> CTor</summary>
		static EntPurchManualDeliveryDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EntPurchManualDeliveryDetailEntity"/> class.
		/// </summary>
		public EntPurchManualDeliveryDetailEntity():base("EntPurchManualDeliveryDetailEntity")
		{
			InitClassEmpty(null, null);
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EntPurchManualDeliveryDetailEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntPurchManualDeliveryDetailEntity(IEntityFields2 fields):base("EntPurchManualDeliveryDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EntPurchManualDeliveryDetailEntity"/> class using a validator object.
		/// </summary>
		/// <param name="validator">The validator object for this EntPurchManualDeliveryDetailEntity</param>
		public EntPurchManualDeliveryDetailEntity(IValidator validator):base("EntPurchManualDeliveryDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
	
		/// <summary> Initializes a new instance of the <see cref="EntPurchManualDeliveryDetailEntity"/> class.</summary>
		/// <param name="pmdId">PK value for EntPurchManualDeliveryDetail which data should be fetched into this EntPurchManualDeliveryDetail object</param>
		public EntPurchManualDeliveryDetailEntity(System.String pmdId):base("EntPurchManualDeliveryDetailEntity")
		{
			InitClassEmpty(null, null);

			// The key is assigned after initialisation, because Fields does not exist until
			// InitClassEmpty has run.
			this.PmdId = pmdId;
		}

		/// <summary> Initializes a new instance of the <see cref="EntPurchManualDeliveryDetailEntity"/> class.</summary>
		/// <param name="pmdId">PK value for EntPurchManualDeliveryDetail which data should be fetched into this EntPurchManualDeliveryDetail object</param>
		/// <param name="validator">The custom validator object for this EntPurchManualDeliveryDetailEntity</param>
		public EntPurchManualDeliveryDetailEntity(System.String pmdId, IValidator validator):base("EntPurchManualDeliveryDetailEntity")
		{
			InitClassEmpty(validator, null);

			this.PmdId = pmdId;
		}

		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchManualDeliveryDetailEntity(SerializationInfo info, StreamingContext context) :base(info, context)
		{
			// The rules dictionary is recreated here because the field initialiser does not run
			// when the serialization constructor is used, and the later loop in ValidateThis would
			// otherwise hit a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast optimisation the related order and collection are not written by
			// GetObjectData, so they are not read back here either; the two sides must stay in
			// step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EntityCollection<ENTPurchOrderEntity>));
                this._eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
                if (_eNTPurchOrder != null)
                {
                    // The framework normally hooks AfterSave when the related entity is set
                    // through sync setup; the deserialised reference is assigned directly, so the
                    // handler is attached by hand.
                    _eNTPurchOrder.AfterSave += OnEntityAfterSave;
                }

                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		#region Custom Methods

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EntPurchManualDeliveryDetailFieldIndex)fieldIndex)
			{
				// CoyId and EpoOrderNo together form the foreign key to the single related order,
				// so changing either one detaches that order.
				case EntPurchManualDeliveryDetailFieldIndex.CoyId:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Adds a new item to the entity collection referred with the propertyname specified. If no property with the name specified is found, this method will throw an exception.</summary>
		/// <param name="propertyName">Name of the property which holds the entity collection to add the entity to.</param>
		/// <param name="entity">Entity to add to the collection. The added entity will be set up through the normal property changed notification mechanism, directly, so in the end the relation will also contain the active entity.</param>
		/// <remarks>Can also be used in binding scenario's, therefore raises the event ListChanged on the added entity index.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations objects for the specified field which represents a foreign key field in an entity relation. Only returns objects for related fields of type EntityRelation.</summary>
		/// <param name="fieldName">fieldname for which to get the relation object for which this field is the exclusive foreign key field</param>
		/// <returns>IRelationCollection with the relations objects for the specified field, or an empty collection if not applicable</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPurchOrder":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingPmdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity declares no one-way relations, so the answer comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated with the data of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		///  Unsets the related entity property which name is specified and if it's a one-way relation, the related entity as well, which therefore assumes the entity is fetched 
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated with the data of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
				case "ENTPurchOrders":
					this.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this Entity. Dependent entities will be deleted if this entity is deleted, or the
		/// entities used are marked as depended on this entity, which means they can't be saved prior to this entity.</summary>
		/// <returns>A list of all entities this Entity depends on. If this list is empty, this entity has no depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent of this Entity. Dependent entities will be deleted if this entity is deleted. All entities returned
		/// by this method are directly related to this entity by means of a relation, which demands entities in the returned list to be deleted before this
		/// entity can be deleted. Database foreign keys don't have to match the relations set in the designer!
		/// </summary>
		/// <returns>A List with IEntity interfaces to entities which are depending on this Entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The single related order is reported as dependent, so it must be deleted before this
			// entity can be deleted.
			if(_eNTPurchOrder!=null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			return toReturn;
		}
		
		/// <summary>
		/// Gets a collection of all entity collections members which are embedded in this entity. This method tells the base framework which entity collections are held by this entity.
		/// </summary>
		/// <returns>Collection containing references to all embedded entity collections object</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTPurchOrders);
			return toReturn;
		}
		
		/// <summary>Populates the serialization info with the related entities of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

				// An empty collection is written as null, and nothing related is written for an
				// entity marked for deletion, so after deserialisation such an entity has no
				// related objects.
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
                info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a collection with all relations for all embedded references of this entity type. This method tells the base framework which relations are available for this entity.</summary>
		/// <returns>Collection containing references to all embedded entity collections object</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntPurchManualDeliveryDetailRelations().GetAllRelations();
		}

		#endregion
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ENTPurchOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The 1:n orders are found by their PmdId matching this entity's PmdId, a different
			// key from the CoyId and EpoOrderNo pair used for the single order below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.PmdId, null, ComparisonOperator.Equal, this.PmdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENTPurchOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Both predicates are added to the same expression and must both match to identify the
			// single order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>CreateEntityFactory factory method. Must be implemented by concrete entities. Will create the factory on first call. Is used to produce entity factories for this type of entity</summary>
		/// <returns>Factory to produce entity objects for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchManualDeliveryDetailEntityFactory));
		}
		
		/// <summary> Adds the member collections to queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_eNTPurchOrders);
				
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Gets from queue the member collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror the enqueue order in AddToMemberEntityCollectionsQueue,
			// base members first and then this collection.
			_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>) collectionsQueue.Dequeue();
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Determines whether there are populated member collections.</summary>
		/// <remarks> Only recursion if property is true.</remarks>
		/// <returns><c>true</c> if there are populated member collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it holds no entities.
			toReturn |= (_eNTPurchOrders != null);
				
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <remarks> Used by the TransactionalRefetch methods in CommonEntityBase</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per member collection; when the flag is false a
			// null placeholder is queued so positions stay aligned with
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))) : null);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets all related data objects, loaded for one level deep (so no recursive walk over all related entities of related entities). Only loaded entities are returned.</summary>
		/// <returns>Dictionary with per FieldIndex the referenced data objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			return toReturn;
		}
		
		/// <summary>
		/// InitClassMembers performs basic initialization. Should be called after any members are created as part of the constructor. Performs standard framework logic.
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The field dictionaries are created empty, one per mapped field, and are shared by
			// every instance of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdFao", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PmdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Private Methods

		/// <summary> Removes the sync logic for member _eNTPurchOrder</summary>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler(OnENTPurchOrderPropertyChanged), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchManualDeliveryDetailRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "EntPurchManualDeliveryDetails", resetFKFields, new int[] { (int)EntPurchManualDeliveryDetailFieldIndex.CoyId, (int)EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo } );
			_eNTPurchOrder = null;
		}
		
		/// <summary> setups the sync logic for member _eNTPurchOrder</summary>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so sync handlers are never attached
			// twice to one order.
			if(_eNTPurchOrder!=relatedEntity)
			{
				// The old order is detached first, with its foreign-key fields reset, before the
				// new one is attached and its key values synced in.
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler(OnENTPurchOrderPropertyChanged), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchManualDeliveryDetailRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] {  } );
			}
		}
				

		/// <summary> Handles property changed events of related entities for properties which are not directly mapped to fields (so no field related properties)</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Event arguments</param>
		private void OnENTPurchOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			};
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null fields creates a fresh field set; fields supplied by the caller are
			// used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		/// <summary>Returns a new instance of the relations object of this entity type.</summary>
		public static RelationClasses.EntPurchManualDeliveryDetailRelations Relations
		{
			// Each access builds a new relations object; callers that use it repeatedly should
			// keep a reference.
			get	{ return new RelationClasses.EntPurchManualDeliveryDetailRelations(); }
		}
		
		


		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary> Returns a prefetch path element which can be used for eager loading of the related ENTPurchOrder entity collection. Use this prefetch path if a filter has to be specified
		/// in the related entity collection to prefetch.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), Relations.ENTPurchOrderEntityUsingPmdId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchManualDeliveryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", RelationType.OneToMany); }
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading of the related ENTPurchOrder entity. Use this prefetch path if no filter has to be specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchManualDeliveryDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", RelationType.ManyToOne); }
		}


		/// <summary> CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EntPurchManualDeliveryDetailEntity.CustomProperties;}
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>The CustomProperties of this EntityType are shared across all instances of this entity type</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> FieldsCustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EntPurchManualDeliveryDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>The CntId property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."CntId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, true, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.CntId, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.CntId, value); }
		}

		/// <summary>The CoyId property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, true, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.CoyId, value); }
		}

		/// <summary>The EpoOrderNo property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."EpoOrderNo".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, true, false</remarks>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo, value); }
		}

		/// <summary>The PmdAddress property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdAddress".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, false, false</remarks>
		public virtual System.String PmdAddress
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdAddress, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdAddress, value); }
		}

		/// <summary>The PmdCreatedBy property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, false, false</remarks>
		public virtual System.String PmdCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedBy, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedBy, value); }
		}

		/// <summary>The PmdCreatedOn property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, false, false</remarks>
		public virtual System.DateTime PmdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedOn, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedOn, value); }
		}

		/// <summary>The PmdFao property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdFao".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, false, false</remarks>
		public virtual System.String PmdFao
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdFao, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdFao, value); }
		}

		/// <summary>The PmdId property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, true, false</remarks>
		public virtual System.String PmdId
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdId, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdId, value); }
		}

		/// <summary>The PmdIsDeleted property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, false, false</remarks>
		public virtual System.Nullable<System.Boolean> PmdIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdIsDeleted, false); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdIsDeleted, value); }
		}

		/// <summary>The PmdPostCode property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdPostCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, false, false</remarks>
		public virtual System.String PmdPostCode
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdPostCode, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdPostCode, value); }
		}

		/// <summary>The PmdTown property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdTown".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, false, false</remarks>
		public virtual System.String PmdTown
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdTown, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdTown, value); }
		}

		/// <summary>The PmdUpdatedBy property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, false, false</remarks>
		public virtual System.String PmdUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedBy, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedBy, value); }
		}

		/// <summary>The PmdUpdatedOn property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."PmdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, false, false</remarks>
		public virtual System.DateTime PmdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedOn, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EntPurchManualDeliveryDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchManualDeliveryDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NoNulls, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchManualDeliveryDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchManualDeliveryDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ENTPurchOrderEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.
		/// </summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity))]
		public virtual EntityCollection<ENTPurchOrderEntity> ENTPurchOrders { get { 
				return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("EntPurchManualDeliveryDetail", true, false, ref _eNTPurchOrders);
			} }


		/// <summary>Gets / sets related entity of type 'ENTPurchOrderEntity' under the ENTPurchOrder property.<br/><br/></summary>
		/// <remarks>These properties should not be used in general code, only for (re)construction purposes. Use the related collections to navigate to related
		/// entities and add/remove entities. This property returns the currently set instance, or null if none is set.</remarks>
		[Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get
			{
				return _eNTPurchOrder;
			}
			set
			{
				// While deserialising, the framework's navigator is bypassed and the order is
				// wired directly, so the reverse side is not touched a second time.
				if(base.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "EntPurchManualDeliveryDetails", "ENTPurchOrder", (IEntityCore)_eNTPurchOrder, true);
				}
			}
		}

		/// <summary>Returns the kind of inheritance hierarchy the type of this entity is involved in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity. If so, this entity is read-only.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the associate entity type of this entity, which is used to produce the right fields object and relations object for code-reuse.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchManualDeliveryDetailEntity; }
		}

		/// <summary>
		/// Called when initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code

		/// <inheritdoc />
		public event System.EventHandler ValidationChanged;
		private bool _isValid;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of value, so repeated validations with the
				// same outcome raise ValidationChanged once.
				if (_isValid == value)
					return;

				_isValid = value;
				
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates the entity with rule in <see cref="_validationRules"/>.
		/// </summary>
		/// <returns>returns <see langword="true"/> if succeeds, otherwise <see langword="false"/>.</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are collected in one pass.
			// A rule reports failure by returning a non-empty string; null or empty means the
			// field passed.
			foreach (var item in _validationRules)
			{
				var result = item.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// A passing rule does not clear an earlier error on its field, so an error set
					// before this call is still counted in the check below.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is decided from the whole error map, not only from the rules run here, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the audit fields automatically.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save, so a locator
			// must be configured before any save of this entity or this call fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit stamping matches by field-name suffix, so any field whose name ends with
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, here PmdCreatedBy,
			// PmdCreatedOn, PmdUpdatedBy and PmdUpdatedOn. Renaming a field so it no longer ends
			// with one of these suffixes stops it being stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so later saves keep the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the CreatedBy field keeps whatever
						// value it already had; the CreatedOn stamp below is still applied.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; CreatedOn and UpdatedOn on a
						// new entity are read from two separate calls and can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Set UpdatedBy and UpdatedOn for all modes
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <inheritdoc />
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set the audit fields while saving unless auto auditing is bypassed
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis runs after SetAuditFields, so rules that check audit fields see the
			// freshly stamped values rather than the ones the caller set.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						builder.AppendLine().Append(kvp.Value);
					}
				}
#pragma warning disable S112 // General or reserved exceptions should never be thrown
				// Validation failure aborts the save here, after audit fields were already
				// stamped, so a failed save still leaves the entity with updated
				// UpdatedBy/UpdatedOn values in memory. The message lists one line per field error
				// collected in DataErrorInfoErrorsPerField.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{builder}", this);
#pragma warning restore S112 // General or reserved exceptions should never be thrown
			}
				

			// Key generation runs only for new entities whose single primary key field is a string
			// and still null. A composite key, a non-string key, or any key already set (even an
			// empty string) is left untouched.
			if (IsNew)
			{
				// PrimaryKeyFields holds the fields the framework treats as the key; if that set
				// has more than one field, nothing here assigns a value.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator is asked whether this entity uses the standard
                            // identifier form; when it says no, a null key stays null and the save
                            // proceeds with it.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id;
                            }
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this sets the error directly, and the next validation counts it
			// because it checks the whole error map.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


        #region Included Code
        /// <inheritdoc />
        public static class MemberNames
        {
            /// <inheritdoc />
            public static readonly string ENTPurchOrder = "ENTPurchOrder";

            /// <inheritdoc />
            public static readonly string ENTPurchOrders = "ENTPurchOrders";
        }
        #endregion

    }
}
