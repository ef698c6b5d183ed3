using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'OrderFlightDetail'.<br/><br/></summary>
	[Serializable]
	public class OrderFlightDetailEntity : CommonEntityBase
    {
		/// <summary>
		/// Cached parent reference. It is kept in step with OtdId through the SetupSync and
		/// DesetupSync methods.
		/// </summary>
		private OrderFreightDetailEntity _orderFreightDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		public bool IsValid { get; set; }
		public bool IsProcessing { get; set; }

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static OrderFlightDetailEntity()
		{
			// Runs once per type, before the first instance is created. All instances share the
			// same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OrderFlightDetailEntity():base("OrderFlightDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderFlightDetailEntity(IEntityFields2 fields):base("OrderFlightDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderFlightDetailEntity</param>
		public OrderFlightDetailEntity(IValidator validator):base("OrderFlightDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="ofdId">PK value for OrderFlightDetail which data should be fetched into this OrderFlightDetail object</param>
		public OrderFlightDetailEntity(System.String ofdId):base("OrderFlightDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched until an adapter is used with this
			// entity.
			this.OfdId = ofdId;
		}

		/// <summary>CTor</summary>
		/// <param name="ofdId">PK value for OrderFlightDetail which data should be fetched into this OrderFlightDetail object</param>
		/// <param name="validator">The custom validator object for this OrderFlightDetailEntity</param>
		public OrderFlightDetailEntity(System.String ofdId, IValidator validator):base("OrderFlightDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.OfdId = ofdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderFlightDetailEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// OnInitialized is not called on this path, so the rules are created here.
			this._validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This read must match GetObjectData, which writes "_orderFreightDetail" only when
				// the serialization optimization is not Fast. If the conditions differ, GetValue
				// looks for a value that was never written.
				_orderFreightDetail = (OrderFreightDetailEntity)info.GetValue("_orderFreightDetail", typeof(OrderFreightDetailEntity));
				if(_orderFreightDetail!=null)
				{
					// Reattaches this entity's AfterSave handler to the restored parent order
					// freight detail, so saves of the parent still reach this entity after
					// deserialization.
					_orderFreightDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to the OtdId foreign key means the cached parent may no longer match, so it
			// is detached. Its FK fields are not reset here because the new FK value is what
			// caused the call.
			switch((OrderFlightDetailFieldIndex)fieldIndex)
			{
				case OrderFlightDetailFieldIndex.OtdId:
					DesetupSyncOrderFreightDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
        {
			// One empty per-field dictionary is created for every mapped field. A field missing
			// from this list has no entry in FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdDateArv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdDateDep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdFlightNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdFromCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdToCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Entity.* one-way fetch methods

		/// <summary>Updates the control-class-which-represents-this-entity-relation housekeeping fields of the related entity passed so it knows the current edit state for allowing discretionairy sync through references.</summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="entity">The entity object which represents the PK side of this entity, as defined in the mapping for 'propertyName'.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OrderFreightDetail":
					this.OrderFreightDetail = (OrderFreightDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which use this entity as an FK.</summary>
		/// <param name="fieldName">The name of the foreign key field</param>
		/// <remarks>While this method can be called directly, use GetRelatedData() instead.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name yields an empty collection rather than an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderFreightDetail":
					toReturn.Add(Relations.OrderFreightDetailEntityUsingOtdId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the one to one related entities of this entity, which FK field sits on another entity (so 1:1 or 1:m where we are on the 1 side) are dirty. Only useful for SelfServicing</summary>
		/// <param name="propertyName">The name of the property for which the dirty state of its related entities are to be checked. If null, it checks all properties.</param>
		/// <returns>true if dirty, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyRelations=0;
			switch(propertyName)
			{
				case null:
					// No member relations are counted, so the result always comes from the base
					// class.
					return (numberOfDirtyRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the mapping is set up on this entity's entity field, it will set the related entity's property of the property name specified. Used by prefetch path logic.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderFreightDetail":
					SetupSyncOrderFreightDetail(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the mapping is set up on this entity's entity field, it will set the related entity's property of the property name specified. Used by prefetch path logic.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderFreightDetail":
					// Prefetch unsetting only drops the reference and leaves OtdId as it is. The
					// related entity is not signalled.
					DesetupSyncOrderFreightDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a dependency on the entity passed in, for instance, because its FK is mapped onto a PK field of the entity passed in. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Determines whether the entity passed in has a dependency on this entity, for instance, because the entity passed in its FK is mapped onto this entity's PK field. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent order freight detail, when set, is the only entity reported here. This
			// entity's OtdId points at its key.
			if(_orderFreightDetail!=null)
			{
				toReturn.Add(_orderFreightDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (not the ones generated in the factory).</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization process for members</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion writes a null parent reference, so the copy that
				// is read back has no OrderFreightDetail attached.
				info.AddValue("_orderFreightDetail", (!this.MarkedForDeletion?_orderFreightDetail:null));
			}
			base.GetObjectData(info, context);
		}

		#endregion
		
		#region GetRelatedData code

		/// <summary>Gets all relations of this entityType with other entity types. Used by DataAccessAdapter.PersistenceRefresh code</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderFlightDetailRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'OrderFreightDetailEntity' which is related to this entity.</summary>
		/// <returns>A fresh IPredicateBucket based on the passed in path element, with all filters properly filled out which define the relation between this entity and OrderFreightDetailEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFreightDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters to the OrderFreightDetail row whose OtdId equals this entity's OtdId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)OrderFreightDetailFields.OtdId, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, OtdId));
			return bucket;
		}

		/// <summary>Gets the custom properties hashtable per field.<br/><br/>Be aware that this method returns an object which isn't protected against concurrent access. It's the caller's responsibility to make sure it doesn't modify the collections returned which are tied to the current entity instance and go concurrent.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable of this entity instance.<br/><br/>Be aware that this method returns an object which isn't protected against concurrent access. It's the caller's responsibility to make sure it doesn't modify the collections returned which are tied to the current entity instance and go concurrent.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Creates a new related data entity factory for a field which uses this entity as a related entity (2-way or m:1)</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so every call returns the same factory for
			// this type.
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.OrderFlightDetailEntityFactory));
		}
		
		/// <summary>Populates the queue with collections/entity references which are populated by SelfServicing so we can track which ones are populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if one of the member entity collections has items (so is populated) or not.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no member collections, so the answer always comes from the base
			// class.
			return (false || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the list of populated members.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">To required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when the parent is null, so callers should expect a null
			// value under "OrderFreightDetail".
			toReturn.Add("OrderFreightDetail", _orderFreightDetail);
			return toReturn;
		}
		#endregion

		#region Custom Property Hashtables Setup


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		#endregion 
		
		#region Custom Desync Setup method 

		/// <summary> Desynchronizes the sync'ed related entity OrderFreightDetail by setting the object to null and optionally un-syncing the corresponding FK fields</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset FK fields].</param>
		private void DesetupSyncOrderFreightDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderFreightDetail, new PropertyChangedEventHandler( OnOrderFreightDetailPropertyChanged ), "OrderFreightDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFlightDetailRelations.OrderFreightDetailEntityUsingOtdIdStatic, true, signalRelatedEntity, "OrderFlightDetails", resetFKFields, new int[] { (int)OrderFlightDetailFieldIndex.OtdId } );
			// Cleared only after PerformDesetupSyncRelatedEntity, which still needs the old
			// reference to unsubscribe and signal it.
			_orderFreightDetail = null;
		}

		/// <summary>setups the sync logic for member _orderFreightDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType OrderFreightDetail</param>
		private void SetupSyncOrderFreightDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the existing sync and its
			// PropertyChanged subscription are not torn down and rebuilt.
			if(_orderFreightDetail==relatedEntity)
			{
				return;
			}
			// The old parent is detached first, with its FK fields reset. Otherwise the old parent
			// would keep this entity's handler and the old key.
			DesetupSyncOrderFreightDetail(true, true);
			_orderFreightDetail = (OrderFreightDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _orderFreightDetail, new PropertyChangedEventHandler( OnOrderFreightDetailPropertyChanged ), "OrderFreightDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFlightDetailRelations.OrderFreightDetailEntityUsingOtdIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on  related entity OrderFreightDetail</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnOrderFreightDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

    	/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderFlightDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives the entity a fresh empty field set, as for a new
			// record.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object which is related to this entity through a relation of type 'm:1'<br/><br/></summary>
		public static OrderFlightDetailRelations Relations { get { return new OrderFlightDetailRelations(); } }

		/// <summary>The custom properties for this entity type.<br/><br/>Be aware that this method returns an object which isn't protected against concurrent access. It's the caller's responsibility to make sure it doesn't modify the collections returned which are tied to the current entity instance and go concurrent.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Represents the navigator which is mapped onto the association 'OrderFlightDetail.OrderFreightDetail - OrderFreightDetail.OrderFlightDetails (m:1)'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathOrderFreightDetail
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "OrderFreightDetail".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.OrderFreightDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("OrderFreightDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFlightDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, 0, null, null, null, null, "OrderFreightDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The CustomProperties of this entity type instance.<br/><br/>Be aware that this method returns an object which isn't protected against concurrent access. It's the caller's responsibility to make sure it doesn't modify the collections returned which are tied to the current entity instance and go concurrent.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>
		/// Gets or sets the of DateTime type
		/// </summary>
		public virtual System.DateTime OfdDateArv
		{
			get { return (System.DateTime)GetValue((int)OrderFlightDetailFieldIndex.OfdDateArv, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdDateArv, value); }
		}

		/// <summary>
		/// Gets or sets the of DateTime type
		/// </summary>
		public virtual System.DateTime OfdDateDep
		{
			get { return (System.DateTime)GetValue((int)OrderFlightDetailFieldIndex.OfdDateDep, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdDateDep, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdFlightNo
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdFlightNo, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdFlightNo, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdFrom
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdFrom, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdFrom, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdFromCode
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdFromCode, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdFromCode, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdId
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdId, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdId, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdTo
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdTo, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdTo, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdToCode
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdToCode, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdToCode, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OfdUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OfdUpdatedBy, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdUpdatedBy, value); }
		}

		/// <summary>
		/// Gets or sets the of DateTime type
		/// </summary>
		public virtual System.DateTime OfdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderFlightDetailFieldIndex.OfdUpdatedOn, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OfdUpdatedOn, value); }
		}

		/// <summary>
		/// Gets or sets the of String type
		/// </summary>
		public virtual System.String OtdId
		{
			get { return (System.String)GetValue((int)OrderFlightDetailFieldIndex.OtdId, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.OtdId, value); }
		}

		/// <summary>
		/// Gets or sets the of Guid type
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderFlightDetailFieldIndex.Rowguid, true);}
			set	{ SetValue((int)OrderFlightDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves the related entity of type 'OrderFreightDetailEntity', using a relation of type 'm:1'<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderFreightDetailEntity OrderFreightDetail
		{
			get { return _orderFreightDetail; }
			// During deserialization the navigator logic is skipped and the reference is wired
			// directly, because the related side is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncOrderFreightDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "OrderFlightDetails", "OrderFreightDetail", _orderFreightDetail, true);
			}
			}
		}

		/// <summary> Will return LLBLGenProIsInHierarchyOfTypeX with the X substituted by the CLR type, e.g. LLBLGenProIsInHierarchyOfTypeInt32. Only useful for hierarchical types.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; } 
		}

		/// <summary> Will return LLBLGenProIsSubType as a property to avoid a virtual call from the ctor.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; } 
		}

		/// <summary>Will return the EntityType enum value for this entity, as an integer. Is used by DataAccessAdapter to be able to discriminate an Entity instance even when a different Type is provided.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFlightDetailEntity; } 
		}

        #region Validations     
        /// <summary>
        /// Dictionary of items that needs validation
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
        /// <summary>
        /// Create validation rules
        /// </summary>
        private void CreateValidationRules()
        {
            _validationRules[OrderFlightDetailFieldIndex.OfdFlightNo.ToString()] = () =>
            {
                var validationMessage = string.Empty;
                
                if (string.IsNullOrWhiteSpace(OfdFlightNo))
                {
                    validationMessage = "Flight number cannot be blank";
                }

                return validationMessage;
            };

            _validationRules[OrderFlightDetailFieldIndex.OfdFrom.ToString()] = () =>
            {
                var validationMessage = string.Empty;

                if (string.IsNullOrWhiteSpace(OfdFrom))
                {
                    validationMessage = "Departure airport name cannot be blank";
                }

                return validationMessage;
            };

            _validationRules[OrderFlightDetailFieldIndex.OfdDateDep.ToString()] = () =>
            {
                var validationMessage = string.Empty;

                if (OfdDateDep == default(DateTime))
                {
                    validationMessage = "Departure date should not be blank";
                }

                return validationMessage;
            };
            
		    _validationRules[OrderFlightDetailFieldIndex.OfdTo.ToString()] = () =>
		    {
		        var validationMessage = string.Empty;

		        if (string.IsNullOrWhiteSpace(OfdTo))
		        {
		            validationMessage = "Destination airport name cannot be blank";
		        }

		        return validationMessage;
		    };

		    _validationRules[OrderFlightDetailFieldIndex.OfdDateArv.ToString()] = () =>
		    {
		        var validationMessage = string.Empty;

		        if (OfdDateArv == default(DateTime))
		        {
		            validationMessage = "Arrival date should not be blank";
		        }

		        return validationMessage;
		    };
		}

		/// <summary>
		/// Creates any additional classes for custom code.
		/// </summary>
		protected override void OnInitialized()
		{
		    base.OnInitialized();
		    // Rules are created after the base initialization. They read the properties only when
		    // ValidateThis runs, so they always check the values present at that moment.
		    this.CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		private bool _isValid = false;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so assigning the
				// same value twice is silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule key is an OrderFlightDetailFieldIndex name such as "OfdFlightNo", which is
			// the same as the property name. This lets the error and the PropertyChanged
			// notification land on the matching property.
			foreach (var areValidItems in _validationRules)
			{
				var validationResult = areValidItems.Value();

				// An empty string means the rule passed. Only non-empty messages are recorded as
				// field errors.
				if (!string.IsNullOrEmpty(validationResult))
				{
					//should flag invalid fields as needed
					SetEntityFieldError(areValidItems.Key, validationResult, false);
					OnPropertyChanged(areValidItems.Key);
				}
				else
				{
					SetEntityFieldError(areValidItems.Key, string.Empty, false);
					OnPropertyChanged(areValidItems.Key);
				}

			}

			// Determine whether there are any validation errors on the entity 
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		    // The result counts every error held in DataErrorInfoErrorsPerField, not only the ones
		    // added by this pass.
		    return IsValidEntity;
		}

        #endregion

        #region Audit fields
        
        private void SetAuditFields()
		{
			// Resolved through the service locator on every save. An IContextUserService
			// registration must exist, or the save fails here.
			var contexUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix. Of this entity's fields, only OfdUpdatedBy
				// and OfdUpdatedOn match, so the Created branches find nothing here.
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// A null UserId leaves the field's current value unchanged instead of clearing
					// it.
					if (contexUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contexUserService.GetCurrentUser().UserId;
				}

				if (IsNew && field.EndsWith("CreatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contexUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contexUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					// Uses local server time, not UTC.
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By pass any auto audit fields that are set to true
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Audit fields are stamped before validation runs. That way the stamped values are
			// already in place when the rules and the key generator look at the entity.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller keeps whatever OfdUpdatedBy and
			// OfdUpdatedOn values are already set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//do all validation
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}

				// A failed save throws with one error per line, for example a message ending in a
				// new line followed by "Flight number cannot be blank". Nothing is written to the
				// database.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessages.ToString()), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has a single
			// string primary key, that key is still null, and the generator accepts the entity. An
			// OfdId set by the caller, for instance through the string constructor, is kept.
			if (this.IsNew)
			{

				//intervene to create a primary key if the primary key field is a string
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(String))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						//it is a string key so use the helper assign. In addition, check 
						//to see if this is an EvraTo StandardIdentifier field, and only then assign new value using evraTo standard
						var keygenHelper = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// Entities the generator does not accept keep a null key, and the save
						// goes on without one.
						if(keygenHelper.IsEvraToStandardIdentifier(this))
						{
							string newID = keygenHelper.GeneratePrimaryKey(this);

							this.PrimaryKeyFields[0].CurrentValue = newID;
						}
					}
				}
			}

		}

		#endregion

		/// <summary>
		/// Lets code outside the entity attach an error to a named field and refresh bindings on
		/// it. It works the same way as a failing rule in ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Represents the enum with the property members of this entity.<br/><br/></summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderFreightDetail</summary>
			public static readonly string OrderFreightDetail = "OrderFreightDetail";

		}
		#region Included code

		#endregion
	}

}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
// __LLBLGENPRO_USER_CODE_REGION_END
