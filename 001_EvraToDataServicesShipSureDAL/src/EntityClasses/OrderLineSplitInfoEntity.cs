using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;


using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderLineSplitInfo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class OrderLineSplitInfoEntity : CommonEntityBase
	{
		private OrderLineEntity _orderLine;

		/// <summary>
		/// Sets basic info of the entity.
		/// </summary>
		/// <param name="toOrderNo">The new order number</param>
		/// <param name="fromOrderNo">The old order number</param>
		/// <param name="userId">The User Id</param>
		public void SetInfoProperties(string toOrderNo, string fromOrderNo, string userId)
		{
			this.CoyId = this.OrderLine.CoyId;
			this.OrdOrderNo = this.OrderLine.OrdOrderNo;
			this.RodId = this.OrderLine.RodId;
			this.Toorderno = toOrderNo;
			this.Fromorderno = fromOrderNo;
			this.LastUpdatedOn = DateTime.Now;
			this.LastUpdatedBy = userId;
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static OrderLineSplitInfoEntity()
		{
			SetupCustomPropertyHashtables();
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public OrderLineSplitInfoEntity() : base("OrderLineSplitInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to use for the fields in this entity. Useful for framework integration, e.g. DataBinding. Can be an empty reference.</param>
		public OrderLineSplitInfoEntity(IEntityFields2 fields) : base("OrderLineSplitInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderLineSplitInfoEntity</param>
		public OrderLineSplitInfoEntity(IValidator validator) : base("OrderLineSplitInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		
		/// <param name="coyId">PK value for OrderLineSplitInfo which data should be fetched into this OrderLineSplitInfo object</param>
		/// <param name="ordOrderNo">PK value for OrderLineSplitInfo which data should be fetched into this OrderLineSplitInfo object</param>
		public OrderLineSplitInfoEntity(System.String coyId, System.String ordOrderNo) : base("OrderLineSplitInfoEntity")
		{
			InitClassEmpty(null, null);
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;

		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="coyId">PK value for OrderLineSplitInfo which data should be fetched into this OrderLineSplitInfo object</param>
		/// <param name="ordOrderNo">PK value for OrderLineSplitInfo which data should be fetched into this OrderLineSplitInfo object</param>
		/// <param name="validator">The custom validator object for this OrderLineSplitInfoEntity</param>
		public OrderLineSplitInfoEntity(System.String coyId, System.String ordOrderNo, IValidator validator) : base("OrderLineSplitInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;
		}
	
		/// <summary> Private constructor, for methods that require creation of an empty but otherwise deserialized entity. Probably only used by OR Mapper logic.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderLineSplitInfoEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
			{
								this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderLine = (OrderLineEntity)info.GetValue("_orderLine", typeof(OrderLineEntity));
				if(_orderLine!=null)
				{
					_orderLine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((OrderLineSplitInfoFieldIndex)fieldIndex)
			{
				case OrderLineSplitInfoFieldIndex.RodId:
					DesetupSyncOrderLine(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
						/// <summary>Method which will set a related entity (many-to-one or 1:1) into a property of this entity.</summary>
		/// <param name="propertyName">Property in this entity to put entity into</param>
		/// <param name="entity">Entity to set as the entity to related</param>
		/// <remarks>Used by the DataAccessAdapter to inflate relations while materializing Entities</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OrderLine":
					this.OrderLine = (OrderLineEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();	
			switch(fieldName)
			{
				case "OrderLine":
					toReturn.Add(Relations.OrderLineEntityUsingRodId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(String propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Gets/sets related entity of type 'OrderLineEntity' and field 'OrderLine'. <br/><br/></summary>
		/// <param name="relatedEntity">Entity to set as related entity for fieldName</param>
		/// <param name="fieldName">Name of the field in this class which represents the related entity to get</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderLine":
					SetupSyncOrderLine(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of type 'OrderLineEntity' through the property 'OrderLine'. <br/><br/></summary>
		/// <param name="relatedEntity">Entity to unset as related entity for fieldName</param>
		/// <param name="fieldName">Name of the field in this class which represents the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which determines if the unset operation should be signalled on a many-to-one relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderLine":
					DesetupSyncOrderLine(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this type has a relation to which depend on this entity.</summary>
		/// <returns>List with IEntity2 instances, containing all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with IEntity2 instances, containing all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			if(_orderLine!=null)
			{
				toReturn.Add(_orderLine);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this type has relations to.</summary>
		/// <returns>IEnumerable with IEntityCollection2 instances, containing all 1:n and m:n related entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_orderLine", (!this.MarkedForDeletion?_orderLine:null));
			}
			base.GetObjectData(info, context);
		}
#if !CF
		/// <summary>Creates a new predicate expression which filters on the unique constraint on RodId.</summary>
		/// <returns>Predicate expression matching the current RodId value</returns>
		public IPredicateExpression ConstructFilterForUCRodId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(OrderLineSplitInfoFields.RodId == this.Fields.GetCurrentValue((int)OrderLineSplitInfoFieldIndex.RodId));
			return filter;
		}
#endif

		/// <summary>
		/// Gets all relations of this entity, as a list of EntityRelation objects.
		/// </summary>
		/// <returns>a list of EntityRelation objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new OrderLineSplitInfoRelations().GetAllRelations();
		}


		/// <summary>
		/// Special method of LLBLGen Pro: creates a RelationPredicateBucket object with the filter expression in it to use for a filter on the target entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.RodId, null, ComparisonOperator.Equal, RodId));

			return bucket;
		}

		/// <summary>
		/// Creates the entity factory for this entity type.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderLineSplitInfoEntityFactory));
		}

		/// <summary>Adds the member entity collections with subtypes/recursive entity definitions to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections with subtypes/recursive entity definitions from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue for member entity collections with a recursive nature, which are 
		/// the entity collections for subtypes and the class hierarchy next to the entity collections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data. Only in use bij the DataRepository paging-methods</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> dictionaryToReturn = new Dictionary<string, object>();
			dictionaryToReturn.Add("OrderLine", _orderLine);
			return dictionaryToReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Validation Rules
		/// <summary> Validation rules, keyed by field name, which are evaluated before the entity is saved.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Fromamosdkey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Fromorderno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Toamosdkey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Toorderno", fieldHashtable);
		}
		#endregion
		
		#region Entity Sync Logic (GET)
		
		/// <summary>Will desync the passed in entity from this entity, in the role of OrderLine. Used for entity synchronization</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method that will signal this entity to remove the relation at the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderLine(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderLine, new PropertyChangedEventHandler( OnOrderLinePropertyChanged ), "OrderLine", StaticOrderLineSplitInfoRelations.OrderLineEntityUsingRodIdStatic, true, signalRelatedEntity, "OrderLineSplitInfo", resetFKFields, new int[] { (int)OrderLineSplitInfoFieldIndex.RodId } );		
			_orderLine = null;
		}
        
		/// <summary>Will sync the passed entity to his property in this entity, in the role of OrderLine. Will also setup an event handler to listen to changes to the propertyvalues of the related entity</summary>
		/// <param name="relatedEntity">IEntity2 to set as the related entity of this entity</param>
		private void SetupSyncOrderLine(IEntityCore relatedEntity)
		{
			if(_orderLine==relatedEntity)
			{
				return;
			}
			DesetupSyncOrderLine(true, true);
			_orderLine = (OrderLineEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _orderLine, new PropertyChangedEventHandler( OnOrderLinePropertyChanged ), "OrderLine", StaticOrderLineSplitInfoRelations.OrderLineEntityUsingRodIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent from a related entity of type 'OrderLine'. This handler will be called when the the PropertyChanged event is fired in the related entity.<br/><br/></summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event parameters, containing the PropertyName as well</param>
		private void OnOrderLinePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
		
		#region Constructor
		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
        #endregion
        
        #region Static Relation static class Creator
        /// <summary>Gets an instance of the OrderLineSplitInfoRelations relations class.</summary>
        public static OrderLineSplitInfoRelations Relations { get { return new OrderLineSplitInfoRelations(); } }

				#endregion
        
        #region Static Custom Properties
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>Gets all custom properties.</summary>
        /// <value>The custom properties.</value> 
        public static Dictionary<string, string> CustomProperties{get { return _customProperties;}}

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'OrderLine' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathOrderLine { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineSplitInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
        
        #endregion

			#region Custom Attributes

		/// <summary>Returns all loaded custom properties</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return OrderLineSplitInfoEntity.CustomProperties; } }
		/// <summary>Returns all loaded FieldCustomProperties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Returns all loaded FieldCustomProperties</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderLineSplitInfoEntity.FieldsCustomProperties; } }
		#endregion


		/// <summary> The CoyId property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String CoyId
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.CoyId, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.CoyId, value);}
		}
		/// <summary> The Fromamosdkey property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."FROMAMOSDKEY".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String Fromamosdkey
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.Fromamosdkey, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.Fromamosdkey, value);}
		}
		/// <summary> The Fromorderno property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."FROMORDERNO".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String Fromorderno
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.Fromorderno, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.Fromorderno, value);}
		}
		/// <summary> The LastUpdatedBy property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."LASTUPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String LastUpdatedBy
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.LastUpdatedBy, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.LastUpdatedBy, value);}
		}
		/// <summary> The LastUpdatedOn property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."LASTUPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
        public virtual System.Nullable<System.DateTime> LastUpdatedOn
        {
			get { return (System.Nullable<System.DateTime>)GetValue((int)OrderLineSplitInfoFieldIndex.LastUpdatedOn, false); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.LastUpdatedOn, value);}
		}
		/// <summary> The OrdOrderNo property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."ORD_ORDER_NO".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String OrdOrderNo
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.OrdOrderNo, value);}
		}
		/// <summary> The RodId property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."ROD_ID".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String RodId
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.RodId, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.RodId, value);}
		}
		/// <summary> The Rowguid property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UUID, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
			get { return (System.Guid)GetValue((int)OrderLineSplitInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.Rowguid, value);}
		}
		/// <summary> The Toamosdkey property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."TOAMOSDKEY".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String Toamosdkey
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.Toamosdkey, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.Toamosdkey, value);}
		}
		/// <summary> The Toorderno property of the Entity OrderLineSplitInfo<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ORDER_LINE_SPLIT_INFO"."TOORDERNO".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String Toorderno
        {
			get { return (System.String)GetValue((int)OrderLineSplitInfoFieldIndex.Toorderno, true); }
			set	{ SetValue((int)OrderLineSplitInfoFieldIndex.Toorderno, value);}
		}
        /// <summary>Gets / sets related entity of type 'OrderLineEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
		public virtual OrderLineEntity OrderLine
		{
			get { return _orderLine; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncOrderLine(value);
					CallSetRelatedEntityDuringDeserialization(value, "OrderLineSplitInfo");
				}
				else
				{
					if(value==null)
					{
						bool fireEvent = _orderLine != null;
						DesetupSyncOrderLine(true, true);
						if(fireEvent)
						{
							OnPropertyChanged("OrderLine");
						}
					}
					else
					{
						if(_orderLine!=value)
						{
							value.SetRelatedEntity(this, "OrderLineSplitInfo");
							SetupSyncOrderLine(value);
						}
					}
				}
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Determines whether this entity is a subclass</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, as a 32-bit signed integer. This property is used by the (de)serializer in a fashion independent
		/// of .NET's build-in methods, which is necessary for the more advanced fetch-paths.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineSplitInfoEntity; } }




        /// <summary>Will be called at the end of the constructor of this entity class.</summary>
        protected override void OnInitialized()
        {
			base.OnInitialized();
		}
			#region Class Property Declarations
		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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
			foreach (var rule in _validationRules)
			{
				string errorMessage = rule.Value();

				if (!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string name in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (name.EndsWith("CreatedOn"))
						Fields[name].CurrentValue = DateTime.Now;
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (name.EndsWith("UpdatedOn") )
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(e.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (IsNew)
			{
				// a new entity with a single, still empty string PK gets its value from the primary key generator service.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var currentValue = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (currentValue.IsEvraToStandardIdentifier(this))
							{
								string newId = currentValue.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets the given error message (fieldname, error message pair) to this entity
		/// and raises the property change notification for that field.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
#endregion

        #region Member Names
        public static class MemberNames
        {
                public static readonly string OrderLine = "OrderLine";
        }
        #endregion
	}
}
