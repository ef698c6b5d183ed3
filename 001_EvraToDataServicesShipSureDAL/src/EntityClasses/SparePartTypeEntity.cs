using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SparePartType'.<br/><br/></summary>
	[Serializable]
	public class SparePartTypeEntity : CommonEntityBase
	{
		private EntityCollection<CatalogSupplierEntity>	_catalogSuppliers;
		private EntityCollection<EntCatalogSupplierEntity>	_entcatalogSuppliers;
		private EntityCollection<OrderTypeSparePartMappingEntity>	_orderTypeSparePartMappings;
		private EntityCollection<PURCHSmartSplitApplicableVesselEntity>	_pURCHSmartSplitApplicableVessels;
		private EntityCollection<PURCHSmartSplitApplicableVesselEntity>	_purchsmartSplitApplicableVessels_;
		private EntityCollection<SupplierOrderEntity>	_supplierOrders;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SparePartTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SparePartTypeEntity():base("SparePartTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public SparePartTypeEntity(IEntityFields2 fields):base("SparePartTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SparePartTypeEntity</param>
		public SparePartTypeEntity(IValidator validator):base("SparePartTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="sptId">PK value for SparePartType which data should be fetched into this SparePartType object</param>
		public SparePartTypeEntity(System.String sptId):base("SparePartTypeEntity")
		{
			InitClassEmpty(null, null);
			this.SptId = sptId;
		}
		/// <summary> CTor</summary>
		/// <param name="sptId">PK value for SparePartType which data should be fetched into this SparePartType object</param>
		/// <param name="validator">The custom validator object for this SparePartTypeEntity</param>
		public SparePartTypeEntity(System.String sptId, IValidator validator):base("SparePartTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SptId = sptId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SparePartTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EntityCollection<CatalogSupplierEntity>));
				_entcatalogSuppliers = (EntityCollection<EntCatalogSupplierEntity>)info.GetValue("_entcatalogSuppliers", typeof(EntityCollection<EntCatalogSupplierEntity>));
				_orderTypeSparePartMappings = (EntityCollection<OrderTypeSparePartMappingEntity>)info.GetValue("_orderTypeSparePartMappings", typeof(EntityCollection<OrderTypeSparePartMappingEntity>));
				_pURCHSmartSplitApplicableVessels = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_pURCHSmartSplitApplicableVessels", typeof(EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				_purchsmartSplitApplicableVessels_ = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_purchsmartSplitApplicableVessels_", typeof(EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				_supplierOrders = (EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrders", typeof(EntityCollection<SupplierOrderEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)entity);
					break;
				case "OrderTypeSparePartMappings":
					this.OrderTypeSparePartMappings.Add((OrderTypeSparePartMappingEntity)entity);
					break;
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)entity);
					break;
				case "PurchsmartSplitApplicableVessels_":
					this.PurchsmartSplitApplicableVessels_.Add((PURCHSmartSplitApplicableVesselEntity)entity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SparePartTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of the SparePartTypeEntity as a list with IEntityRelation objects.</summary>
		/// <returns>A list with IEntityRelation elements</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogSuppliers":
					toReturn.Add(Relations.CatalogSupplierEntityUsingSptId);
					break;
				case "EntcatalogSuppliers":
					toReturn.Add(Relations.EntCatalogSupplierEntityUsingSptId);
					break;
				case "OrderTypeSparePartMappings":
					toReturn.Add(Relations.OrderTypeSparePartMappingEntityUsingSptId);
					break;
				case "PURCHSmartSplitApplicableVessels":
					toReturn.Add(Relations.PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePref);
					break;
				case "PurchsmartSplitApplicableVessels_":
					toReturn.Add(Relations.PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPref);
					break;
				case "SupplierOrders":
					toReturn.Add(Relations.SupplierOrderEntityUsingSptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var returnValue = 0;
			switch(propertyName)
			{
				case null:
					return (returnValue > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity);
					break;
				case "EntcatalogSuppliers":
					this.EntcatalogSuppliers.Add((EntCatalogSupplierEntity)relatedEntity);
					break;
				case "OrderTypeSparePartMappings":
					this.OrderTypeSparePartMappings.Add((OrderTypeSparePartMappingEntity)relatedEntity);
					break;
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity);
					break;
				case "PurchsmartSplitApplicableVessels_":
					this.PurchsmartSplitApplicableVessels_.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogSuppliers":
					base.PerformRelatedEntityRemoval(this.CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntcatalogSuppliers":
					base.PerformRelatedEntityRemoval(this.EntcatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderTypeSparePartMappings":
					base.PerformRelatedEntityRemoval(this.OrderTypeSparePartMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PURCHSmartSplitApplicableVessels":
					base.PerformRelatedEntityRemoval(this.PURCHSmartSplitApplicableVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PurchsmartSplitApplicableVessels_":
					base.PerformRelatedEntityRemoval(this.PurchsmartSplitApplicableVessels_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupplierOrders":
					base.PerformRelatedEntityRemoval(this.SupplierOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. This means that those entities have to be saved first.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities depending on this entity. This means that those entities are depending on this entity, and have to be updated if a new PK is assigned to this entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the entity collections this entity has a reference to, which aren't of type IEntityRelation</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(CatalogSuppliers);
			toReturn.Add(EntcatalogSuppliers);
			toReturn.Add(OrderTypeSparePartMappings);
			toReturn.Add(PURCHSmartSplitApplicableVessels);
			toReturn.Add(PurchsmartSplitApplicableVessels_);
			toReturn.Add(SupplierOrders);
			return toReturn;
		}



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_catalogSuppliers", ((_catalogSuppliers!=null) && (_catalogSuppliers.Count>0) && !this.MarkedForDeletion?_catalogSuppliers:null));
				info.AddValue("_entcatalogSuppliers", ((_entcatalogSuppliers!=null) && (_entcatalogSuppliers.Count>0) && !this.MarkedForDeletion?_entcatalogSuppliers:null));
				info.AddValue("_orderTypeSparePartMappings", ((_orderTypeSparePartMappings!=null) && (_orderTypeSparePartMappings.Count>0) && !this.MarkedForDeletion?_orderTypeSparePartMappings:null));
				info.AddValue("_pURCHSmartSplitApplicableVessels", ((_pURCHSmartSplitApplicableVessels!=null) && (_pURCHSmartSplitApplicableVessels.Count>0) && !this.MarkedForDeletion?_pURCHSmartSplitApplicableVessels:null));
				info.AddValue("_purchsmartSplitApplicableVessels_", ((_purchsmartSplitApplicableVessels_!=null) && (_purchsmartSplitApplicableVessels_.Count>0) && !this.MarkedForDeletion?_purchsmartSplitApplicableVessels_:null));
				info.AddValue("_supplierOrders", ((_supplierOrders!=null) && (_supplierOrders.Count>0) && !this.MarkedForDeletion?_supplierOrders:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all the relations of this type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SparePartTypeRelations().GetAllRelations();
		}


		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupplierFields.SptId, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntCatalogSupplierFields.SptId, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderTypeSparePartMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderTypeSparePartMappingFields.SptId, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHSmartSplitApplicableVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHSmartSplitApplicableVesselFields.SptIdConsumablePref, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchsmartSplitApplicableVessels_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHSmartSplitApplicableVesselFields.SptIdSparePartPref, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains a PredicateExpression for use when conducting a related entity fetch, for the fields which make up the foreign key(s)
		/// of the relation this property represents.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.SptId, null, ComparisonOperator.Equal, this.SptId));			
			
			return bucket;
		}





		#region Custom Entity code

		/// <summary>Creates the entity factory required to produce fields for this entity and initializes the sorter instance</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory));
		}

		/// <summary>Override from CommonEntityBase</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_catalogSuppliers);
			collectionsQueue.Enqueue(_entcatalogSuppliers);
			collectionsQueue.Enqueue(_orderTypeSparePartMappings);
			collectionsQueue.Enqueue(_pURCHSmartSplitApplicableVessels);
			collectionsQueue.Enqueue(_purchsmartSplitApplicableVessels_);
			collectionsQueue.Enqueue(_supplierOrders);
		}

		/// <summary>Override from CommonEntityBase</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
			_entcatalogSuppliers = (EntityCollection<EntCatalogSupplierEntity>)collectionsQueue.Dequeue();
			_orderTypeSparePartMappings = (EntityCollection<OrderTypeSparePartMappingEntity>)collectionsQueue.Dequeue();
			_pURCHSmartSplitApplicableVessels = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			_purchsmartSplitApplicableVessels_ = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			_supplierOrders = (EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Override from CommonEntityBase</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _catalogSuppliers != null;
			toReturn |= _entcatalogSuppliers != null;
			toReturn |= _orderTypeSparePartMappings != null;
			toReturn |= _pURCHSmartSplitApplicableVessels != null;
			toReturn |= _purchsmartSplitApplicableVessels_ != null;
			toReturn |= _supplierOrders != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Override from CommonEntityBase</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderTypeSparePartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderTypeSparePartMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))) : null);
		}

		/// <summary>Override from CommonEntityBase</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogSuppliers", _catalogSuppliers);
			toReturn.Add("EntcatalogSuppliers", _entcatalogSuppliers);
			toReturn.Add("OrderTypeSparePartMappings", _orderTypeSparePartMappings);
			toReturn.Add("PURCHSmartSplitApplicableVessels", _pURCHSmartSplitApplicableVessels);
			toReturn.Add("PurchsmartSplitApplicableVessels_", _purchsmartSplitApplicableVessels_);
			toReturn.Add("SupplierOrders", _supplierOrders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SparePartTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Property Hashtables Setup
		/// <summary>Property which provides access to the Relations object, defining all relations this entity has, directly or indirectly</summary>
		public static SparePartTypeRelations Relations
		{
			get	{ return new SparePartTypeRelations(); }
		}

		/// <summary>Property which provides link to the static _customProperties member. This needs a link in the Entity class, otherwise it will not be initialized - static CTors don't work for this</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogSuppliers
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogSupplierEntityFactory))), Relations.CatalogSupplierEntityUsingSptId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogSupplierEntity, 0, null, null, null, null, "CatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSuppliers
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<EntCatalogSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupplierEntityFactory))), Relations.EntCatalogSupplierEntityUsingSptId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, 0, null, null, null, null, "EntcatalogSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderTypeSparePartMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<OrderTypeSparePartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderTypeSparePartMappingEntityFactory))), Relations.OrderTypeSparePartMappingEntityUsingSptId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderTypeSparePartMappingEntity, 0, null, null, null, null, "OrderTypeSparePartMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHSmartSplitApplicableVessels
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory))), Relations.PURCHSmartSplitApplicableVesselEntityUsingSptIdConsumablePref, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PURCHSmartSplitApplicableVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchsmartSplitApplicableVessels_
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PURCHSmartSplitApplicableVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory))), Relations.PURCHSmartSplitApplicableVesselEntityUsingSptIdSparePartPref, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PurchsmartSplitApplicableVessels_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Property returning path info object for used in prefetch path elements.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))), Relations.SupplierOrderEntityUsingSptId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns the custom properties hashtable which applies to the current instance. All static CustomProperties are added to the returned hashtable. If you want
		/// object instance specific CustomProperties, add these directly to the returned hashtable at runtime. (so after InitClassMembers and InitClassEmpty)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SparePartTypeEntity.CustomProperties; }
		}

		/// <summary>Returns the custom field properties hashtable which apply to the current instance. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom field properties hashtable which apply to the current instance. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SparePartTypeEntity.FieldsCustomProperties; }
		}
		#endregion

		#region Included code

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on target field RowGuid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SparePartTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets or sets the SptCode field. </summary>
		/// <remarks>Mapped on target field SptCode</remarks>
		public virtual System.String SptCode
		{
			get { return (System.String)GetValue((int)SparePartTypeFieldIndex.SptCode, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptCode, value);}
		}
		/// <summary>Gets or sets the SptDescription field. </summary>
		/// <remarks>Mapped on target field SptDescription</remarks>
		public virtual System.String SptDescription
		{
			get { return (System.String)GetValue((int)SparePartTypeFieldIndex.SptDescription, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptDescription, value);}
		}
		/// <summary>Gets or sets the SptId field. </summary>
		/// <remarks>Mapped on target field SptId</remarks>
		public virtual System.String SptId
		{
			get { return (System.String)GetValue((int)SparePartTypeFieldIndex.SptId, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptId, value);}
		}
		/// <summary>Gets or sets the SptName field. </summary>
		/// <remarks>Mapped on target field SptName</remarks>
		public virtual System.String SptName
		{
			get { return (System.String)GetValue((int)SparePartTypeFieldIndex.SptName, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptName, value);}
		}
		/// <summary>Gets or sets the SptUpdatedBy field. </summary>
		/// <remarks>Mapped on target field SptUpdatedBy</remarks>
		public virtual System.String SptUpdatedBy
		{
			get { return (System.String)GetValue((int)SparePartTypeFieldIndex.SptUpdatedBy, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptUpdatedBy, value);}
		}
		/// <summary>Gets or sets the SptUpdatedOn field. </summary>
		/// <remarks>Mapped on target field SptUpdatedOn</remarks>
		public virtual System.DateTime SptUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SparePartTypeFieldIndex.SptUpdatedOn, true); }
			set	{ SetValue((int)SparePartTypeFieldIndex.SptUpdatedOn, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CatalogSupplierEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<CatalogSupplierEntity, CatalogSupplierEntityFactory>("SparePartType", true, false, ref _catalogSuppliers); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntCatalogSupplierEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(EntCatalogSupplierEntity))]
		public virtual EntityCollection<EntCatalogSupplierEntity> EntcatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<EntCatalogSupplierEntity, EntCatalogSupplierEntityFactory>("SparePartType", true, false, ref _entcatalogSuppliers); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderTypeSparePartMappingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(OrderTypeSparePartMappingEntity))]
		public virtual EntityCollection<OrderTypeSparePartMappingEntity> OrderTypeSparePartMappings
		{
			get { return GetOrCreateEntityCollection<OrderTypeSparePartMappingEntity, OrderTypeSparePartMappingEntityFactory>("SparePartType", true, false, ref _orderTypeSparePartMappings); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PURCHSmartSplitApplicableVesselEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual EntityCollection<PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessels
		{
			get { return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, PURCHSmartSplitApplicableVesselEntityFactory>("SparePartType", true, false, ref _pURCHSmartSplitApplicableVessels); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PURCHSmartSplitApplicableVesselEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual EntityCollection<PURCHSmartSplitApplicableVesselEntity> PurchsmartSplitApplicableVessels_
		{
			get { return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, PURCHSmartSplitApplicableVesselEntityFactory>("SparePartType_", true, false, ref _purchsmartSplitApplicableVessels_); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SupplierOrderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched
		/// yet and IsNew is false, it will attempt to fetch the collection from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EntityCollection<SupplierOrderEntity> SupplierOrders
		{
			get { return GetOrCreateEntityCollection<SupplierOrderEntity, SupplierOrderEntityFactory>("SparePartType", true, false, ref _supplierOrders); }
		}


        #region CustomInheritanceInfoMembers

		/// <summary>If InheritanceInfoProviderInterfaceTypeIsInHierarchy is InHierarchy, this property returns the inheritance status of this object to it's supertype(s)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>True if this entity is a subtype in the inheritance structure it's contained in, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>If this entity instance is a subtype in an inheritance structure (LLBLProIsSubType = true), then this property will return the entity type number based on the InheritanceInfoProviderInterfaceType object,
		/// otherwise it will return the entity type number based on the entity's private member. In hierarchy situations the type number can differ from the entity's private bound type number member.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity; }
		}


		#endregion

		#endregion
		
		/// <summary>Method called when the entity initialization process has been completed entirely.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                if (this._isValid == value)
                    return;
                this._isValid = value;

                if (ValidationChanged == null)
                    return;
                ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// validate the entity for each rule and set the DataError
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var vrule in _validationRules)
            {
                var result = vrule.Value();
                if (String.IsNullOrEmpty(result))
                    continue;
                SetEntityFieldError(vrule.Key, result, false);
                OnPropertyChanged(vrule.Key);
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        /// <summary>
        /// set'em before saving them
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                        	this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                    	this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!this.ValidateThis())
            {
                var errorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var e in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(e.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            if (this.IsNew)
            {
                //if only one primary key field, generate the primary key
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion


        public static class MemberNames
		{
			public static readonly string CatalogSuppliers = "CatalogSuppliers";
			public static readonly string EntcatalogSuppliers = "EntcatalogSuppliers";
			public static readonly string OrderTypeSparePartMappings = "OrderTypeSparePartMappings";
			public static readonly string PURCHSmartSplitApplicableVessels = "PURCHSmartSplitApplicableVessels";
			public static readonly string PurchsmartSplitApplicableVessels_ = "PurchsmartSplitApplicableVessels_";
			public static readonly string SupplierOrders = "SupplierOrders";
		}
    }
}
