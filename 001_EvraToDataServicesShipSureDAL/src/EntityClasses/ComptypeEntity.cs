using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Comptype'.
	///<br/><br/></summary>
	[Serializable]
	public class ComptypeEntity : CommonEntityBase
	{
		private EntityCollection<CompservEntity> _compservs;
		private EntityCollection<CompServStagingEntity> _compServStagings;
		private EntityCollection<VettingCategoryServiceEntity> _vettingCategoryServices;
		private EntityCollection<EntOrderDeliveryEntity> _entOrderDeliveries;
		private EntityCollection<OrderDeliveryEntity> _orderDeliveries;
		private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#region Class Constructors & Dependency Injection

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed.</summary>
		static ComptypeEntity()
		{
			SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public ComptypeEntity():base("ComptypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ComptypeEntity(IEntityFields2 fields):base("ComptypeEntity")
		{
			InitClassEmpty(null, fields);

		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ComptypeEntity</param>
		public ComptypeEntity(IValidator validator):base("ComptypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cmtId">PK value for Comptype which data should be fetched into this Comptype object</param>
		public ComptypeEntity(System.String cmtId):base("ComptypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here; nothing is fetched by this constructor.
			CmtId = cmtId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="cmtId">PK value for Comptype which data should be fetched into this Comptype object</param>
		/// <param name="validator">The custom validator object for this ComptypeEntity</param>
		public ComptypeEntity(System.String cmtId, IValidator validator):base("ComptypeEntity")
		{
			InitClassEmpty(validator, null);
			CmtId = cmtId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ComptypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related collections are read back only when Fast optimization is off. This must
			// mirror GetObjectData, which writes them under the same condition and names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._compservs = (EntityCollection<CompservEntity>)info.GetValue("_compservs", typeof(EntityCollection<CompservEntity>));
				this._compServStagings = (EntityCollection<CompServStagingEntity>)info.GetValue("_compServStagings", typeof(EntityCollection<CompServStagingEntity>));
				this._vettingCategoryServices = (EntityCollection<VettingCategoryServiceEntity>)info.GetValue("_vettingCategoryServices", typeof(EntityCollection<VettingCategoryServiceEntity>));
				this._entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>)info.GetValue("_entOrderDeliveries", typeof(EntityCollection<EntOrderDeliveryEntity>));
				this._orderDeliveries = (EntityCollection<OrderDeliveryEntity>)info.GetValue("_orderDeliveries", typeof(EntityCollection<OrderDeliveryEntity>));
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the strings used by GetRelationsForField and the
			// prefetch paths. An unknown name goes to the OnSetRelatedEntityProperty hook, not to
			// any collection.
			switch(propertyName)
			{
				case "Compservs":
					this.Compservs.Add((CompservEntity)entity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)entity);
					break;
				case "VettingCategoryServices":
					this.VettingCategoryServices.Add((VettingCategoryServiceEntity)entity);
					break;
				case "EntOrderDeliveries":
					this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)entity);
					break;
				case "OrderDeliveries":
					this.OrderDeliveries.Add((OrderDeliveryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relation collection</param>
		/// <returns>RelationCollection for the field with the name specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection, so the prefetch paths that index [0]
		/// need one of the five known names.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Compservs":
					toReturn.Add(ComptypeEntity.Relations.CompservEntityUsingCmtId);
					break;
				case "CompServStagings":
					toReturn.Add(ComptypeEntity.Relations.CompServStagingEntityUsingCmtId);
					break;
				case "VettingCategoryServices":
					toReturn.Add(ComptypeEntity.Relations.VettingCategoryServiceEntityUsingCmtId);
					break;
				case "EntOrderDeliveries":
					toReturn.Add(ComptypeEntity.Relations.EntOrderDeliveryEntityUsingCmtId);
					break;
				case "OrderDeliveries":
					toReturn.Add(ComptypeEntity.Relations.OrderDeliveryEntityUsingCmtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has a one-way relation with an entity with the type specified in the field with the name specified.</summary>
		/// <param name="propertyName">Name of the field which could contain the related entity or entities.</param>
		/// <returns>True, if the field's values are dependent on another entity.</returns>
		/// <remarks>In principle, if for a relation x-1 is set and y-x is not set, the value of y is determined by the value
		/// of x. If there is no other relation defined between x and y which is also set, y's value is therefore not settable, hence it is
		/// dependent on x.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined for this entity, so the answer always comes from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which has to contain the entity specified</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Compservs":
					this.Compservs.Add((CompservEntity)relatedEntity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)relatedEntity);
					break;
				case "VettingCategoryServices":
					this.VettingCategoryServices.Add((VettingCategoryServiceEntity)relatedEntity);
					break;
				case "EntOrderDeliveries":
					this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)relatedEntity);
					break;
				case "OrderDeliveries":
					this.OrderDeliveries.Add((OrderDeliveryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which should not contain the entity specified anymore.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Compservs":
					base.PerformRelatedEntityRemoval(this.Compservs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompServStagings":
					base.PerformRelatedEntityRemoval(this.CompServStagings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingCategoryServices":
					base.PerformRelatedEntityRemoval(this.VettingCategoryServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntOrderDeliveries":
					base.PerformRelatedEntityRemoval(this.EntOrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDeliveries":
					base.PerformRelatedEntityRemoval(this.OrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <remarks> Does not clone the collections.</remarks>
		/// <returns> List with references to the IEntityCollection2 member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Compservs);
			toReturn.Add(this.CompServStagings);
			toReturn.Add(this.VettingCategoryServices);
			toReturn.Add(this.EntOrderDeliveries);
			toReturn.Add(this.OrderDeliveries);
			return toReturn;
		}

		/// <summary> Gets the data of this entity during serialization. Performs any required entity fixups and versioning if necessary.</summary>
		/// <remarks> If no data was fetched into this entity, all relatedData will be dropped from the serialized stream</remarks>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null, so after deserialization that field is null and is recreated
				// lazily on first access.
				info.AddValue("_compservs", ((_compservs!=null) && (_compservs.Count>0) && !this.MarkedForDeletion)?_compservs:null);
				info.AddValue("_compServStagings", ((_compServStagings!=null) && (_compServStagings.Count>0) && !this.MarkedForDeletion)?_compServStagings:null);
				info.AddValue("_vettingCategoryServices", ((_vettingCategoryServices!=null) && (_vettingCategoryServices.Count>0) && !this.MarkedForDeletion)?_vettingCategoryServices:null);
				info.AddValue("_entOrderDeliveries", ((_entOrderDeliveries!=null) && (_entOrderDeliveries.Count>0) && !this.MarkedForDeletion)?_entOrderDeliveries:null);
				info.AddValue("_orderDeliveries", ((_orderDeliveries!=null) && (_orderDeliveries.Count>0) && !this.MarkedForDeletion)?_orderDeliveries:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the List of all entity relations this entity has.</summary>
		/// <returns>List of all related Entity Relations </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ComptypeRelations().GetAllRelations();
		}


		/// <summary>Gets the much simpeler relation between Comptype and Compserv which was created because the user
		/// re-directed the relation. This new relation is used to fetch the correct data from the DB.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompservs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters the related rows only by this entity's CmtId. When CmtId is null, the
			// predicate compares with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompservFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return toReturn;
		}
		

		/// <summary>Gets the much simpeler relation between Comptype and CompServStaging which was created because the user
		/// re-directed the relation. This new relation is used to fetch the correct data from the DB.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompServStagings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompServStagingFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return toReturn;
		}
		

		/// <summary>Gets the much simpeler relation between Comptype and VettingCategoryService which was created because the user
		/// re-directed the relation. This new relation is used to fetch the correct data from the DB.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategoryServices()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VettingCategoryServiceFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return toReturn;
		}
		

		/// <summary>Gets the much simpeler relation between Comptype and EntOrderDelivery which was created because the user
		/// re-directed the relation. This new relation is used to fetch the correct data from the DB.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntOrderDeliveries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderDeliveryFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return toReturn;
		}
		

		/// <summary>Gets the much simpeler relation between Comptype and OrderDelivery which was created because the user
		/// re-directed the relation. This new relation is used to fetch the correct data from the DB.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDeliveries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDeliveryFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ComptypeEntityFactory));
		}
				
		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base class's collections are enqueued first. GetFromMemberEntityCollectionsQueue
			// must dequeue in this exact order.
			collectionsQueue.Enqueue(_compservs);
			collectionsQueue.Enqueue(_compServStagings);
			collectionsQueue.Enqueue(_vettingCategoryServices);
			collectionsQueue.Enqueue(_entOrderDeliveries);
			collectionsQueue.Enqueue(_orderDeliveries);
		}
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the enqueue order above, with the base collections already
			// removed by the call before.
			_compservs = (EntityCollection<CompservEntity>)collectionsQueue.Dequeue();
			_compServStagings = (EntityCollection<CompServStagingEntity>)collectionsQueue.Dequeue();
			_vettingCategoryServices = (EntityCollection<VettingCategoryServiceEntity>)collectionsQueue.Dequeue();
			_entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>)collectionsQueue.Dequeue();
			_orderDeliveries = (EntityCollection<OrderDeliveryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are any member collections with contents.</summary>
		/// <returns><br/>
		///	<c>true</c> if there is at least one member collection with contents, otherwise <c>false</c>.
		///	</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts a collection as populated when it has been created, even if it is empty.
			bool toReturn = false;
			toReturn |= (this._compservs != null);
			toReturn |= (this._compServStagings != null);
			toReturn |= (this._vettingCategoryServices != null);
			toReturn |= (this._entOrderDeliveries != null);
			toReturn |= (this._orderDeliveries != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is dequeued per collection, in the same order used by
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue.
			// Reordering any one of them would cast a collection to the wrong type.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompservEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VettingCategoryServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryServiceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with per name a related dataly mapped object, like an IEntityCollection or IEntity instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Compservs", _compservs);
			toReturn.Add("CompServStagings", _compServStagings);
			toReturn.Add("VettingCategoryServices", _vettingCategoryServices);
			toReturn.Add("EntOrderDeliveries", _entOrderDeliveries);
			toReturn.Add("OrderDeliveries", _orderDeliveries);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();	
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtIsRestricted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtShowInVix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCustomer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsVettingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ComptypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in they are used directly; otherwise a fresh empty field set
			// is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		
		/// <summary>Gets the Relations object which contains all relations of this entity.</summary><returns>Relations object</returns>
		/// <remarks>This method is implemented for relation retrieval by the property of the same name. Don't use this method directly,
		/// use Relations instead.</remarks>
		public static ComptypeRelations Relations
		{
			// A new relations object is returned on every access.
			get { return new ComptypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves all related entities of type 'CompservEntity' ,using a relation of type '1:n'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCompservs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CompservEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompservEntityFactory))), (IEntityRelation)GetRelationsForField("Compservs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompservEntity, 0, null, null, null, null, "Compservs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Retrieves all related entities of type 'CompServStagingEntity' ,using a relation of type '1:n'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCompServStagings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))), (IEntityRelation)GetRelationsForField("CompServStagings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompServStagingEntity, 0, null, null, null, null, "CompServStagings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Retrieves all related entities of type 'VettingCategoryServiceEntity' ,using a relation of type '1:n'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVettingCategoryServices
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<VettingCategoryServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingCategoryServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategoryServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryServiceEntity, 0, null, null, null, null, "VettingCategoryServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Retrieves all related entities of type 'EntOrderDeliveryEntity' ,using a relation of type '1:n'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathEntOrderDeliveries
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, 0, null, null, null, null, "EntOrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Retrieves all related entities of type 'OrderDeliveryEntity' ,using a relation of type '1:n'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDeliveries
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ComptypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ComptypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CmtDeleted property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> CmtDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ComptypeFieldIndex.CmtDeleted, false);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtDeleted, value);}
		}
		/// <summary>Gets / sets the value of the CmtDesc property.<br/><br/>
		/// </summary>
		public virtual System.String CmtDesc
		{
			get { return (System.String)GetValue((int)ComptypeFieldIndex.CmtDesc, true);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtDesc, value);}
		}
		/// <summary>Gets / sets the value of the CmtId property.<br/><br/></summary>
		public virtual System.String CmtId
		{
			get { return (System.String)GetValue((int)ComptypeFieldIndex.CmtId, true);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtId, value);}
		}
		/// <summary>Gets / sets the value of the CmtIsRestricted property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> CmtIsRestricted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ComptypeFieldIndex.CmtIsRestricted, false);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtIsRestricted, value);}
		}
		/// <summary>Gets / sets the value of the CmtShowInVix property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> CmtShowInVix
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ComptypeFieldIndex.CmtShowInVix, false);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtShowInVix, value);}
		}
		/// <summary>Gets / sets the value of the CmtUpdatedBy property.<br/><br/>
		/// </summary>
		public virtual System.String CmtUpdatedBy
		{
			get { return (System.String)GetValue((int)ComptypeFieldIndex.CmtUpdatedBy, true);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtUpdatedBy, value);}
		}
		/// <summary>Gets / sets the value of the CmtUpdatedOn property.<br/><br/></summary>
		public virtual System.DateTime CmtUpdatedOn
		{
			// The getter casts directly to DateTime, which throws if the field still holds null.
			get { return (System.DateTime)GetValue((int)ComptypeFieldIndex.CmtUpdatedOn, true);}
			set	{ SetValue((int)ComptypeFieldIndex.CmtUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the IsCustomer property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsCustomer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ComptypeFieldIndex.IsCustomer, false);}
			set	{ SetValue((int)ComptypeFieldIndex.IsCustomer, value);}
		}
		/// <summary>Gets / sets the value of the IsVettingRequired property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsVettingRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ComptypeFieldIndex.IsVettingRequired, false);}
			set	{ SetValue((int)ComptypeFieldIndex.IsVettingRequired, value);}
		}
		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The getter casts directly to Guid, which throws if the field still holds null.
			get { return (System.Guid)GetValue((int)ComptypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)ComptypeFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets / sets related entity of type 'CompservEntity' which has to be handled as a collection. <br/><br/></summary>
		[TypeContainedAttribute(typeof(CompservEntity))]
		public virtual EntityCollection<CompservEntity> Compservs
		{
			get
			{
				// The collection is created on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true for it.
				return GetOrCreateEntityCollection<CompservEntity, CompservEntityFactory>("Comptype", true, false, ref _compservs);
			}
		}
		/// <summary>Gets / sets related entity of type 'CompServStagingEntity' which has to be handled as a collection. <br/><br/></summary>
		[TypeContainedAttribute(typeof(CompServStagingEntity))]
		public virtual EntityCollection<CompServStagingEntity> CompServStagings
		{
			get
			{
				return GetOrCreateEntityCollection<CompServStagingEntity, CompServStagingEntityFactory>("Comptype", true, false, ref _compServStagings);
			}
		}
		/// <summary>Gets / sets related entity of type 'VettingCategoryServiceEntity' which has to be handled as a collection. <br/><br/></summary>
		[TypeContainedAttribute(typeof(VettingCategoryServiceEntity))]
		public virtual EntityCollection<VettingCategoryServiceEntity> VettingCategoryServices
		{
			get
			{
				return GetOrCreateEntityCollection<VettingCategoryServiceEntity, VettingCategoryServiceEntityFactory>("Comptype", true, false, ref _vettingCategoryServices);
			}
		}
		/// <summary>Gets / sets related entity of type 'EntOrderDeliveryEntity' which has to be handled as a collection. <br/><br/></summary>
		[TypeContainedAttribute(typeof(EntOrderDeliveryEntity))]
		public virtual EntityCollection<EntOrderDeliveryEntity> EntOrderDeliveries
		{
			get
			{
				return GetOrCreateEntityCollection<EntOrderDeliveryEntity, EntOrderDeliveryEntityFactory>("Comptype", true, false, ref _entOrderDeliveries);
			}
		}
		/// <summary>Gets / sets related entity of type 'OrderDeliveryEntity' which has to be handled as a collection. <br/><br/></summary>
		[TypeContainedAttribute(typeof(OrderDeliveryEntity))]
		public virtual EntityCollection<OrderDeliveryEntity> OrderDeliveries
		{
			get
			{
				return GetOrCreateEntityCollection<OrderDeliveryEntity, OrderDeliveryEntityFactory>("Comptype", true, false, ref _orderDeliveries);
			}
		}
		
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType{ get { return false;} }
		/// <summary>Returns a reference to the entity type enum value of this instance. Needed for framework
		/// internal usage only. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ComptypeEntity; } }
		#endregion
		
		#region Custom Entity code
		/// <summary>
		/// Performs any additional initializations when <see cref="M:OnInitialized"/> is called.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation
		/// <summary>
		/// Event that fires when the validation status of the entity changes.
		/// This event is used when declarative validation is done, or when the entity 
		/// is declared to implement <see cref="T:ISelfValidator"/>.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this entity is valid; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>This is a declarative switch.</remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of value, so setting the same value
				// twice raises it once.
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
		/// Performs validation of the entity by checking against the specified rules
		/// declared in the model (stored in the _validationRules dictionary) and set errors.
		/// From the point of validation, this method invokes each method in the Dictionary
		/// and applies the necessay logic. 
		/// </summary>
		/// <returns>true if the validation was performed successfully</returns>
		/// <remarks>This method on declaration does not perform an actual validation.
		/// It simply goes through the validations and sets errors as specified.</remarks>
		public bool ValidateThis()
		{
			// Rules that return null or an empty string are treated as passed. A rule that fails
			// adds an error for its key and raises a property change so bound views can show it.
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(validationRule.Key, validationResult, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity is judged from all field errors currently stored, not just those set in
			// this loop, so an earlier error that was never cleared keeps the entity invalid. With
			// no rules at all, the result depends only on those stored errors.
			IsValidEntity = 
				((this.DataErrorInfoErrorsPerField == null) || 
					(this.DataErrorInfoErrorsPerField.Count == 0));
			
			return IsValidEntity;
		}
	
	#region ByPassAutoAuditing
		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field index: CreatedBy and
		/// CreatedOn only while the entity is new, UpdatedBy and UpdatedOn on every save. For this
		/// entity the match is CmtUpdatedBy and CmtUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so one must be
			// registered before any save, or resolution throws before validation runs.
			IContextUserService usrrSvc = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing user field untouched instead of
						// overwriting it with null, while the timestamp fields are still set.
						if (usrrSvc.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = usrrSvc.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (usrrSvc.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = usrrSvc.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing{get;set;}
	#endregion
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all audit stamping, so the caller's own UpdatedBy
			// and UpdatedOn values reach the database unchanged.
			if (!ByPassAutoAuditing)	SetAuditFields();
			// Validation runs after the audit stamp, so the rules see the stamped UpdatedBy and
			// UpdatedOn values; if any field error is recorded, the save is stopped by the
			// exception below and no key is generated.
			if (!this.ValidateThis())
			{
				StringBuilder errorMessageBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string>kvp in this.DataErrorInfoErrorsPerField)
					{
						errorMessageBuilder.Append(Environment.NewLine);
						errorMessageBuilder.Append(kvp.Value);
					}
				}
				// The message lists every recorded field error, one per line, taken from
				// DataErrorInfoErrorsPerField, including errors set earlier through
				// SetRelatedEntityFieldError and not only those from this validation run.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageBuilder.ToString(), this);
			}
			
			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null; an empty string counts as set and is kept, and composite or
			// non-string keys are never touched here.
			if (((ComptypeEntity)this).IsNew && ((ComptypeEntity)this).PrimaryKeyFields.Count == 1 && ((ComptypeEntity)this).PrimaryKeyFields[0].DataType == typeof(String))
			{
				if (((ComptypeEntity)this).PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// Only entities the generator accepts as standard identifiers get a generated
					// key; otherwise the null key is left as is and the save goes on with it.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						string newKey = pkGenerator.GeneratePrimaryKey(this);
						((ComptypeEntity)this).PrimaryKeyFields[0].CurrentValue = newKey;
					}
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Helper method to set related entity fields to error
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// Sets the error without validating, and raises a property change so bindings refresh.
			// The error stays in place and makes the next ValidateThis fail.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		///Property Member Names for ComptypeEntity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Compservs
			/// </summary>
			public static readonly string Compservs = "Compservs";

			/// <summary>
			/// CompServStagings
			/// </summary>
			public static readonly string CompServStagings = "CompServStagings";

			/// <summary>
			/// VettingCategoryServices
			/// </summary>
			public static readonly string VettingCategoryServices = "VettingCategoryServices";

			/// <summary>
			/// EntOrderDeliveries
			/// </summary>
			public static readonly string EntOrderDeliveries = "EntOrderDeliveries";

			/// <summary>
			/// OrderDeliveries
			/// </summary>
			public static readonly string OrderDeliveries = "OrderDeliveries";
		}
	}
}
