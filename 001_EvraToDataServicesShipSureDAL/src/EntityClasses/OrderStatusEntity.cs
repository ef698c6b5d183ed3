using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Lookup entity for a purchase order status. It owns a one-to-many collection of supplier
	/// orders, linked through SupplierOrder.RspStatus.
	/// </summary>
	[Serializable]
	public class OrderStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> _supplierOrder;
		/// <summary>
		/// These dictionaries are static and filled once by the type constructor, so every instance
		/// shares them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        public bool IsDisplayInFront { get; set; }

        public int SortOrder { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Builds the custom-property tables before any instance exists, so CustomPropertiesOfType
        /// never returns null.
        /// </summary>
        static OrderStatusEntity()
		{
			SetupCustomPropertyHashtables();
        }

		/// <summary>CTor</summary>
		public OrderStatusEntity() : base("OrderStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderStatusEntity(IEntityFields2 fields) : base("OrderStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderStatusEntity</param>
		public OrderStatusEntity(IValidator validator) : base("OrderStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collection is not stored as a named value, and the
			// base deserialization handles it. This constructor must stay in step with
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The name "_supplierOrder" must match the key written in GetObjectData, or
				// deserialization throws.
				_supplierOrder = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrder", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The string keys "SupplierOrder" used here must match the names used in
				// GetRelationsForField, GetRelatedData and MemberNames.
				case "SupplierOrder":
					this.SupplierOrder.Add((SupplierOrderEntity)entity);
					break;
				default:
					// Any property name not handled here is passed to the partial hook, so custom
					// relations can be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return OrderStatusEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns an empty collection for any field other than SupplierOrder, never null.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "SupplierOrder":
					// PrefetchPathSupplierOrder takes element [0] of this collection, so this
					// relation must stay first.
					relations.Add(OrderStatusEntity.Relations.SupplierOrderEntityUsingRspStatus);
					break;
			}
			return relations;
		}
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// The count is always zero, so this case never returns true and every name falls
				// through to the base check.
				default: if(numberOfOneWayRelations > 0) return true; break;
			
			}
			return base.CheckOneWayRelations(propertyName);
		}
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierOrder":
					this.SupplierOrder.Add((SupplierOrderEntity)relatedEntity);
					break;
			}
		}
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierOrder":
					// The flag is passed on so the supplier order's side of the link is cleared as
					// well when requested.
					base.PerformRelatedEntityRemoval(this.SupplierOrder, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		/// <summary>
		/// Both lists are empty because this entity has no many-to-one or one-to-one relations that
		/// a save would have to order around.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading SupplierOrder here creates the collection if it does not exist yet, so the
			// list never contains null.
			toReturn.Add(this.SupplierOrder);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection, or instead of any collection when
				// the entity is marked for deletion, so those cases do not carry related rows.
				info.AddValue("_supplierOrder", ((_supplierOrder != null) && (_supplierOrder.Count > 0) && !this.MarkedForDeletion) ? _supplierOrder : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with the other entities.</summary>
		/// <returns>IEntityRelation objects in a list</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderStatusRelations().GetAllRelations();
		}
		/// <summary>Gets the IRelationPredicateBucket object which holds the information for the relation of this entity with the SupplierOrder entities. This relation is a one-to-many relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches supplier orders whose RspStatus equals this status's PsoId. The null
			// argument stands for an unaliased field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.RspStatus, null, ComparisonOperator.Equal, this.PsoId));

			return bucket;
		}
		/// <summary>Creates a new IEntityFactory instance which is capable of producing instances of entities of this type</summary>
		/// <returns>An IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusEntityFactory));
		}

        /// <summary> Adds the member entities collections to the collectionsQueue, for deep saving. Override in derived class to add new collections</summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The raw field is queued, not the property, so a collection that was never created
            // goes in as null. GetFromMemberEntityCollectionsQueue must dequeue in this same
            // order.
            collectionsQueue.Enqueue(this._supplierOrder);
        }

        /// <summary> Gets the lists of member entity collections from the collection queue, for deep saving. Override in derived class to get new collections. Base method must always be called.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Dequeues in the same order that AddToMemberEntityCollectionsQueue enqueued, after
            // the base class has taken its own entries.
            this._supplierOrder = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>)collectionsQueue.Dequeue();
        }

        /// <summary> Determines whether this entity has dirty collections. Override in derived classes if the derived entity has member collections</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // Counts as populated as soon as the collection exists, even if it is empty.
            toReturn |= (this._supplierOrder != null);
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary> Creates entity collections for the collections queue. Used within dependency injection.</summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Takes one flag from requiredQueue for this collection. A false flag queues null, so
            // the collection is created lazily later.
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))) : null));
        }

        /// <summary>Returns a collection of values, representing the media-data for this entity class. This collection is modified directly, so don't cache this collection.</summary>
        protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();			
			// May add a null value when the collection has never been accessed.
			toReturn.Add("SupplierOrder", this._supplierOrder);
			return toReturn;
		}
		#region Class Member Methods
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// This runs twice for every constructor call: once from InitClassEmpty and again from
			// the OnInitialized override. Anything added here must tolerate being run twice.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the typed views and typed view field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so a lookup by field name finds an entry
			// instead of failing.
			_fieldsCustomProperties.Add("PsoApplicableForOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoApplicableForOrderLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoBitmask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers runs, because the dependency injection
			// step and the OnInitialized override both expect the fields to exist.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion  
		

		#region Class Property Declarations
		/// <summary>Gets the RelationFactory for this entity</summary>
		public static OrderStatusRelations Relations { get {return new OrderStatusRelations();}	}

	    /// <summary>Gets the hashtable of custom properties (hashtable with string as key and string as value) for this entity</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;}}

		/// <summary>Gets the prefetch path to prefetch the related entities with a filter as specified in the Filter Bucket</summary>
        public static IPrefetchPathElement2 PrefetchPathSupplierOrder { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Returns the hashtable with the custom properties for this Entity. It unifies the entity type CustomProperties with the CustomProperties of the fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return OrderStatusEntity.CustomProperties;}}

		/// <summary>Gets the field custom properties for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;}}

		/// <summary>Returns the hashtable with the field custom properties for this Entity. It unifies the entity type CustomPropertes with the CustomProperties of the fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderStatusEntity.FieldsCustomProperties;}}

		/// <summary>The PsoApplicableForOrder property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_APPLICABLE_FOR_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> PsoApplicableForOrder
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderStatusFieldIndex.PsoApplicableForOrder, false); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoApplicableForOrder, value);}
		}
		/// <summary>The PsoApplicableForOrderLines property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_APPLICABLE_FOR_ORDERLINES".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> PsoApplicableForOrderLines
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderStatusFieldIndex.PsoApplicableForOrderLines, false); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoApplicableForOrderLines, value);}
		}
		/// <summary>The PsoBitmask property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_BITMASK".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Int32> PsoBitmask
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderStatusFieldIndex.PsoBitmask, false); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoBitmask, value);}
		}
		/// <summary>The PsoId property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus PsoId
		{
			// PsoId is the primary key and is stored as an int column, exposed here as the
			// PurchaseOrderStatus enum.
			get { return (EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus)GetValue((int)OrderStatusFieldIndex.PsoId, true); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoId, value);}
		}
		/// <summary>The PsoName property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String PsoName
		{
			get { return (System.String)GetValue((int)OrderStatusFieldIndex.PsoName, true); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoName, value);}
		}
		/// <summary>The PsoUpdatedBy property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String PsoUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderStatusFieldIndex.PsoUpdatedBy, true); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoUpdatedBy, value);}
		}
		/// <summary>The PsoUpdatedOn property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."PSO_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime PsoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderStatusFieldIndex.PsoUpdatedOn, true); }
			set	{ SetValue((int)OrderStatusFieldIndex.PsoUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity OrderStatus<br/><br/></summary>
		/// <remarks> Mapped on  table field: "OrderStatus"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderStatusFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'SupplierOrderEntity' which has to be libary managed (one-to-many related: ORDER_STATUS->SUPPLIER_ORDER) 
		/// If the library should manage this relation (libraryManaged is set to true), then upon change of this collection the Entity will be marked as dirty in the TrackRelatedEntitiesInDirectionOfTargetEntity state.<br/><br/>
		/// If the library doesn't maintain the relation, the collection is still available so lazy loading can apply, and contains all related entities that are found in the data source.</summary>
		[TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> SupplierOrder { get { return GetOrCreateEntityCollection<SupplierOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory>("OrderStatu", true, false, ref _supplierOrder); } }


		/// <summary>Gets the type of the hierarchy this entity is in. If the entity is in an inheritance hierarchy which uses hierarchy type 'Target Type Field', an instance of this enum is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype or not. If the entity is in an inheritance hierarchy, it will return true, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the value of the entity type enum value for this entity. It returns a value of type int, which should be cast to the enum type of the used enum. This enum is defined in the code gen's output within the ..HelperClasses namespace.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderStatusEntity; } }

        #endregion

        /// <summary>
        /// This override calls InitClassMembers a second time, after the call already made inside
        /// InitClassEmpty.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            InitClassMembers();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes, not on every
                // assignment.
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
        /// Runs every registered rule and records each non-empty message as a field error. The
        /// entity counts as valid only when no field errors remain, including errors set earlier by
        /// other callers.
        /// </summary>
        public bool ValidateThis()
        {
            // The rule dictionary starts empty and nothing shown adds to it, so the result depends
            // only on errors that already exist.
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                if (String.IsNullOrEmpty(result) == false)
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // A null error dictionary is treated as having no errors.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        

        /// <summary>
        /// PsoId is set after the default constructor has fully initialized the fields.
        /// </summary>
        public OrderStatusEntity(PurchaseOrderStatus psoId)
            : this()
        {
            PsoId = psoId;
        }

        public OrderStatusEntity(PurchaseOrderStatus psoId, IValidator validator)
            : this(validator)
        {
            PsoId = psoId;
        }
        /// <summary>
        /// Stamps the current user and local time into every field whose name ends in CreatedBy or
        /// CreatedOn (new rows only) and UpdatedBy or UpdatedOn (all rows). It matches by name
        /// suffix, so any field that happens to share one of these suffixes is overwritten too.
        /// </summary>
        private void SetAuditFields()
        {


            IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            List<string> fieldNames = this.Fields.GetFieldNames();
            foreach (string fieldName in fieldNames)
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value unchanged, so for a new row the
                        // audit column keeps whatever it held.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Same save sequence as the purchase order entity, but no custom key is forced first. The
        /// key is generated only when it is a single string field that is still null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (ByPassAutoAuditing == false)
                SetAuditFields();
            
            // Audit stamps are applied before validation, so required audit fields are already
            // filled when the rules run.
            if (ValidateThis() == false)
            {
                StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }            
            
            if (this.IsNew)
            {
                // PsoId is an int-backed enum, so this branch never assigns a key for this entity.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator _primaryKeyGenerationService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (_primaryKeyGenerationService.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = _primaryKeyGenerationService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the passed error to the Field.
        /// </summary>
        /// <param name="fieldname">Name of DataField.</param>
        /// <param name="result">Error Message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		/// <summary>Member names class, which is link-able, and can be localized</summary>
		public static class MemberNames
		{
			/// <summary>Member name SupplierOrder</summary>
		    public static readonly string SupplierOrder = "SupplierOrder";
		}
	}
}
