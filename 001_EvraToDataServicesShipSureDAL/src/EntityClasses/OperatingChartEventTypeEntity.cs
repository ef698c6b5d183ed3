using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OperatingChartEventType'.<br/><br/></summary>
	[Serializable]
	public class OperatingChartEventTypeEntity : CommonEntityBase
		
	{
		private EntityCollection<OperatingChartAuditLogEntity> _operatingChartAuditLogs;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateDeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static OperatingChartEventTypeEntity()
		{
			// Runs once per type, so every instance shares the same dictionaries; changes made
			// through CustomProperties affect all instances.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary>Initializes a new instance of the <see cref="OperatingChartEventTypeEntity"/> class.</summary>
		public OperatingChartEventTypeEntity()
			: base("OperatingChartEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OperatingChartEventTypeEntity(IEntityFields2 fields)
			: base("OperatingChartEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OperatingChartEventTypeEntity</param>
		public OperatingChartEventTypeEntity(IValidator validator)
			: base("OperatingChartEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="oceId">PK value for OperatingChartEventType which data should be fetched into this OperatingChartEventType object</param>
		public OperatingChartEventTypeEntity(System.String oceId):base("OperatingChartEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; this constructor does not load any
			// data.
			this.OceId = oceId;

		}

		/// <summary> CTor</summary>
		/// <param name="oceId">PK value for OperatingChartEventType which data should be fetched into this OperatingChartEventType object</param>
		/// <param name="validator">The custom validator object for this OperatingChartEventTypeEntity</param>
		public OperatingChartEventTypeEntity(System.String oceId, IValidator validator):base("OperatingChartEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.OceId = oceId;

		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OperatingChartEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collection is not read here, because the framework
			// restores it through the member-collection queue methods below.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key must match the name used in GetObjectData.
				this._operatingChartAuditLogs = (EntityCollection<OperatingChartAuditLogEntity>)info.GetValue("_operatingChartAuditLogs", typeof(EntityCollection<OperatingChartAuditLogEntity>));

				// Runs only after the collection is restored, so the related entities can be
				// reconnected to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "OperatingChartAuditLogs":
					this.OperatingChartAuditLogs.Add((OperatingChartAuditLogEntity)entity);
					break;
				default:
					// Names this entity does not know are passed on so extensions can handle them
					// instead of being dropped.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Determines whether the relation for the field specified is a collection based relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return OperatingChartEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Determines whether the relation for the field specified is a collection based relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation object.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "OperatingChartAuditLogs":
					// Only this field name yields a relation; any other name gives an empty
					// collection, not an error.
					toReturn.Add(OperatingChartEventTypeEntity.Relations.OperatingChartAuditLogEntityUsingOceId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapping to the collection properties specified (by name) is one way.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br/>
		///   <table>
		///     <tr>
		///      <td>
		///       True
		///      </td>
		///      <td>
		///       If the relation mapping towards the entity referenced through the property specified is a OneWay set
		///      </td>
		///     </tr>
		///     <tr>
		///      <td>
		///       False
		///      </td>
		///      <td>
		///       If the relation mapping towards the entity referenced through the property specified is a TwoWay set
		///      </td>
		///     </tr>
		///   </table>
		///   <br/>
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName) {
				default:
					// No one-way relations are mapped here, so the counter stays at zero and the
					// answer always comes from the base class.
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "OperatingChartAuditLogs":
					this.OperatingChartAuditLogs.Add((OperatingChartAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OperatingChartAuditLogs":
					base.PerformRelatedEntityRemoval(this.OperatingChartAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that this entity has a relation to, and which entities have a relation to this entity</summary>
		/// <returns>All related entities, across foreign key and m:n relations.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity has a foreign key relation to.</summary>
		/// <returns>All entities referenced by foreign keys in this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2>	toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>All entities related to this entity, across m:n relations.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2>	toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.OperatingChartAuditLogs);
			return toReturn;
		}



		/// <summary>Gets all related data objects, by name. This is used by the DataAccessAdapter to eagerly fetch entity collections</summary>
		/// <remarks>Not to be used by user code directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The backing field is used instead of the property so that reading related data does
			// not create an empty collection.
			toReturn.Add("OperatingChartAuditLogs", this._operatingChartAuditLogs);
			return toReturn;

		}		
		

		/// <summary>Serializes this entity using the passed SerializationInfo and StreamingContext</summary>
		/// <remarks>Used by the .NET Framework and remoting infrastructure.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty audit-log collection, or one on an entity marked for deletion, is
				// written as null, so it comes back null after deserialization and is recreated
				// lazily on first access.
				info.AddValue("_operatingChartAuditLogs", ((_operatingChartAuditLogs!=null) && (_operatingChartAuditLogs.Count>0) && !this.MarkedForDeletion)?_operatingChartAuditLogs:null);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OperatingChartEventTypeRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type OperatingChartAuditLogEntity, using a relation of type 1:n</summary>
		/// <returns>A RelationPredicateBucket object with all information set inside to retrieve the related entity/entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOperatingChartAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Fetches the audit logs whose OceId equals this entity's key; with a null OceId the
			// bucket matches no intended rows.
			bucket.PredicateExpression.Add(OperatingChartAuditLogFields.OceId == this.OceId);

			return bucket;
		}


	#region Custom Entity code

	/// <summary> Creates a new instance of the factory related to this entity </summary>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(OperatingChartEventTypeEntityFactory));
	}
	
	/// <summary> Adds the member collections to the collections queue (detailedQueue).</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		collectionsQueue.Enqueue(this._operatingChartAuditLogs);
	}
	
	/// <summary> Gets the member collections from the collections queue (detailedQueue). Only the collections which are not null are fetched, as they
	/// already have been set during the queue populatation. </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
		// CreateMemberEntityCollectionsQueue, base entries first and then this collection.
		this._operatingChartAuditLogs = (EntityCollection<OperatingChartAuditLogEntity>)collectionsQueue.Dequeue();
	}
	
	/// <summary> Determines whether there are populated member collections</summary> 
	protected override bool HasPopulatedMemberEntityCollections()
	{
		bool toReturn = false;
		// A null collection counts as not populated; it is created only when
		// OperatingChartAuditLogs is accessed.
		toReturn |= this._operatingChartAuditLogs != null;
		return toReturn || base.HasPopulatedMemberEntityCollections();
	}
	
	/// <summary> Creates the member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">Queue dictionating which collections are required</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		// Exactly one flag is taken from the required queue for this entity's one collection; a
		// false flag leaves the slot null so that collection is skipped.
		collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OperatingChartAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OperatingChartAuditLogEntityFactory))) : null);
	}

	private void InitClassMembers()
	{
		// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END			

		PerformDependencyInjection();

		OnInitClassMembersComplete();
	}

	/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		// These keys must match the field names, one empty dictionary for each of the five fields.
		_fieldsCustomProperties.Add("OceId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("OceName", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("OceUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("OceUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	}

	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this entity.</param>
	/// <param name="fields">Fields of this entity, or null to create new ones.</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// When fields are supplied, as during a fetch, they are used as given; otherwise a fresh
		// field set makes this a new entity.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		// Members and dependency injection are set up after the fields and validator exist, so
		// injected code can rely on both.
		InitClassMembers();
		OnInitialized();
	}
	#endregion

	#region Class Property Declarations

	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
	public static OperatingChartEventTypeRelations Relations
	{
		// A new relations object is built on every access, so cache it when it is used repeatedly.
		get { return new OperatingChartEventTypeRelations(); }
	}

	/// <summary> The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties; }
	}

	/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OperatingChartAuditLog' for this entity.</summary>
	public static IPrefetchPathElement2 PrefetchPathOperatingChartAuditLogs
	{
		// Index 0 is valid because GetRelationsForField always returns exactly one relation for
		// this field name.
		get	{ return new PrefetchPathElement2( new EntityCollection<OperatingChartAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OperatingChartAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("OperatingChartAuditLogs")[0], (int)EntityType.OperatingChartEventTypeEntity, (int)EntityType.OperatingChartAuditLogEntity, 0, null, null, null, null, "OperatingChartAuditLogs", RelationType.OneToMany); }
	}

	/// <summary> The custom properties for the type of this entity instance.</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return CustomProperties;}
	}

	/// <summary> The custom properties for the fields of this entity type.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties;}
	}

	/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return FieldsCustomProperties;}
	}

	/// <summary> The OceId property of the Entity OperatingChartEventType</summary>
	public virtual System.String OceId
	{
		get { return (System.String)GetValue((int)OperatingChartEventTypeFieldIndex.OceId, true); }
		set	{ SetValue((int)OperatingChartEventTypeFieldIndex.OceId, value); }
	}

	/// <summary> The OceName property of the Entity OperatingChartEventType</summary>
	public virtual System.String OceName
	{
		get { return (System.String)GetValue((int)OperatingChartEventTypeFieldIndex.OceName, true); }
		set	{ SetValue((int)OperatingChartEventTypeFieldIndex.OceName, value); }
	}

	/// <summary> The OceUpdatedBy property of the Entity OperatingChartEventType</summary>
	public virtual System.String OceUpdatedBy
	{
		get { return (System.String)GetValue((int)OperatingChartEventTypeFieldIndex.OceUpdatedBy, true); }
		set	{ SetValue((int)OperatingChartEventTypeFieldIndex.OceUpdatedBy, value); }
	}

	/// <summary> The OceUpdatedOn property of the Entity OperatingChartEventType</summary>
	public virtual Nullable<System.DateTime> OceUpdatedOn
	{
		// Passing false here lets the getter return null when no value is set, matching the
		// nullable type.
		get { return (Nullable<System.DateTime>)GetValue((int)OperatingChartEventTypeFieldIndex.OceUpdatedOn, false); }
		set	{ SetValue((int)OperatingChartEventTypeFieldIndex.OceUpdatedOn, value); }
	}

	/// <summary> The Rowguid property of the Entity OperatingChartEventType</summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)OperatingChartEventTypeFieldIndex.Rowguid, true); }
		set	{ SetValue((int)OperatingChartEventTypeFieldIndex.Rowguid, value); }
	}

	/// <summary> Gets the EntityCollection with the related entities of type 'OperatingChartAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
	[TypeContainedAttribute(typeof(OperatingChartAuditLogEntity))]
	public virtual EntityCollection<OperatingChartAuditLogEntity> OperatingChartAuditLogs
	{
		// Created lazily on first access, so this never returns null, and each added log is linked
		// back through its OperatingChartEventType property.
		get { return GetOrCreateEntityCollection<OperatingChartAuditLogEntity, OperatingChartAuditLogEntityFactory>("OperatingChartEventType", true, false, ref _operatingChartAuditLogs);	}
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

	/// <summary>Returns the EntityType enum value for this entity.</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get { return (int)EntityType.OperatingChartEventTypeEntity; }
	}

	/// <summary> Called when the entity has been initialized.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}
	#endregion

	#region Custom Entity Validation
	/// <summary>Set of event handlers that can be subscribed to provide notifications on state changes (True / False) </summary>
	public event EventHandler ValidationChanged;
	/// <summary>
	/// The dictionary starts empty; with no rules added, ValidateThis reports valid unless field
	/// errors were set some other way.
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary>
	/// Rule set for the current state of the entity. Set True if ALL required rules pass
	/// </summary>
	private bool _isValid = false;
	  
	/// <summary>
	/// Flag to check if the current state of the entity is valid
	/// </summary>
    public bool IsValidEntity 
   { 
		get { return _isValid; }
		set 
		{ 
			// ValidationChanged fires only when the flag actually flips, so setting the same value
			// twice raises no event.
			if(! (_isValid == value)) 
			{
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
       }
    }
    
    /// <summary>
    /// Method checks if the state is valid in all the aspects meeting all the required conditions.
    /// </summary>
    /// <returns>true if valid, false otherwise</returns>
	public bool ValidateThis()
	{
		// Rules whose function returns null or an empty string pass; a non-empty string is
		// recorded as the error for the field named by the rule's key.
		foreach (var rule in _validationRules)
		{
		   var result = rule.Value.Invoke();
		   if (!String.IsNullOrEmpty(result))
		   {
			  // Passing false adds this error without clearing errors already on the field, so
			  // errors from earlier runs remain.
			  SetEntityFieldError(rule.Key, result, false);
			  OnPropertyChanged(rule.Key);
		   }
		}

		// Validity comes from all field errors on the entity, not only the ones raised in this
		// pass, so an error set elsewhere also makes the entity invalid.
		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}
   #endregion

	#region Custom Auditing
	/// <summary>
	/// Stamping is driven by field-name suffixes, so any field whose name ends in CreatedBy,
	/// CreatedOn, UpdatedBy or UpdatedOn is overwritten; renaming a field to or from one of these
	/// endings changes what gets stamped.
	/// </summary>
	private void SetAuditFields()
	{
		var _userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		foreach(string fieldName in Fields.GetFieldNames())
		{
			// Created fields are stamped only on insert, while Updated fields are stamped on every
			// save, including the first, so a new record gets both.
			if (IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the existing value is left as it is
					// instead of being cleared; the time is still stamped.
					if(_userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
					}                    
				}
				if (fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC, so stored values depend on the
					// server's time zone.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			if (fieldName.EndsWith("UpdatedBy"))
			{
				if(_userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
				}
			}
			if (fieldName.EndsWith("UpdatedOn"))
			{
				Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}    


	/// <summary>
	/// When set, the caller's own values for the audit fields are saved unchanged; validation and
	/// key generation still run.
	/// </summary>
	public bool ByPassAutoAuditing { get; set; }

	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		// Custom audit calls before entity framework objects are saved

		if (!ByPassAutoAuditing)
		{
			// Audit stamping runs before validation, so rules that check the UpdatedBy or
			// UpdatedOn fields see the stamped values rather than the caller's.
			SetAuditFields();
		}

		// Validation failure throws, which aborts the save; the message lists one error per line,
		// taken from every field that has one, including errors set earlier through
		// SetRelatedEntityFieldError.
		if (!ValidateThis())
		{
			var sb = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach(var x in DataErrorInfoErrorsPerField)
				{
					sb.Append(Environment.NewLine);
					sb.Append(x.Value); 
				}
			}
			// The entity itself is passed to the exception so a handler can inspect which fields
			// carry errors.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
		}

		// assign PK
		if (IsNew)
		{
			if(PrimaryKeyFields.Count == 1)
			{
				if(PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key is generated only for a new entity with a single string key that is
					// still null; a caller-set key is kept, and composite or non-string keys are
					// left to the database.
					if(PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme; when it returns false the key stays null and the entity is saved
						// without a generated id.
						if(keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var newId = keyGenerator.GeneratePrimaryKey(this);
							// Assigning the key here, before the insert, lets the caller read the
							// id right after save instead of waiting for a database-side default.
							PrimaryKeyFields[0].CurrentValue = newId; // this save entity framework from executing a dbms side function and enables developer to know Id before SaveEntity()
						}
					}                    
				}
			}            
		}
   }

   /// <summary>
   /// Marks a field as in error from outside the entity, for example from a related-entity check,
   /// and raises PropertyChanged so bound views refresh.
   /// </summary>
   public void SetRelatedEntityFieldError(string fieldname, string result)
   {
	  SetEntityFieldError(fieldname, result, false);
	  OnPropertyChanged(fieldname);
   }   
	#endregion

	/// <summary>Member names class. To be used for code-completion friendly coding.</summary>
	public static class MemberNames
	{
		/// <summary>Member name OperatingChartAuditLogs</summary>
		public static readonly string OperatingChartAuditLogs = "OperatingChartAuditLogs";

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberNames
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
// __LLBLGENPRO_USER_CODE_REGION_END
}
