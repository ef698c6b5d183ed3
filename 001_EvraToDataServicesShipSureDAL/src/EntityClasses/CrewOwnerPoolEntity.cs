using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewOwnerPool'.<br/><br/></summary>
	[Serializable]
	public class CrewOwnerPoolEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewOwnerPoolEntity()
		{
			// The static constructor fills both custom-property dictionaries before any instance
			// exists, so the static accessors never return null.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOwnerPoolRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOwnerPoolRelations(); } }
		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the fields of this entity type. The outer dictionary has field names as key, the inner dictionary has key/value pairs with custom properties for each field </summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties for the fields of the type of this entity instance. The outer dictionary has field names as key, the inner dictionary has key/value pairs with custom properties for each field </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The OwnActive property of the Entity CrewOwnerPool<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOwnerPool"."OwnActive".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int64 OwnActive
		{
			get { return (System.Int64)GetValue((int)CrewOwnerPoolFieldIndex.OwnActive, true); }
			set	{ SetValue((int)CrewOwnerPoolFieldIndex.OwnActive, value); }
		}

		/// <summary>The OwnCreatedBy property of the Entity CrewOwnerPool<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOwnerPool"."OwnCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OwnCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOwnerPoolFieldIndex.OwnCreatedBy, true); }
			set	{ SetValue((int)CrewOwnerPoolFieldIndex.OwnCreatedBy, value); }
		}

		/// <summary>The OwnCreatedOn property of the Entity CrewOwnerPool<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOwnerPool"."OwnCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OwnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOwnerPoolFieldIndex.OwnCreatedOn, true); }
			set	{ SetValue((int)CrewOwnerPoolFieldIndex.OwnCreatedOn, value); }
		}

		/// <summary>The OwnId property of the Entity CrewOwnerPool<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOwnerPool"."OwnId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OwnId
		{
			get { return (System.String)GetValue((int)CrewOwnerPoolFieldIndex.OwnId, true); }
			set	{ SetValue((int)CrewOwnerPoolFieldIndex.OwnId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewOwnerPool<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOwnerPool"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			// This is the only nullable field, so its getter passes false where the other
			// properties pass true.
			get { return (Nullable<System.Guid>)GetValue((int)CrewOwnerPoolFieldIndex.Rowguid, false); }
			set	{ SetValue((int)CrewOwnerPoolFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This numeric entity type value identifies the entity to the runtime and must stay
			// unique among the entity types of this model.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOwnerPoolEntity; }
		}


		/// <summary>Indicates whether this entity has a one to one relation set, which means the instance of this entity has related entities.</summary>
		/// <returns>True if this instance has related entities, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName) { 
			int numberOfOneWayRelations = 0;
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName); 
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections which are available in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Returns the relations related to the field based on the name specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOwnerPoolEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations related to the field based on the name specified. Is also used by static field relation getters in the entity field classes by this entity,
		/// so 2-stepped field to relation resolement is possible (static context totally)</summary>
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
		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOwnerPoolRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOwnerPoolEntityFactory)); }

		/// <summary>adds the member collections to the collections queue (EntityCollection)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>gets the member collections from the queue and attaches it to the internal member collections (EntityCollection)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>determines whether the class has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>adds the member collections creations to the collections queue (EntityCollection)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects, mapped on the name of the property they're in.</summary>
		/// <returns>Dictionary with the related data objects of this entity; empty, as this entity has no relations.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary; the keys must match the property
			// names exactly.
			_fieldsCustomProperties.Add("OwnActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#region Initialization
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes this entity class, using empty values for all fields and related data objects</summary>
		/// <param name="validator">The validator object for this CrewOwnerPoolEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh default set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}
		#endregion
		
	
		#region OnInitialized
		/// <summary>Called when the calling constructor completed execution.</summary>
		/// <remarks>Hook in partial class to perform operations after all fields are initialized, but before constructor execution (for entities: before optional calls to constructors defined in 'MyEntity.cs') completed</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

	
		#region Constructors
		/// <summary>Creates a new CrewOwnerPoolEntity.</summary>
		public CrewOwnerPoolEntity() : base("CrewOwnerPoolEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new CrewOwnerPoolEntity.</summary>
		/// <param name="fields">Fields object to use for this entity instance. Fields will be set as IEntityField2 instances on this entity</param>
		public CrewOwnerPoolEntity(IEntityFields2 fields) : base("CrewOwnerPoolEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOwnerPoolEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewOwnerPoolEntity</param>
		public CrewOwnerPoolEntity(IValidator validator) : base("CrewOwnerPoolEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Creates a new CrewOwnerPoolEntity.</summary>
		/// <param name="ownId"></param>
		public CrewOwnerPoolEntity(System.String ownId) : base("CrewOwnerPoolEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so it lands in the freshly created fields
			// object and is not replaced by it.
			this.OwnId = ownId;
		}
		/// <summary>Creates a new CrewOwnerPoolEntity.</summary>
		/// <param name="ownId"></param>
		/// <param name="validator">Validator to use for this entity.</param>
		public CrewOwnerPoolEntity(System.String ownId, IValidator validator) : base("CrewOwnerPoolEntity")
		{
			InitClassEmpty(validator, null);
			this.OwnId = ownId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOwnerPoolEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under the fast serialization mode the base constructor already restores state, so
			// the fix-up runs only for the other modes.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
	
		/// <summary>Serializes this Entity instance using the custom serialization method. Useful as base serializer method or in GetObjectData() implementations in inheriting classes</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		#region Custom Entity code

		/// <summary>
		///     Gets raised as soon as this entity's validation status changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Gets whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of state; setting the same value twice
				// raises nothing.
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
		///     Validates this entity based on the validation rules specified.
		/// </summary>
		/// <returns>
		///     True if validation succeeded, false otherwise.
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for its field, or null or empty when the field is
			// fine. A passing rule does not clear an earlier error on that field.
			foreach (KeyValuePair<string, Func<string>> validator in _validationRules)
			{
				string result = validator.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded under the rule's key and a property change is raised
					// for that name, so bound views refresh and pick up the new error text.
					SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}
			// Validity is derived from the field-error collection as a whole, so errors recorded
			// earlier through SetRelatedEntityFieldError or other paths also make the entity
			// invalid, not just the rules run in this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator, so a save fails if no
			// implementation is registered there.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix rather than by fixed field, so any field
			// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means
			// OwnCreatedBy and OwnCreatedOn.
			foreach (var fld in Fields.GetFieldNames())
			{
				// Created values are written only for new entities, so an update never overwrites
				// the original creator or creation time.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its existing value,
						// which may be unset for a new row.
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId; ;
						}

					}
					if (fld.EndsWith("CreatedOn"))
					{
						// The local server time is used, not UTC.
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}
				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId;
					}

                }
				// Updated fields are stamped on every save, whether the entity is new or not.
				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}
			}

		}
        /// <summary>
        /// Gets or sets ByPassAutoAuditing.  If set to TRUE, the entities do not update CreatedBy, CreatedOn etc like the did before.
        /// Otherwise, it will update CreatedBy, CreatedOn and UpdatedBy and UpdatedOn Columns as it did in the past.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
		///     DON'T CODE IN THIS METHOD if you don't know what it does! SEE THE OVERRIDDEN VERSION AND THE COMMENTS!
		/// </summary>
		/// <remarks>
		///     As this method is called right before an insert or update, it's the right place to do some last-minute changes to your entity
		///     fields before they're saved to the database. Note: don't do this for every update, it's meant to set up the entity before save.
		/// </remarks>
		/// <exception cref="ORMEntityValidationException">Thrown when no referenced entities are available or one of the referenced entities is not new when the entity passed 
		/// to the reference property</exception>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first; then audit values are filled in before validation, so
			// rules that check the created-by or created-on fields see the stamped values rather
			// than the caller's.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// Any failing rule aborts the save by throwing, so no key is generated and nothing is
			// written for an invalid entity.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				// The message lists one line per field that has an error, each preceded by a
				// newline, under a fixed heading; with no recorded errors only the heading is
				// thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					errorMessage, this);
			}
			// Key generation only applies to inserts; an existing row keeps whatever key it was
			// loaded with.
			if (IsNew)
			{
				// Only a single-column string key that is still null gets a generated value;
				// composite keys, non-string keys and keys the caller already set are left
				// untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string)) //Primary key is a string...
					{
						if (PrimaryKeyFields[0].CurrentValue == null) //no value set yet, we don't have an way to support identities otherwise...
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							//ok, so you can only generate it with .. a generator instance, let's go.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// The generator is asked only when it reports this entity as using
								// the standard identifier; otherwise a null key stays null and the
								// insert proceeds with it.
								var newKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error for a field from outside the entity's own rules; it counts against
		/// validity on the next ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
