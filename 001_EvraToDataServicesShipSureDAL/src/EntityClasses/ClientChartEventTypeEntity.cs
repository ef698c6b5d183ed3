namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ClientChartEventType'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class ClientChartEventTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity> _clientChartAuditLogs;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
		#endregion

		#region Statics
		static ClientChartEventTypeEntity()
		{
			// Runs once per type, before any instance exists. The keys must match the field names
			// or custom-property lookups will miss.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ClientChartEventTypeEntity() : base("ClientChartEventTypeEntity")
		{
		    InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientChartEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ClientChartEventTypeEntity")
		{
		    InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientChartEventTypeEntity</param>
		public ClientChartEventTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ClientChartEventTypeEntity")
		{
		    InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="cceId">PK value for ClientChartEventType which data should be fetched into this ClientChartEventType object</param>
		public ClientChartEventTypeEntity(System.String cceId) : base("ClientChartEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, unfetched entity. Data is loaded only if an adapter
			// fetches it afterwards.
			this.CceId = cceId;
		}

		/// <summary> CTor</summary>
		/// <param name="cceId">PK value for ClientChartEventType which data should be fetched into this ClientChartEventType object</param>
		/// <param name="validator">The custom validator object for this ClientChartEventTypeEntity</param>
		public ClientChartEventTypeEntity(System.String cceId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ClientChartEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CceId = cceId;
		}


		/// <summary> Protected constructor, for (de-)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ClientChartEventTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the framework serializes member collections itself, so
			// reading the named value here would look for a key that GetObjectData never wrote.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			    return;
			}
			// The key name must match the one written in GetObjectData. The value may be null when
			// the collection was empty or the entity was marked for deletion.
			this._clientChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>)info.GetValue("_clientChartAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>));

			this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ClientChartAuditLogs":
					// The cast throws InvalidCastException if the prefetch logic hands over
					// anything other than a ClientChartAuditLogEntity.
					this.ClientChartAuditLogs.Add((ClientChartAuditLogEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook so extensions can map extra
					// related properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which form the relations for a certain field used by this;instance</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations which form the relations for the field specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ClientChartEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which form the relations for a certain field used by this and any subtype of this instance</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with the relations used for this field</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				case "ClientChartAuditLogs":
					// This is the only relation for the audit logs. Unknown names return an empty
					// collection rather than throwing.
					toReturn.Add(ClientChartEventTypeEntity.Relations.ClientChartAuditLogEntityUsingCceId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapping for the field specified represents a one way relation.</summary>
		/// <param name="propertyName">Name of the field.</param>
		/// <returns>true if field represents one way relation for this field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				// No one-way relations exist for this entity, so every name falls through to the
				// base check.
				default:
					break;
			}

			if(numberOfOneWayRelations > 0)
			{
				 return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
			

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ClientChartAuditLogs":
					this.ClientChartAuditLogs.Add((ClientChartAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity on the other side.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ClientChartAuditLogs":
					// The framework handles removal and, when asked, resets the foreign key on the
					// removed log entry.
					this.PerformRelatedEntityRemoval(this.ClientChartAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references stored for related entities of the type 'Dependent'. This means the related entities are saved
		/// depending on this entity being saved, because the foreign key(s) used for the relation is/are contained in this entity.</summary>
		/// <remarks> Inheritors should implement this method.</remarks>
		/// <returns>A list of all the dependent related entities for the fields for which the related entities were fetched (by a Fetch... call).</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no foreign keys to other entities, so nothing needs saving before
			// it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references stored for related entities of the type 'Dependent'. This means the related entities are saved
		/// depending on this entity being deleted, because the foreign key(s) used for the relation is/are contained in the 
		/// related entities.</summary>
		/// <remarks> Inheritors should implement this method.</remarks>
		/// <returns>A list of all the dependent related entities for the fields for which the related entities were fetched (by a Fetch... call).</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();


			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <remarks> Inheritors should implement this method.</remarks>
		/// <returns>A list with references to all the entity collections stored in the member variables of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The collection getter creates the collection if needed, so the list never contains
			// null.
			toReturn.Add(this.ClientChartAuditLogs);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and collections of an entity marked for deletion, are
				// serialized as null to keep the payload small.
				info.AddValue("_clientChartAuditLogs", ((_clientChartAuditLogs != null) && (_clientChartAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _clientChartAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ClientChartEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Built fresh each call from the relations class rather than cached.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartEventTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base members come first. GetFromMemberEntityCollectionsQueue must dequeue in exactly
			// this order or collections land on the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._clientChartAuditLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._clientChartAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Reports true as soon as the collection object exists, even if it holds no entities.
			toReturn |= (this._clientChartAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag per member collection, in the same order as
			// AddToMemberEntityCollectionsQueue. A false flag yields null instead of an empty
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ClientChartAuditLogs", _clientChartAuditLogs);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OceUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ClientChartEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
		    OnInitializing();
			// A null fields argument means a fresh entity, so a new empty field set is built.
			// Fields must be in place before the validator and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection happens after fields and validator are set, so injected members
			// can use them.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Methods

		/// <summary>
		/// Gets the relations of this entity type.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartEventTypeRelations Relations
		{
			// Returns a new relations object on every call, so callers may alter the result
			// freely.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientChartEventTypeRelations();}
		}

		/// <summary>
		/// Names of the members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Name of the ClientChartAuditLogs member.
			/// </summary>
			public static readonly string ClientChartAuditLogs = "ClientChartAuditLogs";
		}

		/// <summary>
		/// Gets the ClientChartAuditLogEntity instance related to this ClientChartEventTypeEntity over ClientChartAuditLogEntity.CceId - ClientChartEventTypeEntity.CceId
		/// </summary>
		/// <returns>An IRelationPredicateBucket instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoClientChartAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters audit logs on this entity's current CceId. On a new entity whose key is
			// still null, the predicate compares against null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartAuditLogFields.CceId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CceId));
			return toReturn;
		}
		#endregion


		#region Custom Property Hashtables
		/// <summary>Returns the custom properties hashtable per fieldname for this instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return ClientChartEventTypeEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable for this instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientChartEventTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per fieldname for this entity type.</summary>
 		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance.</summary>
 		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return ClientChartEventTypeEntity._customProperties;}
		}
		#endregion

		#region Included Code

		#endregion

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ClientChartAuditLog' for this entity.</summary>
		/// <returns>An IPrefetchPathElement2 instance which should be used as part of a prefetch path definition.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClientChartAuditLogs
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "ClientChartAuditLogs".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartAuditLogEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ClientChartAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartAuditLogEntity, 0, null, null, null, null, "ClientChartAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The CceId property of the Entity ClientChartEventType</summary>
		public virtual System.String CceId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceId, true); }
			set { SetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceId, value); }
		}

		/// <summary>The CceName property of the Entity ClientChartEventType</summary>
		public virtual System.String CceName
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceName, true); }
			set { SetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceName, value); }
		}

		/// <summary>The CceUpdatedOn property of the Entity ClientChartEventType</summary>
		public virtual System.DateTime CceUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceUpdatedOn, true); }
			set { SetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.CceUpdatedOn, value); }
		}

		/// <summary>The OceUpdatedBy property of the Entity ClientChartEventType</summary>
		public virtual System.String OceUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.OceUpdatedBy, true); }
			set { SetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.OceUpdatedBy, value); }
		}

		/// <summary>The Rowguid property of the Entity ClientChartEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)EvraTo.DataServices.ShipSure.DAL.ClientChartEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ClientChartAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ClientChartAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientChartAuditLogEntity> ClientChartAuditLogs
		{
			// Creates the collection lazily on first access. The name passed is the property on
			// ClientChartAuditLogEntity that points back here.
			get { return GetOrCreateEntityCollection<ClientChartAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartAuditLogEntityFactory>("ClientChartEventType", true, false, ref _clientChartAuditLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartEventTypeEntity; }
		}

	
		/// <summary>
		/// Called when the initialization of this entity has completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>Occurs when [validation changed].</summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Validation status for this entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the status actually flips, not on every
				// validation run.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Runs the validation rules and updates the validation status of this entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Validate every field with rules
			foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				// A rule that returns null or empty adds no error. It also does not remove an
				// error already recorded under its key, because validity is read from the whole
				// error table.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when no field error is recorded at all, including
			// errors set through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Fields are picked by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity that means OceUpdatedBy and
			// CceUpdatedOn, which change on every save. The Created branch finds no match here.
			var ctxService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the field's existing value in place rather
						// than clearing it.
						if (ctxService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets whether the audit fields are left untouched when the entity is saved.
		/// </summary>
		
		public bool ByPassAutoAuditing {get;set;}
		
		/// <summary> Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation so the rules see the final UpdatedBy/UpdatedOn
			// values. Validation runs before key generation, so an invalid new record throws
			// without consuming a generated key.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps caller-set audit values, for example when copying
			// records with their original stamps.
			if (!ByPassAutoAuditing) SetAuditFields();
			// On failure every recorded field error is joined onto its own line after the fixed
			// message. The exception is thrown from inside the save, so nothing is written for
			// this entity.
			if (!ValidateThis())
			{
				System.Text.StringBuilder ValidationException = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						ValidationException.Append(System.Environment.NewLine);
						ValidationException.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. " +
	"Please review the following errors - " + System.Environment.NewLine +
	ValidationException.ToString(), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)this);
			}
			// Keys are generated only for new entities with exactly one primary key field that is
			// a string and still null. A caller-supplied CceId is never overwritten.
			if (IsNew)
			{
				#region Set Identifier for String Based PK
				if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							var ctxService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard text
							// key. If it declines, the key stays null and the save continues with
							// it unset.
							if (ctxService.IsEvraToStandardIdentifier((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this))
							{
								var pk = ctxService.GeneratePrimaryKey((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue = pk;
							}
						}
					}
				}
				#endregion

			}
		}


		/// <summary>
		/// sets up datatier field error into the code gen generated dataerrorinfo table. Mostly used for One-To-One or
		/// many to one associations
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged after recording the error lets bound editors show it. Errors
			// recorded here also block the next save through ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
