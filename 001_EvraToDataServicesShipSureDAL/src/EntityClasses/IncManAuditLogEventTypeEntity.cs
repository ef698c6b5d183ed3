///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.4.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public  class IncManAuditLogEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<IncManAuditLogEntity> _incManAuditLogs;

		#region BackwardsCompatibilityFieldDeclarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
        /// <summary>
        /// The custom property tables are built once per type, before any instance exists, and are
        /// shared by every instance.
        /// </summary>
        static IncManAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
        }
		#endregion
		

		#region From Entity

		/// <summary>
		/// Rules are keyed by field name, and each returns an error message, or null or empty when
		/// it passes. Only validation reads this map, and it starts empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
		public IncManAuditLogEventTypeEntity() : base("IncManAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManAuditLogEventTypeEntity(IEntityFields2 fields) : base("IncManAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManAuditLogEventTypeEntity</param>
		public IncManAuditLogEventTypeEntity(IValidator validator) : base("IncManAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ietId">PK value for IncManAuditLogEventType which data should be fetched into this IncManAuditLogEventType object</param>
		public IncManAuditLogEventTypeEntity(System.String ietId) : base("IncManAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns the field; the caller still has to fetch the data.
			this.IetId = ietId;
		}

		/// <summary> CTor</summary>
		/// <param name="ietId">PK value for IncManAuditLogEventType which data should be fetched into this IncManAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this IncManAuditLogEventTypeEntity</param>
		public IncManAuditLogEventTypeEntity(System.String ietId, IValidator validator) : base("IncManAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.IetId = ietId;
		}
		
		/// <summary>Protected CTor, for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization order has to mirror GetObjectData. Under Fast optimization the
			// collection is not read here, and the member collections queue carries it instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._incManAuditLogs = (EntityCollection<IncManAuditLogEntity>)info.GetValue("_incManAuditLogs", typeof(EntityCollection<IncManAuditLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
	
	

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManAuditLogs":
					this.IncManAuditLogs.Add((IncManAuditLogEntity)entity);
					break;

				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;				
			}
		}


		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		/// <returns>IRelationCollection instance holding relation objects with which the field specified can be navigated to other entity types</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return IncManAuditLogEventTypeEntity.GetRelationsForField(fieldName);
		}	


		/// <summary>Gets the relations collection for the field with name specified. Used by base class</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		/// <returns>IRelationCollection instance holding relation objects with which the field specified can be navigated to other entity types</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
				// Returns an empty collection, not null, for any field name it does not know.
				RelationCollection relations = new RelationCollection();
				switch(fieldName)
				{
					case "IncManAuditLogs":
						relations.Add(IncManAuditLogEventTypeEntity.Relations.IncManAuditLogEntityUsingIetId);
						break;
				}
				return relations;
		}
		


		/// <summary>Checks whether the relation mapped by the property with the name specified relates this entity to a parent entity.</summary>
		/// <param name="propertyName">Name of the property in the object model which represents the relation to check</param>
		/// <returns>True if the relation is many-to-one or many-to-many, and thus the property name specified represents a parent entity,
		/// false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are mapped, so every name goes to the base implementation.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return (numberOfOneWayRelations > 0);
		}

				
		/// <summary>Sets the referenced entity to the entity passed in. This method is used by deserialization logic</summary>
		/// <param name="relatedEntity">Referenced entity</param>
		/// <param name="fieldName">Fieldname to which it maps to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManAuditLogs":
					this.IncManAuditLogs.Add((IncManAuditLogEntity)relatedEntity);
					break;

			}
		}
		
		
		/// <summary>Unsets the referenced entity. This method is used by deserialization logic</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManAuditLogs":
					base.PerformRelatedEntityRemoval(this.IncManAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}
	

		/// <summary>Collects the related entities which are referenced through fields which are mapped onto PK fields. Useful for entity validation.</summary>
		/// <returns>List of referenced entities which are mapped onto PK fields of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Collects the entities which reference this entity with their PK fields onto a field mapped with KEY. Useful for relationship specific deletion logic</summary>
		/// <returns>List of referencing entities to this entity, which have a relation with the PK fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Collects all member EntityCollections in a list structure.</summary>
		/// <returns>List of collections. Can be used to gather all sub-collections of this collection and perform actions on all member collections, for example.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.IncManAuditLogs);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The audit logs are written only when the collection has items and the entity is
				// not marked for deletion; otherwise null is stored, and the reading constructor
				// gets null back.
				info.AddValue("_incManAuditLogs", ((_incManAuditLogs != null) && (_incManAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _incManAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManAuditLogEventTypeRelations().GetAllRelations();
		}


		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEventTypeEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match across AddToMemberEntityCollectionsQueue,
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with
			// base collections first. Adding another collection means changing all three together.
			collectionsQueue.Enqueue(this._incManAuditLogs);
		}


		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._incManAuditLogs = (EntityCollection<IncManAuditLogEntity>) collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection object exists, even if it holds no items.
			toReturn |= this._incManAuditLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue for this collection, in the same position as the
			// other queue methods. A false flag puts null in the queue in place of an empty
			// collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManAuditLogs", _incManAuditLogs);
			return toReturn;
		}


		#region Custom Entity code
		
		#endregion


		#endregion

		#region Class Property Declarations
		

        /// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to filter for the related entities of this entity</summary>
		/// <returns>IRelationPredicateBucket object for the related entities of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters audit log rows whose IetId equals this entity's key. If IetId is null the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManAuditLogFields.IetId, null, ComparisonOperator.Equal, this.IetId));
			return bucket;
		}
	

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties settable by the developer per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManAuditLogEventTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type, which contains custom properties settable by the developer per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Custom Property Hashtables Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table is created per mapped field name. These names must match the field
			// names, or per-field lookups will not find them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		/// <summary>Initialize class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Initializes this instance by filling the fields with the defaults as found in the schema and / or passed in the field collection</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise fresh fields are created with the
			// schema defaults.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
			


		/// <summary>Gets the relations collection for the referenced entities (N:1) and 1:1 relations this entity has with other entities</summary>
		public new static IncManAuditLogEventTypeRelations Relations
		{
			get { return new IncManAuditLogEventTypeRelations(); }
		}


		/// <summary>Gets the custom properties hashtable of this entity type, which contains custom properties settable by the developer, not mapped onto the persistence medium</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable of this entity type, which contains custom properties settable by the developer, not mapped onto the persistence medium</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return IncManAuditLogEventTypeEntity.CustomProperties; }
		}



		/// <summary> Gets a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManAuditLog' for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManAuditLogs
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for
			// "IncManAuditLogs"; renaming that case breaks this property.
			get { return new PrefetchPathElement2(new EntityCollection<IncManAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("IncManAuditLogs")[0], (int)ShipSure.DAL.EntityType.IncManAuditLogEventTypeEntity, (int)ShipSure.DAL.EntityType.IncManAuditLogEntity, 0, null, null, null, null, "IncManAuditLogs", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)ShipSure.DAL.EntityType.IncManAuditLogEventTypeEntity; }
		}

		#endregion

		#region Custom Entity code
	
		#endregion

		#region Included Code
		/// <summary>
		/// The field name which is stored in field, as found in this object's Fields collection.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string IncManAuditLogs = "IncManAuditLogs";

		}
		#endregion

		#region Custom constructor code
		#endregion

		#region Custom Property Code
		/// <summary>The IetCreatedBy property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.String IetCreatedBy
		{
			get { return (System.String)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetCreatedBy, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetCreatedBy, value); }
		}

		/// <summary>The IetCreatedOn property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime IetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetCreatedOn, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetCreatedOn, value); }
		}

		/// <summary>The IetDeleted property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.Boolean IetDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetDeleted, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetDeleted, value); }
		}

		/// <summary>The IetId property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.String IetId
		{
			get { return (System.String)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetId, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetId, value); }
		}

		/// <summary>The IetName property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.String IetName
		{
			get { return (System.String)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetName, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetName, value); }
		}

		/// <summary>The IetUpdatedBy property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.String IetUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetUpdatedBy, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetUpdatedBy, value); }
		}

		/// <summary>The IetUpdatedOn property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.DateTime IetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManAuditLogEventTypeFieldIndex.IetUpdatedOn, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.IetUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity IncManAuditLogEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'IncManAuditLogEntity' which has a FK which refers to this entity. Multiple entities of the same type can be related to this entity. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManAuditLogEntity> IncManAuditLogs
		{
			// The collection is created on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<IncManAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManAuditLogEntityFactory>("IncManAuditLogEventType", true, false, ref _incManAuditLogs); }
		}

		#endregion

		#region Custom Entity Code

		#region Standard CTor + Attributes + helpers + Interface method implementations
		/// <summary>Initializes class</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Class Property Declarations


		#endregion

		#endregion

		#region Instance Validation Extensions

		/// <summary>
		///   Fires event to let subscribers know validation has changed
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Gets or sets whether this entity is valid (has no errors)
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, so setting the
				// same value twice does not notify again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary> 
		/// Runs the validation rules, flags the failing fields to the UI and returns whether the entity is valid
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var valRule in _validationRules)
			{
                    var result = valRule.Value();
				if (string.IsNullOrEmpty(result) == false)
				{
					// Errors are only added here, never cleared. Validity comes from all recorded
					// field errors, including ones set elsewhere, for example through
					// SetRelatedEntityFieldError.
					SetEntityFieldError(valRule.Key, result, false);
					OnPropertyChanged(valRule.Key);
				}
			}
			// A null or empty error map counts as valid. With no rules in _validationRules the
			// result depends only on errors already recorded.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix rather than by field index. Created fields are set only while the
		/// entity is new; updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				// When the current user's id is null the by-field is left unchanged, not cleared,
				// so an earlier value survives.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// GetCurrentUser is called again for the test and for the assignment, so the
					// user returned must be the same on both calls.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local time, and each field reads the clock on its own, so
					// CreatedOn and UpdatedOn on a new entity can differ by a few ticks.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
	
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, in a fixed order: audit stamps are set first so they are in place before
		/// validation runs, then validation, then key generation. An invalid entity throws before
		/// any key is generated, so a failed save leaves the key field as it was.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set, and nothing is stamped.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// ValidateThis also sets IsValidEntity, so subscribers to ValidationChanged hear about
			// a failed save before the exception is thrown.
			if (ValidateThis() == false)
			{
				var b = new StringBuilder();
				// With no per-field errors recorded the message ends after the fixed text, yet the
				// save is still refused, because validity was decided by ValidateThis.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvP in DataErrorInfoErrorsPerField)
					{
						b.Append(Environment.NewLine);
						b.Append(kvP.Value);
					}
				}
				// Throwing here aborts the save; the exception carries this entity so the caller
				// can reach its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + b.ToString(), this);
			}
			// A key is generated only for a new entity whose single string key field is still
			// null. An empty string counts as set and is kept, and compound or non-string keys are
			// never touched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme; if it does not, the key stays null and the save goes on without one.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

        #region Display Field Name Extension Code

        /// <summary>Sets the specified fieldname related error message and sends the notifications to the UI</summary>
        /// <param name="fieldname">The related field name</param>
        /// <param name="result">The error message</param>
        public void SetRelatedEntityFieldError(string fieldname, String result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion


        #endregion
	}
}
