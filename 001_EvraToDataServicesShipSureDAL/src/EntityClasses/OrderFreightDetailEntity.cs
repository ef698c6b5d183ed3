using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces; // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderFreightDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class OrderFreightDetailEntity : CommonEntityBase	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<OrderFlightDetailEntity> _orderFlightDetails;
		private OrderFreightHeaderEntity _orderFreightHeader;
		private TransportModeEntity _transportMode;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		bool _isValid;
		static void AddToErrorString(ref string result, string error)
		{
			if (string.IsNullOrWhiteSpace(result))
				result = error;
			else
				result += ";" + error;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static OrderFreightDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public OrderFreightDetailEntity():base("OrderFreightDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderFreightDetailEntity(IEntityFields2 fields):base("OrderFreightDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderFreightDetailEntity</param>
		public OrderFreightDetailEntity(IValidator validator):base("OrderFreightDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="otdId">PK value for OrderFreightDetail which data should be fetched into this OrderFreightDetail object</param>
		public OrderFreightDetailEntity(System.String otdId):base("OrderFreightDetailEntity")
		{
			InitClassEmpty(null, null);
			this.OtdId = otdId;
		}

		/// <summary> CTor</summary>
		/// <param name="otdId">PK value for OrderFreightDetail which data should be fetched into this OrderFreightDetail object</param>
		/// <param name="validator">The custom validator object for this OrderFreightDetailEntity</param>
		public OrderFreightDetailEntity(System.String otdId, IValidator validator):base("OrderFreightDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.OtdId = otdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderFreightDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// used when serializing references
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderFlightDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFlightDetailEntity>)info.GetValue("_orderFlightDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderFlightDetailEntity>));
				_orderFreightHeader = (OrderFreightHeaderEntity)info.GetValue("_orderFreightHeader", typeof(OrderFreightHeaderEntity));
				if(_orderFreightHeader!=null)
				{
					_orderFreightHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_transportMode = (TransportModeEntity)info.GetValue("_transportMode", typeof(TransportModeEntity));
				if(_transportMode!=null)
				{
					_transportMode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endif

		/// <summary>Performs the desync setup when a property is set of a field involved in forming the PK or unique constraints of an entity.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderFreightDetailFieldIndex)fieldIndex)
			{
				case OrderFreightDetailFieldIndex.OfhId:
					DesetupSyncOrderFreightHeader(true, false);
					break;
				case OrderFreightDetailFieldIndex.TmdId:
					DesetupSyncTransportMode(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OrderFreightHeader":
					this.OrderFreightHeader = (OrderFreightHeaderEntity)entity;
					break;
				case "TransportMode":
					this.TransportMode = (TransportModeEntity)entity;
					break;
				case "OrderFlightDetails":
					this.OrderFlightDetails.Add((OrderFlightDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns a new IRelationCollection instance with the relations the entity fieldName is involved in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IRelationCollection with the relations the entity fieldName is involved in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new IRelationCollection instance with the relations the entity fieldName is involved in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IRelationCollection with the relations the entity fieldName is involved in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderFreightHeader":
					toReturn.Add(Relations.OrderFreightHeaderEntityUsingOfhId);
					break;
				case "TransportMode":
					toReturn.Add(Relations.TransportModeEntityUsingTmdId);
					break;
				case "OrderFlightDetails":
					toReturn.Add(Relations.OrderFlightDetailEntityUsingOtdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns if for this entity the related entity of type "conditional delete cascade" should already have been deleted. Which is the case if the FK this entity has to the PK of the other entity is also a PK element. This method will check this situation and will return true if that's the case. Do not call it if IsCascadeDeletePossible is false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the delete will cascade all the way to the related entity so we shouldn't execute delete logic on the related entity as it will be already deleted, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);;
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. It doesn't take the entity for with the relation is defined into account, so if it is a 1:1 relation, the relation is reinitialized.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OrderFreightHeader":
					SetupSyncOrderFreightHeader(relatedEntity);
					break;
				case "TransportMode":
					SetupSyncTransportMode(relatedEntity);
					break;
				case "OrderFlightDetails":
					this.OrderFlightDetails.Add((OrderFlightDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset from this entity.</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">If true, the PerformRelatedEntityRemoval will also signal the removed entity a many-to-one entity it's related to has been removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderFreightHeader":
					DesetupSyncOrderFreightHeader(false, true);
					break;
				case "TransportMode":
					DesetupSyncTransportMode(false, true);
					break;
				case "OrderFlightDetails":
					base.PerformRelatedEntityRemoval(this.OrderFlightDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity  which have to be persisted before this entity. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by this entity  which depend on this entity. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_orderFreightHeader!=null)
			{
				toReturn.Add(_orderFreightHeader);
			}
			if(_transportMode!=null)
			{
				toReturn.Add(_transportMode);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections with the 'many' side of a 1:n relation to this entity (e.g. 'Orders' for 'Customer').</summary>
		/// <returns>Generic List with EntityCollections, which have this entity as the 'one' side of their relations.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();		
			toReturn.Add(OrderFlightDetails);
			return toReturn;
		}

		/// <summary>Gets the data of the current object for serialization. Internal so the subtype can call this and add its own serialization data</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_orderFlightDetails", ((_orderFlightDetails!=null) && (_orderFlightDetails.Count>0) && !this.MarkedForDeletion) ? _orderFlightDetails : null);
				info.AddValue("_orderFreightHeader", (!this.MarkedForDeletion?_orderFreightHeader:null));
				info.AddValue("_transportMode", (!this.MarkedForDeletion?_transportMode:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		

		/// <summary>Obtains list of all relations that this entity has</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new OrderFreightDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFlightDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFlightDetailFields.OtdId, null, ComparisonOperator.Equal, this.OtdId));
			return bucket;
		}
	
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFreightHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFreightHeaderFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));
			return bucket;
		}
	
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransportMode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TransportModeFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is tuned for this entity type</summary>
		/// <returns>Newly created IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_orderFlightDetails);
		}

		/// <summary>Gets the member entity collections of this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to take the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_orderFlightDetails = (EntityCollection<OrderFlightDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any of the member entity collections of this entity is populated.</summary>
		/// <returns>true if a member entity collection is set, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_orderFlightDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections which are required, and adds them to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the created collections to.</param>
		/// <param name="requiredQueue">Queue which tells for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderFlightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFlightDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with the related data objects per property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderFreightHeader", _orderFreightHeader);
			toReturn.Add("TransportMode", _transportMode);
			toReturn.Add("OrderFlightDetails", _orderFlightDetails);
			return toReturn;
		}

				#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static new void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdHouseAwb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdMasterAwb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdPieces", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdTotalCbm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtdWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmdId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _orderFreightHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderFreightHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderFreightHeader, new PropertyChangedEventHandler(OnOrderFreightHeaderPropertyChanged), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightDetailRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, signalRelatedEntity, "OrderFreightDetails", resetFKFields, new int[] { (int)OrderFreightDetailFieldIndex.OfhId } );		
			_orderFreightHeader = null;
		}
		
		/// <summary>setups the sync logic for member _orderFreightHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderFreightHeader(IEntityCore relatedEntity)
		{
			if(_orderFreightHeader==relatedEntity)
			{
				return;
			}		
			DesetupSyncOrderFreightHeader(true, true);
			_orderFreightHeader = (OrderFreightHeaderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_orderFreightHeader, new PropertyChangedEventHandler(OnOrderFreightHeaderPropertyChanged), "OrderFreightHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightDetailRelations.OrderFreightHeaderEntityUsingOfhIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity _orderFreightHeader. If the related entity raises the event, the fields of this entity which are mapped onto fields of the related entity through the relation are synchronized.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing the property name of the property which was changed at the related entity</param>
		private void OnOrderFreightHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _transportMode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTransportMode(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_transportMode, new PropertyChangedEventHandler(OnTransportModePropertyChanged), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightDetailRelations.TransportModeEntityUsingTmdIdStatic, true, signalRelatedEntity, "OrderFreightDetail", resetFKFields, new int[] { (int)OrderFreightDetailFieldIndex.TmdId } );		
			_transportMode = null;
		}
		
		/// <summary>setups the sync logic for member _transportMode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTransportMode(IEntityCore relatedEntity)
		{
			if(_transportMode==relatedEntity)
			{
				return;
			}		
			DesetupSyncTransportMode(true, true);
			_transportMode = (TransportModeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_transportMode, new PropertyChangedEventHandler(OnTransportModePropertyChanged), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderFreightDetailRelations.TransportModeEntityUsingTmdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are propagated by the related entity _transportMode. If the related entity raises the event, the fields of this entity which are mapped onto fields of the related entity through the relation are synchronized.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing the property name of the property which was changed at the related entity</param>
		private void OnTransportModePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderFreightDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relations of this entity. </summary>
		public static OrderFreightDetailRelations Relations { get {return new OrderFreightDetailRelations();}	}

		/// <summary>Static entity property which represents the relationship of this entity with the OrderFlightDetail entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderFlightDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderFlightDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFlightDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderFlightDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFlightDetailEntity, 0, null, null, null, null, "OrderFlightDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary>Static entity property which represents the relationship of this entity with the OrderFreightHeader entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderFreightHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderFreightHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("OrderFreightHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, 0, null, null, null, null, "OrderFreightHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		/// <summary>Static entity property which represents the relationship of this entity with the TransportMode entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransportMode
		{
			get { return new PrefetchPathElement2(new EntityCollection<TransportModeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TransportModeEntityFactory))), (IEntityRelation)GetRelationsForField("TransportMode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, 0, null, null, null, null, "TransportMode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>In .NET 1.x, this property returns a new instance of the dictionary with a copy of the hashtable as its content. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderFreightDetailEntity.CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>In .NET 1.x, this property returns a new instance of the dictionary with a copy of the hashtable as its content. </remarks>
		[Browsable(false), XmlIgnore]
		public static Dictionary<string, string> CustomProperties
		{
			get{ return OrderFreightDetailEntity._customProperties;}
		}
		
		/// <summary>The custom properties (hashtable of hashtables) for the fields of this entity instance.</summary>
		/// <remarks>In .NET 1.x, this property returns a new instance of the dictionary with a copy of the hashtables as its content. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return OrderFreightDetailEntity._fieldsCustomProperties;}
		}

		/// <summary>The custom properties (hashtable of hashtables) for the fields of the type of this entity.</summary>
		/// <remarks>In .NET 1.x, this property returns a new instance of the dictionary with a copy of the hashtables as its content. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OrderFreightDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>Sets the value of the property with the propertyname specified. It will throw an exception if the property doesn't exist or the value is of an invalid type.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="value">Value of the property. When value is null and the property is of a value type, the default value for that type is used, otherwise an exception is thrown.</param>
		public override void SetNewFieldValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "OfhId":
				{
					this.OfhId = (System.String)value;
					break;
				}
				case "OtdHouseAwb":
				{
					this.OtdHouseAwb = (System.String)value;
					break;
				}
				case "OtdId":
				{
					this.OtdId = (System.String)value;
					break;
				}
				case "OtdMasterAwb":
				{
					this.OtdMasterAwb = (System.String)value;
					break;
				}
				case "OtdNotes":
				{
					this.OtdNotes = (System.String)value;
					break;
				}
				case "OtdPieces":
				{
					this.OtdPieces = (System.Nullable<System.Int32>)value;
					break;
				}
				case "OtdTotalCbm":
				{
					this.OtdTotalCbm = (System.Nullable<System.Decimal>)value;
					break;
				}
				case "OtdUpdatedBy":
				{
					this.OtdUpdatedBy = (System.String)value;
					break;
				}
				case "OtdUpdatedOn":
				{
					this.OtdUpdatedOn = (System.DateTime)value;
					break;
				}
				case "OtdWeight":
				{
					this.OtdWeight = (System.Nullable<System.Decimal>)value;
					break;
				}
				case "Rowguid":
				{
					this.Rowguid = (System.Guid)value;
					break;
				}
				case "TmdId":
				{
					this.TmdId = (System.String)value;
					break;
				}
				default:
				{
					break;
				}
			}
		}

				/// <summary>Gets / sets the value of the field OfhId. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OFH_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OfhId
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OfhId, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OfhId, value); }
		}

		/// <summary>Gets / sets the value of the field OtdHouseAwb. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_HouseAWB".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OtdHouseAwb
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OtdHouseAwb, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdHouseAwb, value); }
		}

		/// <summary>Gets / sets the value of the field OtdId. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OtdId
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OtdId, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdId, value); }
		}

		/// <summary>Gets / sets the value of the field OtdMasterAwb. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_MasterAWB".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OtdMasterAwb
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OtdMasterAwb, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdMasterAwb, value); }
		}

		/// <summary>Gets / sets the value of the field OtdNotes. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_Notes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OtdNotes
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OtdNotes, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdNotes, value); }
		}

		/// <summary>Gets / sets the value of the field OtdPieces. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_Pieces".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> OtdPieces
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)OrderFreightDetailFieldIndex.OtdPieces, false); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdPieces, value); }
		}

		/// <summary>Gets / sets the value of the field OtdTotalCbm. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_TotalCBM".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> OtdTotalCbm
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)OrderFreightDetailFieldIndex.OtdTotalCbm, false); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdTotalCbm, value); }
		}

		/// <summary>Gets / sets the value of the field OtdUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OtdUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.OtdUpdatedBy, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field OtdUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderFreightDetailFieldIndex.OtdUpdatedOn, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field OtdWeight. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."OTD_Weight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 15, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> OtdWeight
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)OrderFreightDetailFieldIndex.OtdWeight, false); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.OtdWeight, value); }
		}

		/// <summary>Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderFreightDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the field TmdId. </summary>
		/// <remarks>Mapped on  table field: "OrderFreightDetail"."TMD_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TmdId
		{
			get { return (System.String)GetValue((int)OrderFreightDetailFieldIndex.TmdId, true); }
			set	{ SetValue((int)OrderFreightDetailFieldIndex.TmdId, value); }
		}
		/// <summary>Retrieves the related entities of type 'OrderFlightDetailEntity', using a relation of type '1:n'</summary>
		/// <returns>A EntityCollection with the related entities</returns>
		[TypeContainedAttribute(typeof(OrderFlightDetailEntity))]
		public virtual EntityCollection<OrderFlightDetailEntity> OrderFlightDetails
		{
			get { return GetOrCreateEntityCollection<OrderFlightDetailEntity, OrderFlightDetailEntityFactory>("OrderFreightDetail", true, false, ref _orderFlightDetails);	}
		}
		
		/// <summary>Retrieves the related entity of type 'OrderFreightHeaderEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'OrderFreightHeaderEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual OrderFreightHeaderEntity OrderFreightHeader
		{
			get { return _orderFreightHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderFreightHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderFreightDetails", "OrderFreightHeader", _orderFreightHeader, true); 
				}
			}
		}

		/// <summary>Retrieves the related entity of type 'TransportModeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'TransportModeEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual TransportModeEntity TransportMode
		{
			get { return _transportMode; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTransportMode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderFreightDetail", "TransportMode", _transportMode, true); 
				}
			}
		}

		/// <summary>Gets if this entity is in a hierarchy (so has a definition of its type in a field in the DB).</summary>
		/// <returns>True if this entity is in a hierarchy (so has a definition of its type in a field), otherwise false.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype in a hierarchy with custom inheritance model.</summary>
		/// <returns>Currently always false.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

        /// <summary> Gets the value of the entity type enum for this instance. </summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightDetailEntity; }
		}

		/// <summary>
		/// Initializes the validation rules for this entity.
		/// </summary>
		private new void CreateValidationRules()
		{
			_validationRules[OrderFreightDetailFieldIndex.OtdMasterAwb.ToString()] = () =>
			{
				String result = String.Empty;
				if (String.IsNullOrWhiteSpace(this.OtdMasterAwb))
				{
					AddToErrorString(ref result, "Master AWB reference number cannot be blank");
				}
				return result;
			};
			_validationRules[OrderFreightDetailFieldIndex.OfhId.ToString()] = () =>
			{
				String result = String.Empty;
				if (String.IsNullOrWhiteSpace(this.OfhId))
				{
					AddToErrorString(ref result, "Order freight header identifier cannot be blank");
				}
				return result;
			};
		}

		/// <summary>
		/// Completes initialization of the entity by setting up its validation rules.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		/// <summary>
		/// Occurs when the <see cref="IsValidEntity" /> property of this entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;
        /// <summary>
        /// Indicates whether the entity has no errors/is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); } } }
        }
		/// <summary>
		/// Runs the validation rules of this entity and records the field errors found.
		/// </summary>
		/// <returns>True if <see cref="IsValidEntity" /> is true; otherwise false.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
        {

            IContextUserService ccu = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string i in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (i.EndsWith("CreatedBy"))
                    {
                        if (ccu.GetCurrentUser().UserId != null)
                            this.Fields[i].CurrentValue = ccu.GetCurrentUser().UserId;
                    }
                    if (i.EndsWith("CreatedOn"))
                    {
                        this.Fields[i].CurrentValue = DateTime.Now;
                    }
                }
                if (i.EndsWith("UpdatedBy"))
                {
                    if (ccu.GetCurrentUser().UserId != null)
                        this.Fields[i].CurrentValue = ccu.GetCurrentUser().UserId;
                }
                if (i.EndsWith("UpdatedOn"))
                {
                    this.Fields[i].CurrentValue = DateTime.Now;
                }
            }

        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            //set the CreatedBy/On, UpdatedBy/On on the entity
            if (!this.ByPassAutoAuditing)
                SetAuditFields();

            //check if entity is valid
            if (!this.ValidateThis())
            {
                //explode on an error
                var errorBuilder = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = pkGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }

        }
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Member names of this entity's properties. Using these accessors for referring to property names will
		/// break the code when a property is renamed, making it much more robust for refactoring as you can use the
		/// features of your IDE/editor to refactor the names of the properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderFreightHeader.</summary>
            public static readonly string OrderFreightHeader = "OrderFreightHeader";

			/// <summary>Member name TransportMode.</summary>
            public static readonly string TransportMode = "TransportMode";

			/// <summary>Member name OrderFlightDetails.</summary>
            public static readonly string OrderFlightDetails = "OrderFlightDetails";




		}
		#region Custom Entity/EntityClasses/JoinEntityClasses code


		

		#endregion

		#region Included Code

		#endregion
	}
}
