using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsTaskMessage'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class ApsTaskMessageEntity : CommonEntityBase
	{
		#region Class Member Declarations

		/// <summary>
		/// Static so that the type-level custom properties are built once and shared.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reports false until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid;

		#endregion

		/// <summary>
		/// Static constructor which sets up the custom property hashtables.
		/// </summary>
		static ApsTaskMessageEntity()
		{
			// Runs once per type. The tables are shared by every instance and keyed by field name,
			// so a field added to the entity needs an entry here too.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Contains the validation rules for the class
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsTaskMessageEntity"/> class.
		/// </summary>
		public ApsTaskMessageEntity():base("ApsTaskMessageEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsTaskMessageEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsTaskMessageEntity(IEntityFields2 fields):base("ApsTaskMessageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsTaskMessageEntity"/> class using a custom validator.
		/// </summary>
		/// <param name="validator">Custom validator implementation which should be used for validating this entity.</param>
		public ApsTaskMessageEntity(IValidator validator):base("ApsTaskMessageEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsTaskMessageEntity"/> class and sets the primary key / unique identifier.
		/// </summary>
		public ApsTaskMessageEntity(System.Guid atmId):base("ApsTaskMessageEntity")
		{
			// Fields must exist before the key is assigned, so initialization has to come first.
			InitClassEmpty(null, null);
			this.AtmId = atmId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsTaskMessageEntity"/> class and sets the primary key / unique identifier.
		/// with a custom validator.
		/// </summary>
		public ApsTaskMessageEntity(System.Guid atmId, IValidator validator):base("ApsTaskMessageEntity")
		{
			InitClassEmpty(validator, null);
			this.AtmId = atmId;
		}

		/// <summary>
		/// Protected deserialization constructor
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsTaskMessageEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the fixup step is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The fixup reattaches field metadata from the provider after a non-fast
				// deserialization.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the property value.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a view field. Used by view field fetch logic to construct the correct joins.</summary>
		/// <param name="fieldName">Fieldname to collect the relations for.</param>
		/// <returns>Relations for the viewfield coupled with the fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsTaskMessageEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a view field. Used by view field fetch logic to construct the correct joins. (static method)</summary>
		/// <param name="fieldName">Fieldname to collect the relations for.</param>
		/// <returns>Relations for the viewfield coupled with the fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks the one way relations to make sure all required related entities are present.
		/// </summary>
		/// <param name="propertyName">the property which is about to be set, or none (empty string) if no property is about to be set.</param>
		/// <returns>true if all one-way relations where present, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonPresentRelatedEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}
  		    // No relation adds to the count, so the result depends on the base check alone.
  		    return ((numberOfNonPresentRelatedEntities > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>
		/// Sets the related entity property to the entity specified. 
		/// </summary>
		/// <param name="relatedEntity">the entity object to set as a property value</param>
		/// <param name="fieldName">Fieldname which is mapped to the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property isn't available, nothing happens.
		/// </summary>
		/// <param name="relatedEntity">the entity object to unset as a property value</param>
		/// <param name="fieldName">Fieldname which is mapped to the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a list of all the entities this entity depends on using the relation specified. (e.g. this.Customer.Orders). Used by entity dependency logic.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entities this entity depends on. Used by entity dependency logic. (e.g. this.Customer)
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>
		/// Gets a list of all the member entity collections of this entity
		/// </summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialization logic

		/// <summary>
		/// Protected GetObjectData Method for serializing this object
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This branch is empty because the entity holds no related entities or collections to
			// write.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		#endregion

		#region Included code

		#endregion

		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Gets all relations of this entity.
		/// </summary>
		/// <returns>IEntityRelation List.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsTaskMessageRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects of the type this CollectionBase class is used for using the active preferred entity creation strategy.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsTaskMessageEntityFactory));
		}
		/// <summary>
		/// Adds all member entity collections of this entity to the queue passed in. Is used when fetching entity graphs. Recursively calls itself.
		/// </summary>
		/// <param name="collectionsQueue">Queue to add collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets all found member entity collections from the queue passed in. Is used when fetching entity graphs. Recursively calls itself.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has one or more populated member entity collections. Is used when fetching entity graphs. Recursively calls itself to determine if the graph contains any data
		/// </summary>
		/// <returns>
		/// 	<br/>
		/// 		<c>true</c> if one or more member entity collections contains any data; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue by recursively traversing the member entity collections of this collection. Does the same for related entities.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue which will contain all member entity collections.</param>
		/// <param name="requiredQueue">The required queue. This queue contains bits whether the entity collection at the respective position in the queue is required to prefetch or not. Used for recursion.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects held by this entity.
		/// </summary>
		/// <returns>A dictionary with the related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();

			return toReturn;
		}


		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
        {
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table, so a lookup by a known field name finds an
			// entry instead of throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtmExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtmMessageContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtmMessageDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtmSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);

		}

		/// <summary>Initializes this Entity with the Empty values.</summary>
		/// <param name="validator">The custom validator object for this ApsTaskMessageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in, they are used as given; otherwise a fresh field set is
			// created. This must happen before InitClassMembers so that dependency injection sees
			// a populated entity.
			this.Fields = fields ?? CreateFields();
			// A null validator leaves the entity with no custom validator.
			this.Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}

		#endregion
		#region Custom Event Subscribers

		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new, empty, related entity relations object of the type needed. This is the same as GetRelationsForField.</summary>
		public static RelationClasses.ApsTaskMessageRelations Relations { get { return new RelationClasses.ApsTaskMessageRelations();}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		/// <summary>Custom Properties (hashtable of [string, string]) for this entity. The returned hashtable is read-only. No individual elements can be modified.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApsTaskMessageEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. Is a hashtable which contains per fieldname a separate hashtable, containing property : value combinations.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Custom Field Properties (hashtable of [fieldname, hashtable [string, string] ]) for this entity. The returned hashtables are read-only. No individual elements can be modified.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsTaskMessageEntity.FieldsCustomProperties;}}

		/// <summary>The ATM_ExceptionDetail property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."ATM_ExceptionDetail".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2048.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AtmExceptionDetail
		{
			get { return (System.String)GetValue((int)ApsTaskMessageFieldIndex.AtmExceptionDetail, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.AtmExceptionDetail, value); }
		}

		/// <summary>The AtmId property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."ATM_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid AtmId
		{
			get { return (System.Guid)GetValue((int)ApsTaskMessageFieldIndex.AtmId, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.AtmId, value); }
		}

		/// <summary>The AtmMessageContent property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."ATM_MessageContent".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2048.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AtmMessageContent
		{
			get { return (System.String)GetValue((int)ApsTaskMessageFieldIndex.AtmMessageContent, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.AtmMessageContent, value); }
		}

		/// <summary>The AtmMessageDate property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."ATM_MessageDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AtmMessageDate
		{
			get { return (System.DateTime)GetValue((int)ApsTaskMessageFieldIndex.AtmMessageDate, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.AtmMessageDate, value); }
		}

		/// <summary>The AtmSuccess property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."ATM_Success".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AtmSuccess
		{
			get { return (System.Boolean)GetValue((int)ApsTaskMessageFieldIndex.AtmSuccess, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.AtmSuccess, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: (newid()), This property is mapped on a database field which has a default value expression. If the property isn't set when the entity is saved to the database, the field will be omitted in the INSERT query so the default value expression will be evaluated.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsTaskMessageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.Rowguid, value); }
		}

		/// <summary>The UserId property of the Entity ApsTaskMessage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsTaskMessage"."UserId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)ApsTaskMessageFieldIndex.UserId, true); }
			set	{ SetValue((int)ApsTaskMessageFieldIndex.UserId, value); }
		}

		/// <summary>Indicates what kind of inheritance this entity has</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether the entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsTaskMessageEntity; } }

		/// <inheritdocs/>
		protected override void OnInitialized() 
		{
			base.OnInitialized();
			
			
			OnInitializeComplete();
		}
		
		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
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
		/// Returns false when any field error exists, and updates IsValidEntity, which may raise
		/// ValidationChanged.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means it passes. A passing rule
			// never clears an error set before on the same field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing false keeps the framework from starting another validation while the
					// error is stored.
					this.SetEntityFieldError(rule.Key, result, false/*preventValidationTrigger*/);
					// Raising the change notification lets bound UI pick up the new error for that
					// field.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors held by the entity, not just the rules run
			// above. An error stored earlier and never cleared keeps the entity invalid even when
			// every rule now passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. This entity has no such fields, so the loop changes
		/// nothing unless fields are renamed or added.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a locator with no IContextUserService
			// registered makes the save throw here.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, while Updated fields are stamped on
				// every save, inserts included.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was rather than writing null into
						// it.
						if(contextUserService.GetCurrentUser().UserId != null) 
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// The local time of the machine doing the save is used, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null) 
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first so that its work comes before auditing, validation and
			// key generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example when copying rows.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so a rule that checks an audit
			// field sees the stamped value. An invalid entity throws before key generation, so a
			// failed save never consumes a generated key.
			if (!ValidateThis())
			{
				// The message joins every stored field error, each on its own line, including
				// errors set earlier through SetRelatedEntityFieldError and not only those found
				// by this pass.
				var sb = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var v in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(v.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation runs only for new entities whose key is a single string field that is
			// still null. This entity's only key is the Guid AtmId, so the type check fails here
			// and AtmId must be set by the caller or through the constructor that takes it.
			if (this.IsNew)
			{
				// A composite key (Count other than 1) or a non-string key skips generation
				// entirely, leaving the key as the caller set it.
				if (this.PrimaryKeyFields.Count == 1 &&
				    this.PrimaryKeyFields[0].DataType == typeof (string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator =
							Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator may decline an entity, and then the key stays null. The
						// save goes ahead with whatever the database does for a null key.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							string tempKey = generator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = tempKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores an error reported by related-entity logic and notifies listeners. The error then
		/// counts in ValidateThis until it is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
