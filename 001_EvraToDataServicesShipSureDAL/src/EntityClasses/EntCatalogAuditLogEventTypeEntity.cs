using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'EntCatalogAuditLogEventType'.<br/><br/></summary>
	[global::System.Serializable]
	public class EntCatalogAuditLogEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity> _entCatalogAuditLogs;

		/// <summary>
		/// These static tables are filled once by the static constructor and shared by all
		/// instances; changing them at runtime is not thread safe.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This dictionary is never filled in the code shown, so ValidateThis runs no rules unless
		/// some are added here.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EntCatalogAuditLogEventTypeEntity()
		{
			// Each field gets an empty table of custom properties, so looking up any of the seven
			// field names never fails.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public EntCatalogAuditLogEventTypeEntity():base("EntCatalogAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntCatalogAuditLogEventTypeEntity(IEntityFields2 fields):base("EntCatalogAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogAuditLogEventTypeEntity</param>
		public EntCatalogAuditLogEventTypeEntity(IValidator validator):base("EntCatalogAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		public EntCatalogAuditLogEventTypeEntity(System.String renteviaId):base("EntCatalogAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would discard any earlier value.
			this.RenteviaId = renteviaId;

		}
		/// <summary> CTor</summary>
		public EntCatalogAuditLogEventTypeEntity(System.String renteviaId, IValidator validator):base("EntCatalogAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RenteviaId = renteviaId;

		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EntCatalogAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This runs only when the serialization mode is not Fast, matching GetObjectData;
				// in Fast mode the collection is neither written nor read here and is left to the
				// base class.
				this._entCatalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>)info.GetValue("_entCatalogAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>));
				
				// Fixup runs after the member collection is restored so that the base class can
				// rebuild the links between this entity and the deserialized log entries.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntCatalogAuditLogs":
					// The cast throws an InvalidCastException if the entity is not an
					// EntCatalogAuditLogEntity. Property names other than EntCatalogAuditLogs are
					// handed to OnSetRelatedEntityProperty.
					this.EntCatalogAuditLogs.Add((EntCatalogAuditLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}		
		}

		/// <summary>Gets the relations collection associated with the field with the name specified.</summary>
		/// <returns></returns>
		/// <remarks>Used by data binding.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntCatalogAuditLogs":
					// The link from this type to its log entries uses RenteviaId as the key on both
					// sides.
					toReturn.Add(Relations.EntCatalogAuditLogEntityUsingRenteviaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <returns></returns>
		/// <remarks>This method is called in EvaluateOneWayRelations after checking the relation set by propertyName (so if it isn't empty)</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
				    // This entity has no one-way relations of its own, so the counter stays at
				    // zero and the answer always comes from the base class.
				    return toReturn > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogAuditLogs":
					this.EntCatalogAuditLogs.Add((EntCatalogAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntCatalogAuditLogs":
					// The base removal is given the flag so it can also update the log entry's
					// reference back to this type when the caller asks for it.
					base.PerformRelatedEntityRemoval(this.EntCatalogAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which have a relation to this entity and depend on this entity. <see cref="IEntity2.IsDependentOnRelatedEntity"/></summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities on which this entity has a relation and this entity depends on. <see cref="IEntity2.IsDependentOnRelatedEntity"/></summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntCatalogAuditLogs);
			return toReturn;
		}

		/// <summary> Implementation of ISerializable, getting the object data of this object.</summary>
		/// <param name="info">The serialization info object to add the object data to.</param>
		/// <param name="context">The streaming context with streaming information.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Log entries are written only in non-Fast serialization mode, only when at least
				// one is loaded, and never for an entity marked for deletion; otherwise null is
				// stored. The deserializing constructor reads the same key back, so the name
				// "_entCatalogAuditLogs" must match in both places.
				info.AddValue("_entCatalogAuditLogs", ((_entCatalogAuditLogs!=null) && (_entCatalogAuditLogs.Count>0) && !this.MarkedForDeletion)?_entCatalogAuditLogs:null);
			}
			
			base.GetObjectData (info, context);
		}

		/// <summary> Returns an implementation of an IRelationCollection which contains all relations available in the ORM model for this entity and all it's related entities. The returned object is used by the relation collections returned by the methods on Relations class.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogAuditLogEventTypeRelations().GetAllRelations();
		}
		
		#region Custom Entity code
		/// <summary>
		/// Returns an IRelationPredicateBucket instance which can be used to fetch related entities using
		/// the IRelationPredicateBucket system. 
		/// 
		/// This function will create a new IRelationPredicateBucket instance everytime it's invoked.
		/// 
		/// Relation information : 
		/// Related Entity: EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEntity, on PK: RenteviaId -> FK: RenteviaId
		/// EntityType of the related entity (0 or more entities) which have a relation to this entity: EntCatalogAuditLog
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters log entries by the current RenteviaId value. A new entity whose key has not
			// yet been generated compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogAuditLogFields.RenteviaId, null, ComparisonOperator.Equal, this.RenteviaId));
			return bucket;
		}

		#endregion

		#region Class Property Declarations
		/// <summary> Gets the EntityFactory instance for this entity. This method is in the family to be accessed for each entity.</summary>
		/// <returns>EntityFactory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogAuditLogEventTypeEntityFactory));
		}


		/// <summary>Adds the member entity collections (which are stored as member variables) to the queue specified, so they can be persisted after this entity.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._entCatalogAuditLogs);
		}
		
		/// <summary>Gets the queues member entity collections (which are stored as member variables) from the queue specified, so they can be processed after the target entity of this entity has been processed.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror the Enqueue order in AddToMemberEntityCollectionsQueue:
			// the base class takes its collections first, then this entity takes one. Adding
			// another collection means adding it in the same position in both methods and in
			// CreateMemberEntityCollectionsQueue.
			this._entCatalogAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines if any member entity collections (which are stored as member variables) marked as dirty are populated </summary>
		/// <returns>True if there are any populated member entity collections marked as dirty, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool isAnyCollectionPopulated = false;
			// This counts the collection as populated as soon as it has been created, even when it
			// is empty; reading EntCatalogAuditLogs once is enough to make this true.
			isAnyCollectionPopulated |= _entCatalogAuditLogs != null;
			return isAnyCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections (which are stored as member variables) who aren't fetched yet, and adds them to the queue specified so they can be processed.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		/// <param name="requiredQueue">List of booleans which indicate whether the entity collections have to be created</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one flag from requiredQueue after the base class has taken its
			// own. When the flag is false, null is enqueued instead of an empty collection, so the
			// queue stays aligned with GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity for the passed in object, by walking the object graph recursively.</summary>
		/// <returns>
		/// Dictionary with per Type Dictionary, containing relations which aren't walked yet so they can be processed by the DataAccessAdapter
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogAuditLogs", this._entCatalogAuditLogs);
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
			_fieldsCustomProperties.Add("RenteviaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in, they are used as they are; otherwise a fresh, empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogAuditLogEventTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogAuditLogEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogAuditLogs
		{
			// The relation is taken from index 0 of GetRelationsForField, so the
			// EntCatalogAuditLogs case there must keep this relation as its first entry.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEntity, 0, null, null, null, null, "EntCatalogAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The RenteviaCreatedBy property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.String RenteviaCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedBy, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedBy, value); }
		}

		/// <summary> The RenteviaCreatedOn property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.DateTime RenteviaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedOn, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaCreatedOn, value); }
		}

		/// <summary> The RenteviaId property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.String RenteviaId
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaId, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaId, value); }
		}

		/// <summary> The RenteviaName property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.String RenteviaName
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaName, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaName, value); }
		}

		/// <summary> The RenteviaUpdatedBy property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.String RenteviaUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedBy, value); }
		}

		/// <summary> The RenteviaUpdatedOn property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.DateTime RenteviaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.RenteviaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EntCatalogAuditLogEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EntCatalogAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EntCatalogAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogAuditLogEntity> EntCatalogAuditLogs
		{
			// The collection is created on first access, so after this getter has been called,
			// HasPopulatedMemberEntityCollections reports true.
			get { return GetOrCreateEntityCollection<EntCatalogAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogAuditLogEntityFactory>("EntCatalogAuditLogEventType", true, false, ref _entCatalogAuditLogs); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogAuditLogEventTypeEntity; }
		}
		#endregion

		
		#region Custom Entity code

		/// <summary>
		/// Performs the actual validation logic for the entity
		/// </summary>
		/// <returns>
		/// True if the entity is valid. False if a validation rule has failed.
		/// </returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				// Each rule returns an error message; a null or empty string means the rule
				// passed. With no rules registered, the result depends only on errors already
				// recorded.
				string error = validationRule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(validationRule.Key, error, false);
					// The property-change notification makes bound controls show the new error for
					// that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The result is computed from every field error currently recorded, not only from the
			// errors these rules just set. An error left from an earlier call or from
			// SetRelatedEntityFieldError keeps the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Raised when <see cref="IsValidEntity"/> changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// The validation state of the entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on a real change, so repeated validations with
				// the same outcome raise no events. The initial state is false.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Automatically sets audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The field list is checked by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Rentevia-prefixed ones.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so a later save never
				// overwrites who created it or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of clearing it.
						// GetCurrentUser is called again on the next line, so it is assumed to
						// return the same user both times.
						if (cus.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC. On the first save,
						// CreatedOn and UpdatedOn are read separately and can differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				// Update stamps are applied on every save, new or existing, unless
				// ByPassAutoAuditing is set.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		
		/// <summary>Initializes the custom item. Is called when a new instance of the EntCatalogAuditLogEventTypeEntity class is constructed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// If set to true, the auto generated audit fields logic will be bypassed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }




		/// <summary>
		/// Performs logic before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Perform the base implementation
			base.OnBeforeEntitySave();

			//Set audit fields unless requested otherwise
			if (!ByPassAutoAuditing)
			{
				// Audit fields are stamped before validation runs, so rules that check the created
				// or updated fields see the stamped values.
				SetAuditFields();
			}

			//Stop save if entity is invalid
			if (!ValidateThis())
			{
				//Build error string
				StringBuilder errors = new StringBuilder();

				//Append each error to the string
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				//Throw the error
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Key generation happens only after validation has passed, so an invalid entity throws
			// before any key is requested.
			if (this.IsNew)
			{
				//Identify the primary key and generate one if required
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the single string key field is still null.
						// A value already assigned, including an empty string, is kept as it is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it does not, the key stays null and is left for the
							// save to handle.
							if (pg.IsEvraToStandardIdentifier(this))
							{
								//Get the primary key
								string generatedPrimaryKey = pg.GeneratePrimaryKey(this);

								//Assign the primary key field
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the error message on a field in the Data Error Info error field for this entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here count in the next ValidateThis and will block a save until they are
			// cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included code

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EntCatalogAuditLogs</summary>
			public static readonly string EntCatalogAuditLogs = "EntCatalogAuditLogs";
		}
		#endregion
		}
}
