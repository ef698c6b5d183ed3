using System;
using System.Collections.Generic;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// Generated code, do not edit unless really required
	// __LLBLGENPRO_USER_CODE_REGION_START MainDetails
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'PpmAuditLogEventType'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmAuditLogEventTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity> _ppmAuditLogs;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the custom property hashtables for the type PpmAuditLogEventTypeEntity</summary>
		static PpmAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Constructors
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="PpmAuditLogEventTypeEntity"/> class.</summary>
		public PpmAuditLogEventTypeEntity():base("PpmAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity. Fields will automatically be registered to this entity.</param>
		public PpmAuditLogEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PpmAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmAuditLogEventTypeEntity</param>
		public PpmAuditLogEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PpmAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="paeId">PK value for PpmAuditLogEventType which data should be fetched into this PpmAuditLogEventType object</param>
		public PpmAuditLogEventTypeEntity(System.String paeId):base("PpmAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			PaeId = paeId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="paeId">PK value for PpmAuditLogEventType which data should be fetched into this PpmAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this PpmAuditLogEventTypeEntity</param>
		public PpmAuditLogEventTypeEntity(System.String paeId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PpmAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			PaeId = paeId;
		}

		/// <summary>Protected constructor, for (UN)Serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmAuditLogEventTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmAuditLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity>)info.GetValue("_ppmAuditLogs", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity>));
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Will be called from the OnSetRelatedEntityProperty method. In there, the related entity will be added to the internal list so it is known by this entity. in this method the opposite relation is set, so the related entity knows this entity as well.</summary>
		/// <param name="propertyName">Name of the property which links the entity to add. As it is called from OnSetRelatedEntityProperty, propertyName will never be string.Empty</param>
		/// <param name="entity">Entity to add to the collection of related entities of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAuditLogs":
					this.PpmAuditLogs.Add((PpmAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a property of the type passed.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related type</param>
		/// <returns>RelationCollection for this entity with a related entity of the type of the requested field</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity with a property of the type passed.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related type</param>
		/// <returns>RelationCollection for this entity with a related entity of the type of the requested field</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAuditLogs":
					toReturn.Add(Relations.PpmAuditLogEntityUsingPaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the collection is not relevant, only the member variable type is.</summary>
		/// <returns>List with IEntityCollection references.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(PpmAuditLogs);
			return toReturn;
		}

		/// <summary> Determines whether the relations for this Entity have a 1:1 relationship for the passed in Property.
		/// Using this method will prevent you from having to hard-code Relationship names into your code.</summary>
		/// <param name="propertyName">Name of Property in Entity to test, Cannot be StringEmpty or null</param>
		/// <returns>true or false</returns>
		protected override bool CheckOneWayRelations(string propertyName) {
			global::System.Int32 toReturn = 0;
			switch (propertyName) {
				default:
					return ((toReturn > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

        #region Serialization
        /// <summary>Will be called from the OnSetRelatedEntity method. In there, the related entity will be added to the internal list so it is known by this entity as a related entity.</summary>
        /// <param name="relatedEntity">Entity to add to the collection of related entities of this entity</param>
        /// <param name="fieldName">Name of the field mapped onto the related type</param>
        protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAuditLogs":
					this.PpmAuditLogs.Add((PpmAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Will be called from the OnUnsetRelatedEntity method. In there, the related entity will be removed from the internal list so it is unknown by this entity as a related entity.</summary>
		/// <param name="relatedEntity">Entity to remove from the collection of related entities of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related type</param>
		/// <param name="signalRelatedEntityManyToOne">If set to false, it won't inform the (old) related entity of this removal.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAuditLogs":
					this.PerformRelatedEntityRemoval(this.PpmAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

        /// <summary>Returns a list of all related entities of this entity, which are depending on this entity, and are contained by this entity. This means the FK which points to this entity, is inside these entities themselves.</summary>
        /// <returns>List with IEntity2 instances.</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all related entities of this entity, which are dependent on this entity, and are not contained by this entity. This means the FK which points to this entity, is not one of the fields of these entities.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the data of the entity for use in serialization. Unless fast serialization is used, the related PpmAuditLogs
		/// collection is added when it holds entities and this entity isn't marked for deletion.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Streaming context object.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_ppmAuditLogs", ((this._ppmAuditLogs!=null) && ((this._ppmAuditLogs.Count>0) && !this.MarkedForDeletion)?this._ppmAuditLogs:null));
			}
			base.GetObjectData(info, context);
		}

		#endregion
		/// <summary>Returns all the relations of this entity. This means all the relations it contains which are used to relate its fields to other entity's fields.</summary>
		/// <returns>List with IEntityRelation objects, all of the relations this entity has.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Returns a RelationPredicateBucket object which contains all necessary information for a filtered 1:n related entity fetch, related to this entity</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAuditLogs()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filterBucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			filterBucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.PpmAuditLogFields.PaeId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PaeId));
			return filterBucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAuditLogEventTypeEntityFactory));
		}
		/// <summary> Adds the member entity collections queue with EntityCollections which have to be saved _after_ this entity is saved. This method is mainly
		/// provided to add elements to the EntityCollection queues in derived classes.</summary>
		/// <param name="collectionsQueue">The queue with collections to save after the save action for this entity has completed successfully.</param>
		/// <remarks> The order inside the queues is preserved.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._ppmAuditLogs);
		}

		/// <summary> Gets from the passed in queue the EntityCollection objects which have to be saved _after_ this entity is saved. This method gets the
		/// collections from the queue stored as member variables in this entity. It's a convenience method for derived classes to populate the
		/// current instance with collections stored inside the passed in queues.</summary>
		/// <param name="collectionsQueue">The queue with collections to save after the save action for this entity has completed successfully. The collections are
		/// removed from the queue.</param>
		/// <remarks> The passed in queue is shared between all entity objects saved and is controlled by the Unit of Work object capping this save action.</remarks>
		/// <remarks> The order inside the queues is preserved.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._ppmAuditLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are populated member entity collections in this entity objects tree. If so, then paged fetches
		/// can't be done with this entity as the root of the fetch, and a normal fetch is required.</summary>
		/// <returns>true if there are populated entity collections in this entity objects tree.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			foundOne |= (this._ppmAuditLogs != null);
			return foundOne || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member entity collections queue with Lists of EntityCollections which are saved recursively. This method is mainly
		/// provided to add elements to the EntityCollection queues in derived classes.</summary>
		/// <param name="collectionsQueue">The queue with collections to save after the save action for this entity has completed successfully.</param>
		/// <param name="requiredQueue">The queue with booleans which hold whether the collection in the collections queue should be saved.</param>
		/// <remarks> If a stored collection is not required, it is not saved. If it is required, it is saved. The element inside the required queue
		/// holds the boolean value for the collection in the entity collections queue at the same position.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of all related data, fetched by path, say Customer.Orders.OrderDetails in dictionary entries with the keys "Customer", "Orders" and "Orders.OrderDetails"</summary>
		/// <returns>Dictionary with the related data</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAuditLogs", this._ppmAuditLogs);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#region Included code



		#endregion

		/// <summary>
		/// Gets the Relations object with the information for this entity to other entities in the database
		/// </summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAuditLogEventTypeRelations Relations
		{
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAuditLogEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmAuditLogs' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAuditLogs
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAuditLogEntityFactory))),  (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAuditLogs")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEventTypeEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEntity, 0, null, null, null, null, "PpmAuditLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks> To control what is returned in the CustomProperties collection, create a partial
		/// class of the User-authored type</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmAuditLogEventTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a Hashtable with custom properties. If a field
		/// is not in the Hashtable, it doesn't have custom properties. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per field which has custom properties a Dictionary
		/// instance with that field's custom properties per property name (the key). If a field
		/// isn't in the Dictionary, it doesn't have custom properties.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmAuditLogEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The PaeCreatedBy property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual string PaeCreatedBy
		{
			get { return (string)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeCreatedBy, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeCreatedBy, value);}
		}

		/// <summary>The PaeCreatedOn property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime PaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeCreatedOn, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeCreatedOn, value);}
		}

		/// <summary>The PaeId property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.String PaeId
		{
			get { return (System.String)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeId, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeId, value);}
		}

		/// <summary>The PaeName property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.String PaeName
		{
			get { return (System.String)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeName, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeName, value);}
		}

		/// <summary>The PaeUpdatedBy property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.String PaeUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedBy, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedBy, value);}
		}

		/// <summary>The PaeUpdatedOn property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime PaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedOn, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.PaeUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity PpmAuditLogEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmAuditLogEventTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>Represents the collection of related entities of type <see cref="PpmAuditLogEntity"/> through a relation of type 1:n<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmAuditLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAuditLogEntity> PpmAuditLogs { get { return GetOrCreateEntityCollection<PpmAuditLogEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAuditLogEntityFactory>("PpmAuditLogEventType", true, false, ref _ppmAuditLogs); } }

		/// <summary>Returns the type of the inheritance hierarchy this entity instance is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is a subtype of another type</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the TypeDiscriminator property of this entity instance.
		/// </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEventTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START ClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

        public event EventHandler ValidationChanged;
        
        bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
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
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Find the user service
            var userService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Set CreatedBy, CreatedOn, UpdatedBy, and UpdatedOn fields, where relevent.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// This property is provided for bulk CRUD operations to set audit fields in the backend. Set to TRUE before
        /// calling any LLBL entity Save() method to skip setting the audit fields. Remember to reset to FALSE after
        /// completing said CRUD operations.
        /// </summary>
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
                var fieldNames = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> field in this.DataErrorInfoErrorsPerField)
                    {
                        fieldNames.Append(Environment.NewLine);
                        fieldNames.Append(field.Value);
                    }
                }

                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine
                    + fieldNames.ToString(), this);
            }
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string guid = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = guid;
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
        public static class MemberNames
        {
            public static readonly string PpmAuditLogs = "PpmAuditLogs";
        }
    }
    // __LLBLGENPRO_USER_CODE_REGION_START PartialExtension
    // __LLBLGENPRO_USER_CODE_REGION_END
}
