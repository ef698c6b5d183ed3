using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'OrderDelivery'.<br/><br/></summary>
	[Serializable]
	public class OrderDeliveryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<OrderFreightHeaderEntity> _orderFreightHeaders;
		private EntityCollection<OrderLineEntity> _orderLines;
		private EntityCollection<PurchorderEntity> _purchorders;
		private ComptypeEntity _comptype;
		private DeliveryAddressEntity _deliveryAddress;
		private TransportModeEntity _transportMode;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static OrderDeliveryEntity()
		{
			// The static dictionaries are built once, before any instance exists. The per-field
			// entries begin empty and are never filled here.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OrderDeliveryEntity() : base("OrderDeliveryEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderDeliveryEntity(IEntityFields2 fields) : base("OrderDeliveryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderDeliveryEntity</param>
		public OrderDeliveryEntity(IValidator validator) : base("OrderDeliveryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="odvId">PK value for OrderDelivery which data should be fetched into this OrderDelivery object</param>
		public OrderDeliveryEntity(System.String odvId) : base("OrderDeliveryEntity")
		{
			InitClassEmpty(null, null);
			// Only the PK field is set on an otherwise empty entity. Fetching the row is left to
			// the caller, with this value as the key.
			this.OdvId = odvId;
		}
	
		/// <summary>CTor</summary>
		/// <param name="odvId">PK value for OrderDelivery which data should be fetched into this OrderDelivery object</param>
		/// <param name="validator">The custom validator object for this OrderDeliveryEntity</param>
		public OrderDeliveryEntity(System.String odvId, IValidator validator) : base("OrderDeliveryEntity")
		{
			InitClassEmpty(validator, null);
			this.OdvId = odvId;
		}
		
		/// <summary>Deserialization constructor for suppporting runtime serialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderDeliveryEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Read before the Fast check so the rule dictionary exists even when nothing else is
			// restored. ValidateThis enumerates it on every save, so it must not be null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderFreightHeaders = (EntityCollection<OrderFreightHeaderEntity>)info.GetValue("_orderFreightHeaders", typeof(EntityCollection<OrderFreightHeaderEntity>));
				_orderLines = (EntityCollection<OrderLineEntity>)info.GetValue("_orderLines", typeof(EntityCollection<OrderLineEntity>));
				_purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
				_comptype = (ComptypeEntity)info.GetValue("_comptype", typeof(ComptypeEntity));
				if(_comptype!=null)
				{
					// Event subscriptions are not part of the serialized data, so AfterSave is
					// re-attached to each restored parent. A null parent (for example one written
					// as null because the entity was marked for deletion) gets no handler.
					_comptype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_deliveryAddress = (DeliveryAddressEntity)info.GetValue("_deliveryAddress", typeof(DeliveryAddressEntity));
				if(_deliveryAddress!=null)
				{
					_deliveryAddress.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_transportMode = (TransportModeEntity)info.GetValue("_transportMode", typeof(TransportModeEntity));
				if(_transportMode!=null)
				{
					_transportMode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
			
				// Runs only after every related member has been assigned, so the base class can
				// rebuild its bookkeeping over the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex of the FieldIndex enum which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A directly edited FK value no longer matches the held parent object. The parent is
			// dropped and signalled, but the FK field is not reset, because the new value the
			// caller just set must survive.
			switch((OrderDeliveryFieldIndex)fieldIndex)
			{
				case OrderDeliveryFieldIndex.CmtId:
					DesetupSyncComptype(true, false);
					break;
				case OrderDeliveryFieldIndex.DeaId:
					DesetupSyncDeliveryAddress(true, false);
					break;
				case OrderDeliveryFieldIndex.TmdId:
					DesetupSyncTransportMode(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the value of the related entity property with the contained name to the passed in value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as property value.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Comptype":
					this.Comptype = (ComptypeEntity)entity;
					break;
				case "DeliveryAddress":
					this.DeliveryAddress = (DeliveryAddressEntity)entity;
					break;
				case "TransportMode":
					this.TransportMode = (TransportModeEntity)entity;
					break;
				case "OrderFreightHeaders":
					this.OrderFreightHeaders.Add((OrderFreightHeaderEntity)entity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type RelationCollection which relation the current entity with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relations which are relevant for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of type RelationCollection which relation the current entity with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relations which are relevant for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Comptype":
					toReturn.Add(Relations.ComptypeEntityUsingCmtId);
					break;
				case "DeliveryAddress":
					toReturn.Add(Relations.DeliveryAddressEntityUsingDeaId);
					break;
				case "TransportMode":
					toReturn.Add(Relations.TransportModeEntityUsingTmdId);
					break;
				case "OrderFreightHeaders":
					toReturn.Add(Relations.OrderFreightHeaderEntityUsingOfhFrom);
					break;
				case "OrderLines":
					toReturn.Add(Relations.OrderLineEntityUsingOdvId);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingOdvId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if any of the field(s) which is/are mapped onto the primary key field(s) of a parent entity is/are modified. If so, the relationship
		/// is to be considered modified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	<c>true</c> if the to remove entity's relationship is to be considered modified due changed PK fields; otherwise, <c>false</c>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// The count is always zero here, so a null property name defers entirely to the
				// base result.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Comptype":
					SetupSyncComptype(relatedEntity);
					break;
				case "DeliveryAddress":
					SetupSyncDeliveryAddress(relatedEntity);
					break;
				case "TransportMode":
					SetupSyncTransportMode(relatedEntity);
					break;
				case "OrderFreightHeaders":
					this.OrderFreightHeaders.Add((OrderFreightHeaderEntity)relatedEntity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// Used by prefetch path logic.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relations for the entity to be removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Comptype":
					// The prefetch or removal path unsets the parent without signalling it back,
					// which avoids a ping-pong between the two sides. It does reset this entity's
					// FK field.
					DesetupSyncComptype(false, true);
					break;
				case "DeliveryAddress":
					DesetupSyncDeliveryAddress(false, true);
					break;
				case "TransportMode":
					DesetupSyncTransportMode(false, true);
					break;
				case "OrderFreightHeaders":
					// Collection removals go through the base helper so the child's back-reference
					// can be signalled when requested.
					base.PerformRelatedEntityRemoval(this.OrderFreightHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLines":
					base.PerformRelatedEntityRemoval(this.OrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity.</summary>
		/// <returns>List with entities which are directly related to the current entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are reported as depending on a delivery. The 1:n children are
			// exposed through GetMemberEntityCollections instead.
			var toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets the list of related entities which the current entity depends on.</summary>
		/// <returns>List with entities which are directly related to the current entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The m:1 parents are reported as entities this delivery depends on. Only parents that
			// are actually loaded are listed; a parent known only by its FK value does not appear.
			var toReturn = new List<IEntity2>();
			if(this._comptype != null)
			{
				toReturn.Add(this._comptype);
			}
			if(this._deliveryAddress != null)
			{
				toReturn.Add(this._deliveryAddress);
			}
			if(this._transportMode != null)
			{
				toReturn.Add(this._transportMode);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for dependency analysis.</summary>
		/// <returns>List with EntityCollections which are depending on the current entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading through the properties creates any missing collection, so the list never
			// contains null.
			toReturn.Add(this.OrderFreightHeaders);
			toReturn.Add(this.OrderLines);
			toReturn.Add(this.Purchorders);
			return toReturn;
		}
	
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, has at least one item and the
				// entity is not marked for deletion. Otherwise null is written. After
				// deserialization the property getter then creates an empty collection on first
				// access.
				info.AddValue("_orderFreightHeaders", ((_orderFreightHeaders!=null) && (_orderFreightHeaders.Count>0) && !this.MarkedForDeletion)?_orderFreightHeaders:null);
				info.AddValue("_orderLines", ((_orderLines!=null) && (_orderLines.Count>0) && !this.MarkedForDeletion)?_orderLines:null);
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
				// A single parent reference is written even when null. Only deletion forces null,
				// so a deleted delivery does not carry its parents across the wire.
				info.AddValue("_comptype", (!this.MarkedForDeletion?_comptype:null));
				info.AddValue("_deliveryAddress", (!this.MarkedForDeletion?_deliveryAddress:null));
				info.AddValue("_transportMode", (!this.MarkedForDeletion?_transportMode:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END			
				
			}
			// Runs in both modes. The base serializes the field values, while the members above
			// are added only outside Fast mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the list of all relations the related entity has, which have to be persisted.</summary>
		/// <returns>A List of all relations this entity has, which have to be persisted.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderDeliveryRelations().GetAllRelations();
		}


		/// <summary> Gets the related entities of type 'OrderFreightHeaders' using a relation of type '1:n'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation 1:n, specifically the related entities of type 'OrderFreightHeaders'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFreightHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Freight headers point at a delivery through OfhFrom, not through an OdvId column.
			// This must stay in step with Relations.OrderFreightHeaderEntityUsingOfhFrom.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFreightHeaderFields.OfhFrom, null, ComparisonOperator.Equal, this.OdvId));

			return bucket;
		}


		/// <summary> Gets the related entities of type 'OrderLines' using a relation of type '1:n'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation 1:n, specifically the related entities of type 'OrderLines'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.OdvId, null, ComparisonOperator.Equal, this.OdvId));

			return bucket;
		}


		/// <summary> Gets the related entities of type 'Purchorders' using a relation of type '1:n'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation 1:n, specifically the related entities of type 'Purchorders'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OdvId, null, ComparisonOperator.Equal, this.OdvId));

			return bucket;
		}
		

		/// <summary> Gets the related entities of type 'Comptype' using a relation of type 'm:1'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation m:1, specifically the related entities of type 'Comptype'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComptype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CmtId value. While CmtId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ComptypeFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));

			return bucket;
		}


		/// <summary> Gets the related entities of type 'DeliveryAddress' using a relation of type 'm:1'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation m:1, specifically the related entities of type 'DeliveryAddress'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryAddress()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeliveryAddressFields.DeaId, null, ComparisonOperator.Equal, this.DeaId));

			return bucket;
		}


		/// <summary> Gets the related entities of type 'TransportMode' using a relation of type 'm:1'</summary>
		/// <returns>A list of related entities which are related to this entity by the relation m:1, specifically the related entities of type 'TransportMode'
		/// This method is also used to get the related entities in a dependency graph.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransportMode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TransportModeFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));

			return bucket;
		}


		/// <summary>Creates a new entity factory instance for this entity</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order is a contract. The enqueue order here, the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue must all be freight headers, order lines,
			// purchase orders. Reordering any one of them silently swaps collections, or fails the
			// casts.
			collectionsQueue.Enqueue(this._orderFreightHeaders);
			collectionsQueue.Enqueue(this._orderLines);
			collectionsQueue.Enqueue(this._purchorders);
		}

		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued, after the
			// base has taken its own share first.
			this._orderFreightHeaders = (EntityCollection<OrderFreightHeaderEntity>)collectionsQueue.Dequeue();
			this._orderLines = (EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
			this._purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if dirty; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			toReturn |= (this._orderFreightHeaders != null);
			toReturn |= (this._orderLines != null);
			toReturn |= (this._purchorders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the fixed order. A false flag enqueues null,
			// so the matching member stays unset until its getter creates it.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderFreightHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))) : null);
		}

		/// <summary>Creates the related data.</summary>
		/// <returns>Hashtable with the related data of all directly related entities to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Comptype", this._comptype);
			toReturn.Add("DeliveryAddress", this._deliveryAddress);
			toReturn.Add("TransportMode", this._transportMode);
			toReturn.Add("OrderFreightHeaders", _orderFreightHeaders);
			toReturn.Add("OrderLines", _orderLines);
			toReturn.Add("Purchorders", _purchorders);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

	
		/// <summary> Sets the custom properties. Initializes all Hashtables for custom field and type properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One entry per mapped field name, keyed exactly as the field is named. A new field
			// needs its own entry here.
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeliveryFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvDateExpected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvDateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmdId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _comptype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncComptype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_comptype, new PropertyChangedEventHandler(OnComptypePropertyChanged), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.ComptypeEntityUsingCmtIdStatic, true, signalRelatedEntity, "OrderDeliveries", resetFKFields, new int[] { (int)OrderDeliveryFieldIndex.CmtId } );
			// Cleared after the base call, because PerformDesetupSyncRelatedEntity still needs the
			// old instance to unsubscribe its handler.
			_comptype = null;
		}
		
		/// <summary> setups the sync logic for member _comptype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComptype(IEntityCore relatedEntity)
		{
			// Assigning the parent already held is a no-op. Without this check the old link would
			// be torn down and rebuilt, resetting the CmtId foreign key and signalling the parent
			// for nothing.
			if(_comptype==relatedEntity)
			{
				return;
			}
			// The old parent is unlinked first, with the parent signalled and the FK field reset.
			// Only then is the new one stored, so at no point are two parents subscribed.
			DesetupSyncComptype(true, true);
			_comptype = (ComptypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_comptype, new PropertyChangedEventHandler(OnComptypePropertyChanged), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.ComptypeEntityUsingCmtIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which act like event, for related entities, for the property RelatedEntitiesExposedAsProperty</summary>
		/// <param name="sender">sender which passed to us through the event handler</param>
		/// <param name="e">PropertyChangedEventArgs instance which was passed to us through the event handler</param>
		private void OnComptypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _deliveryAddress</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncDeliveryAddress(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_deliveryAddress, new PropertyChangedEventHandler(OnDeliveryAddressPropertyChanged), "DeliveryAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.DeliveryAddressEntityUsingDeaIdStatic, true, signalRelatedEntity, "OrderDeliveries", resetFKFields, new int[] { (int)OrderDeliveryFieldIndex.DeaId } );
			_deliveryAddress = null;
		}
		
		/// <summary> setups the sync logic for member _deliveryAddress</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeliveryAddress(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncComptype: re-assigning the current address leaves DeaId and
			// the event wiring untouched.
			if(_deliveryAddress==relatedEntity)
			{
				return;
			}
			// Unlinks the previous address, resetting DeaId, before the new one is stored.
			DesetupSyncDeliveryAddress(true, true);
			_deliveryAddress = (DeliveryAddressEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_deliveryAddress, new PropertyChangedEventHandler(OnDeliveryAddressPropertyChanged), "DeliveryAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.DeliveryAddressEntityUsingDeaIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which act like event, for related entities, for the property RelatedEntitiesExposedAsProperty</summary>
		/// <param name="sender">sender which passed to us through the event handler</param>
		/// <param name="e">PropertyChangedEventArgs instance which was passed to us through the event handler</param>
		private void OnDeliveryAddressPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _transportMode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncTransportMode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_transportMode, new PropertyChangedEventHandler(OnTransportModePropertyChanged), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.TransportModeEntityUsingTmdIdStatic, true, signalRelatedEntity, "OrderDeliveries", resetFKFields, new int[] { (int)OrderDeliveryFieldIndex.TmdId } );
			_transportMode = null;
		}
		
		/// <summary> setups the sync logic for member _transportMode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTransportMode(IEntityCore relatedEntity)
		{
			// Same rule as the other two parents: re-assigning the current transport mode does
			// nothing.
			if(_transportMode==relatedEntity)
			{
				return;
			}
			// Unlinks the previous transport mode, resetting TmdId, before the new one is stored.
			DesetupSyncTransportMode(true, true);
			_transportMode = (TransportModeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_transportMode, new PropertyChangedEventHandler(OnTransportModePropertyChanged), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderDeliveryRelations.TransportModeEntityUsingTmdIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which act like event, for related entities, for the property RelatedEntitiesExposedAsProperty</summary>
		/// <param name="sender">sender which passed to us through the event handler</param>
		/// <param name="e">PropertyChangedEventArgs instance which was passed to us through the event handler</param>
		private void OnTransportModePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderDeliveryEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as given. Otherwise a new empty set is
			// created, which makes the entity behave as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so dependency injection and the completion
			// hook see a fully formed entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the relations this entity has.</summary>
		/// <returns>A new instance of the RelationCollection</returns>
		public static OrderDeliveryRelations Relations
		{
			// Returns a new instance on every access, so callers may change what they receive
			// without affecting others.
			get	{ return new OrderDeliveryRelations(); }
		}	

		/// <summary>Gets the custom properties hashtable, which stores custom properties specified in the .xml mapping file. These custom properties are custom values for 
		/// entities. This one is for the entity itself.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Prefetch Path Element for loading the related entities of type 'OrderFreightHeaderEntity' using a relation of type '1:n'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'OrderFreightHeaderEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderFreightHeaders
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name yields an empty collection, and the indexer would then fail.
			get { return new PrefetchPathElement2(new EntityCollection<OrderFreightHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderFreightHeaderEntityFactory))),
				(IEntityRelation)GetRelationsForField("OrderFreightHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderFreightHeaderEntity, 0, null, null, null, null, "OrderFreightHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Prefetch Path Element for loading the related entities of type 'OrderLineEntity' using a relation of type '1:n'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'OrderLineEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLines
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))),
				(IEntityRelation)GetRelationsForField("OrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Prefetch Path Element for loading the related entities of type 'PurchorderEntity' using a relation of type '1:n'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'PurchorderEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get { return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))),
				(IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Prefetch Path Element for loading the related entities of type 'ComptypeEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'ComptypeEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathComptype
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComptypeEntityFactory))),
				(IEntityRelation)GetRelationsForField("Comptype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, 0, null, null, null, null, "Comptype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Prefetch Path Element for loading the related entities of type 'DeliveryAddressEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'DeliveryAddressEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathDeliveryAddress
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryAddressEntityFactory))),
				(IEntityRelation)GetRelationsForField("DeliveryAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, 0, null, null, null, null, "DeliveryAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Prefetch Path Element for loading the related entities of type 'TransportModeEntity' using a relation of type 'm:1'<br/><br/></summary>
		/// <returns>IPrefetchPathElement which represents the prefetch path for related entities of type 'TransportModeEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathTransportMode
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TransportModeEntityFactory))),
				(IEntityRelation)GetRelationsForField("TransportMode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TransportModeEntity, 0, null, null, null, null, "TransportMode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>Gets the custom properties hashtable, which stores custom properties per type. These custom properties are custom values for a combination of
		/// element type and value. This one is for the entity itself.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderDeliveryEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable, which stores custom properties per field. These custom properties are custom values for 
		/// entities. This one is for the entity itself.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable, which stores per field a hashtable with custom properties. These custom properties are custom values for 
		/// field. This one is for the entity itself.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OrderDeliveryEntity.FieldsCustomProperties;}
		}





		/// <summary>Represents the field mapped onto database field 'OrderDelivery.CmtId'.<br/><br/></summary>
		public virtual string CmtId
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.CmtId, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.CmtId, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.DeaId'.<br/><br/></summary>
		public virtual string DeaId
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.DeaId, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.DeaId, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.IsDeliveryFrom'.<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsDeliveryFrom
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderDeliveryFieldIndex.IsDeliveryFrom, false); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.IsDeliveryFrom, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvDateExpected'.<br/><br/></summary>
		public virtual Nullable<System.DateTime> OdvDateExpected
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderDeliveryFieldIndex.OdvDateExpected, false); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvDateExpected, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvDateReceived'.<br/><br/></summary>
		public virtual Nullable<System.DateTime> OdvDateReceived
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderDeliveryFieldIndex.OdvDateReceived, false); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvDateReceived, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvDeleted'.<br/><br/></summary>
		public virtual Nullable<System.Boolean> OdvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderDeliveryFieldIndex.OdvDeleted, false); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvDeleted, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvId'.<br/><br/></summary>
		public virtual string OdvId
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.OdvId, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvId, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvUpdatedBy'.<br/><br/></summary>
		public virtual string OdvUpdatedBy
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.OdvUpdatedBy, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvUpdatedBy, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OdvUpdatedOn'.<br/><br/></summary>
		public virtual System.DateTime OdvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderDeliveryFieldIndex.OdvUpdatedOn, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OdvUpdatedOn, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.OrdId'.<br/><br/></summary>
		public virtual string OrdId
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.OrdId, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.OrdId, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.Rowguid'.<br/><br/></summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)OrderDeliveryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the field mapped onto database field 'OrderDelivery.TmdId'.<br/><br/></summary>
		public virtual string TmdId
		{
			get { return (string)GetValue((int)OrderDeliveryFieldIndex.TmdId, true); }
			set	{ SetValue((int)OrderDeliveryFieldIndex.TmdId, value); }
		}


		/// <summary>Represents the collection of related entities of type OrderFreightHeaderEntity via a relation of type 1:n</summary>
		[TypeContained(typeof(OrderFreightHeaderEntity))]
		public virtual EntityCollection<OrderFreightHeaderEntity> OrderFreightHeaders
		{
			get	{ return GetOrCreateEntityCollection<OrderFreightHeaderEntity, OrderFreightHeaderEntityFactory>("OrderDelivery", true, false, ref _orderFreightHeaders); }
		}

		/// <summary>Represents the collection of related entities of type OrderLineEntity via a relation of type 1:n</summary>
		[TypeContained(typeof(OrderLineEntity))]
		public virtual EntityCollection<OrderLineEntity> OrderLines
		{
			get	{ return GetOrCreateEntityCollection<OrderLineEntity, OrderLineEntityFactory>("OrderDelivery", true, false, ref _orderLines); }
		}

		/// <summary>Represents the collection of related entities of type PurchorderEntity via a relation of type 1:n</summary>
		[TypeContained(typeof(PurchorderEntity))]
		public virtual EntityCollection<PurchorderEntity> Purchorders
		{
			get	{ return GetOrCreateEntityCollection<PurchorderEntity, PurchorderEntityFactory>("OrderDelivery", true, false, ref _purchorders); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'OrderDelivery.Comptype - Comptype.OrderDeliveries (m:1)'</summary>
		[Browsable(false)]
		public virtual ComptypeEntity Comptype
		{
			get
			{
				return _comptype;
			}
			set
			{
				// During deserialization the link is wired directly. The navigator setter is
				// skipped, so restoring the graph does not go through the two-way assignment logic
				// a normal set triggers.
				if(this.IsDeserializing)
				{
					SetupSyncComptype(value);
				}
				else
				{
					// Outside deserialization the base navigator keeps both ends in step: this
					// reference, the parent's "OrderDeliveries" collection and the CmtId field.
					SetSingleRelatedEntityNavigator(value, "OrderDeliveries", "Comptype", _comptype, true); 
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'OrderDelivery.DeliveryAddress - DeliveryAddress.OrderDeliveries (m:1)'</summary>
		[Browsable(false)]
		public virtual DeliveryAddressEntity DeliveryAddress
		{
			get
			{
				return _deliveryAddress;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDeliveryAddress(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderDeliveries", "DeliveryAddress", _deliveryAddress, true); 
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'OrderDelivery.TransportMode - TransportMode.OrderDeliveries (m:1)'</summary>
		[Browsable(false)]
		public virtual TransportModeEntity TransportMode
		{
			get
			{
				return _transportMode;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTransportMode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderDeliveries", "TransportMode", _transportMode, true); 
				}
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START Dore.Orm.Templates.Cd.TemplateBindings.Templates.EntityClasses.EntityPropertyDeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Gets the InheritanceHierarchyType value of this entity in the inheritance hierarchy. In other words, who
		/// is the higheststanding ancestor of this entity in the inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity; } }

		
		/// <summary>Called at the end of the constructor of this entity class. Use this to perform any custom initialization logic of this entity. It's called after all members have been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Validation Data

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalValidationRegion

        #region IDataErrorInfo Members
        /// <summary>
        /// Event raised when the IsValidEntity property value has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Gets or sets whether the entity is valid. Raises ValidationChanged when the value changes.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
			{
				// ValidationChanged fires only on an actual change. Repeated valid saves raise
				// nothing.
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

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

                            

        public bool ValidateThis()
        {
            foreach (var kvp in _validationRules)
            {

                var validationError = kvp.Value();
                
                // A rule returning null or empty is treated as passing. A passing rule does not
                // remove an error it reported on an earlier run.
                if (!string.IsNullOrEmpty(validationError))
                {
                    SetEntityFieldError(kvp.Key, validationError, false);
                    // Raised per failing field so bound UI refreshes that field's error display.
                    OnPropertyChanged(kvp.Key);
                }
            }

            // Validity is judged by the error store as a whole, not only by the rules run above.
            // An error set earlier, for example through SetRelatedEntityFieldError, also makes the
            // entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		/// <summary>
		/// Sets the entity auditing fields
		/// </summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix. In this entity only OdvUpdatedBy and OdvUpdatedOn
			// match, since no field ends in CreatedBy or CreatedOn. A renamed audit column stops
			// being stamped without any error.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{ if (currentUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId; }
					if (field.EndsWith("CreatedOn"))
					{ this.Fields[field].CurrentValue = DateTime.Now; }
				}
				// Stamped on every save, new or existing. When the current user has no UserId, the
				// previous value stays unchanged.
				if (field.EndsWith("UpdatedBy"))
				{ if (currentUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId; }
				// DateTime.Now is local server time, not UTC.
				if (field.EndsWith("UpdatedOn"))
				{ this.Fields[field].CurrentValue = DateTime.Now; }

			}
		}
		/// <summary>
		/// Prevent overriding of the overridden auto auditing 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in place. It
			// is not reset after the save.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

            // Validation runs after auditing, so the audit values are in place when it runs. It
            // also runs before key generation, so an invalid entity throws without consuming a new
            // key.
            if (!ValidateThis())
            {

                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(pair.Value);
                    }
                }

                // Each field's error appears on its own line after the fixed prefix. The exception
                // carries this entity so the caller can inspect it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }            
			// A key is generated only when all of these hold: the entity is new, it has a single
			// primary key field, that field is a string, its value is null, and the generator
			// service accepts the entity. An empty string is not null, so it is kept as the key.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it supplies the key. When
							// it does not, the null key is left for the save to handle.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								string nextIdentity = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = nextIdentity;
							}
						}
					}
				}
			}
		}
	

		/// <summary>Set related error message to a followed property.</summary>
		/// <param name="fieldname">field name that with set related error message</param>
		/// <param name="result">error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this does not recompute IsValidEntity. The error counts on the
			// next ValidateThis call.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion		
        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

        #region Notifications
       /// <summary>Names of the related entity members of this entity.</summary>
       public static class MemberNames
       {
        /// <summary>The Comptype data member.</summary>
        public static readonly string Comptype = "Comptype";

        /// <summary>The DeliveryAddress data member.</summary>
        public static readonly string DeliveryAddress = "DeliveryAddress";

        /// <summary>The TransportMode data member.</summary>
        public static readonly string TransportMode = "TransportMode";

        /// <summary>The OrderFreightHeaders data member.</summary>
        public static readonly string OrderFreightHeaders = "OrderFreightHeaders";

        /// <summary>The OrderLines data member.</summary>
        public static readonly string OrderLines = "OrderLines";

        /// <summary>The Purchorders data member.</summary>
        public static readonly string Purchorders = "Purchorders";
	   }
	   #endregion

	}
}
