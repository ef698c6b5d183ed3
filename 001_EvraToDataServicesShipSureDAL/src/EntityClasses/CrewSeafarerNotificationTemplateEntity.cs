using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewSeafarerNotificationTemplate'.<br /><br /></summary>
	[Serializable]
	public class CrewSeafarerNotificationTemplateEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewSeafarerNotificationTemplateEntity()
		{
			// This must run before any instance exists. The instance-level custom property
			// accessors return these shared dictionaries directly.
			SetupCustomPropertyHashtables();
		}

		#region Validation
		/// <summary>
		/// The rules are keyed by field name. Each rule is evaluated on every ValidateThis call, in
		/// dictionary order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>
		{
		};
		/// <summary>
		/// This starts as false, so IsValidEntity reads false until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid = false;
		#endregion

		/// <summary>CTor</summary>
		public CrewSeafarerNotificationTemplateEntity() : base("CrewSeafarerNotificationTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewSeafarerNotificationTemplateEntity(IEntityFields2 fields) : base("CrewSeafarerNotificationTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewSeafarerNotificationTemplateEntity</param>
		public CrewSeafarerNotificationTemplateEntity(IValidator validator) : base("CrewSeafarerNotificationTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="sntId">PK value for CrewSeafarerNotificationTemplate which data should be fetched into this CrewSeafarerNotificationTemplate object</param>
		public CrewSeafarerNotificationTemplateEntity(System.String sntId) : base("CrewSeafarerNotificationTemplateEntity")
		{
			// The key is set only after the entity is fully initialised. This constructor assigns
			// the value and does not load any data itself.
			InitClassEmpty(null, null);
			this.SntId = sntId;
		}

		/// <summary>CTor</summary>
		/// <param name="sntId">PK value for CrewSeafarerNotificationTemplate which data should be fetched into this CrewSeafarerNotificationTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewSeafarerNotificationTemplateEntity</param>
		public CrewSeafarerNotificationTemplateEntity(System.String sntId, IValidator validator) : base("CrewSeafarerNotificationTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.SntId = sntId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewSeafarerNotificationTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization optimisation, the field fixup is skipped here and left to
			// the serialization helper.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The entity has no relations, so this returns an empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This type maps no one-way relations, so a null property name defers entirely to the
			// base result.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because no related entities take part in a recursive save of this
			// type.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No members of this class need serializing beyond what the base class already writes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewSeafarerNotificationTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewSeafarerNotificationTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The dictionary is empty because there is no related data to report. It is returned
			// rather than null so callers can enumerate it.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so code in
			// OnInitClassMembersComplete can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary. A lookup by any field name
			// therefore finds an entry instead of failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SntUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewSeafarerNotificationTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before the validator and the member initialisation, since
			// both work against this entity's fields. The OnInitializing and OnInitialized hooks
			// bracket the whole setup.
			OnInitializing();
			// Passing null creates a fresh, empty field set for a new entity. A supplied field set
			// is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewSeafarerNotificationTemplateRelations Relations
		{
			// Each access returns a new relations object, so no state is shared between callers.
			get	{ return new CrewSeafarerNotificationTemplateRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this method is read-only. Changing the values in the returned dictionary is not supported.</remarks>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property is read-only. Changing the values in the returned dictionary is not supported.<br/><br/>
		/// Using this property, which returns the same dictionary as the static property CustomProperties, makes it possible to get custom property information
		/// when walking an object graph using reflection, as each object should be of type IEntity.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewSeafarerNotificationTemplateEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per field a Dictionary with custom properties.
		/// If a field has no custom properties, the Dictionary will be empty for that field. </summary>
		/// <remarks>The data returned from this method is read-only. Changing the values in the returned dictionary is not supported.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get {return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per field a Dictionary with custom properties.
		/// If a field has no custom properties, the Dictionary will be empty for that field. </summary>
		/// <remarks>The data returned from this property is read-only. Changing the values in the returned dictionary is not supported.<br/><br/>
		/// Using this property, which returns the same dictionary as the static property FieldsCustomProperties, makes it possible to get custom property information
		/// when walking an object graph using reflection, as each object should be of type IEntity.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewSeafarerNotificationTemplateEntity.FieldsCustomProperties;}}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'Rowguid'<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntActive'<br/><br/></summary>
		public virtual System.Boolean SntActive
		{
			get { return (System.Boolean)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntActive, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntActive, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntBody'<br/><br/></summary>
		public virtual System.String SntBody
		{
			get { return (System.String)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntBody, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntBody, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntCreatedBy'<br/><br/></summary>
		public virtual System.String SntCreatedBy
		{
			get { return (System.String)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedBy, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedBy, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntCreatedOn'<br/><br/></summary>
		public virtual System.DateTime SntCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedOn, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntCreatedOn, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntId'<br/><br/></summary>
		public virtual System.String SntId
		{
			get { return (System.String)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntId, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntId, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntTitle'<br/><br/></summary>
		public virtual System.String SntTitle
		{
			get { return (System.String)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntTitle, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntTitle, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntType'<br/><br/></summary>
		public virtual System.Int32 SntType
		{
			get { return (System.Int32)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntType, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntType, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntUpdatedBy'<br/><br/></summary>
		public virtual System.String SntUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedBy, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedBy, value); }
		}

		/// <summary>Property which represents the value of the EntityField with the fieldname 'SntUpdatedOn'<br/><br/></summary>
		public virtual System.DateTime SntUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedOn, true);}
			set	{ SetValue((int)CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedOn, value); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Indicates the actual numeric Entity Type value for this instance. The numeric value belongs to the actual instance type, which is sometimes
		/// a subtype of the one belonging to the declaring type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSeafarerNotificationTemplateEntity;}}

		/// <summary>OnInitialized override</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

			#region Validation state

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets if this entity has any validation issues. (Note that this doesn't cascade to related entities!)
		/// </summary>
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set 
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

			#endregion

		/// <summary>
		/// Validates this entity based on the validation rules set up.
		/// </summary>
		/// <returns>Gets a value indicating whether this Validation succeeded. If false, please consult 
		/// the DataErrorInfoErrorsPerField to determine the exact errors.</returns>
		public bool ValidateThis()
		{
			// A rule returns null or an empty string to pass, or a message to fail. A failing rule
			// records its message under the rule's key, which is treated as the field name, and
			// raises a property change so bound views refresh.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
		
			// The result reflects every error recorded on the entity, including errors set through
			// SetRelatedEntityFieldError. It is not limited to the rules run in this call. A null
			// error collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Custom Methods

		#region Audit Support
		/// <summary>
		/// Fields are matched by name suffix, not by fixed index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so adding a field with such a
		/// name opts it in.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The creation stamps are written only for a new entity, so later saves never
				// overwrite them. The update stamps below are written on every save, new or not. A
				// new record therefore gets both pairs.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched instead of clearing
						// it. The current user is looked up again for each matching field.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local time, and each field reads the clock separately.
						// CreatedOn and UpdatedOn on a new record can therefore differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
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
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This defaults to false, so stamping happens unless a caller turns it off for this
		/// instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
	
		/// <summary>
		/// Steps run in a fixed order. Audit stamps go first so the validation rules see the final
		/// field values. Validation comes next so an invalid record is rejected before a key is
		/// requested. Key generation runs last, after the entity has passed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When the flag is set, the caller's own stamp values are saved as given. Validation
			// and key generation still run.
			if ( !ByPassAutoAuditing )
			{
				SetAuditFields();
			}

			var valid = ValidateThis();

			if (!valid)
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}

				// The message lists one line per field error after the fixed prefix, and the
				// exception carries this entity so the caller can inspect it. Nothing is written
				// to the database once this is thrown, because it happens inside the before-save
				// hook.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is generated only when every condition holds: the entity is new, the primary
			// key has exactly one field, that field is a string, it is still null, and the
			// generator accepts this entity. Any key the caller assigned beforehand is kept.
			// Composite or non-string keys are left to the caller or the database.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						
							// The generator is asked on every save of a new, unkeyed entity. When
							// it declines, the key stays null and the save continues with no error
							// raised here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// This is the same error path used by failing rules. Errors set here make the next
		/// ValidateThis report invalid, and so block saving.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
