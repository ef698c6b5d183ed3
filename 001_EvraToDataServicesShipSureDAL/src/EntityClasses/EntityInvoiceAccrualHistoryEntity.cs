using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntityInvoiceAccrualHistory'.<br/><br/></summary>
	[Serializable]
	public class EntityInvoiceAccrualHistoryEntity : CommonEntityBase
	{
		#region Custom Property Hashtables Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static EntityInvoiceAccrualHistoryEntity()
		{
			// The static constructor builds the custom property tables once per type before any
			// instance or static property is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Dictionary with custom properties for this entity type.</summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary>
		/// Keyed by field name, each value holding that field's custom properties.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Validation Setup and Methods
		/// <summary>
		/// Maps a field name to a rule returning an error message; one rule per field name because
		/// the key must be unique.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty counts as passing, any other
		/// text is recorded as that field's error.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var errorResult = validationRule.Value();
				if (!string.IsNullOrEmpty(errorResult))
				{
					// The property change notice lets bound views show the new error for that
					// field.
					SetEntityFieldError(validationRule.Key, errorResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when no field errors are held at all, so errors set through
			// SetRelatedEntityFieldError also make it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Lets outside code record an error on a field from checks that live outside this entity;
		/// it counts toward ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Audit Fields Handling
		/// <summary>
		/// Fills audit stamps by field-name suffix rather than by fixed field, so any field ending
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user service is resolved from the service locator on each save; saving
			// fails if no locator or service is registered.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var entityFieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so an update of a
				// stored row keeps its original creator and creation time.
				if (IsNew)
				{
					if (entityFieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was instead of overwriting it with
						// null, while the time stamps are always set.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (entityFieldName.EndsWith("CreatedOn"))
						Fields[entityFieldName].CurrentValue = DateTime.Now;
				}

				// Updated stamps are written on every save, including the first insert, so a new
				// row has both created and updated values.
				if (entityFieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (entityFieldName.EndsWith("UpdatedOn"))
					Fields[entityFieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Per-instance switch read in OnBeforeEntitySave; defaults to false, so auditing is on
		/// unless turned off.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work is done before auditing, validation and key
			// assignment.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever created and updated values the caller set;
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that look at the created
			// or updated stamps see the values about to be saved.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// The error dictionary may be null even when the entity is invalid, so the message
				// may carry only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Any rule failure stops the save by throwing; the message lists each field error
				// on its own line after the fixed heading.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment
						.NewLine + errors, this);
			}
			// A generated key is assigned only to a new entity with exactly one primary key field
			// that is a string and still null, so a key set by the caller or a composite key is
			// left untouched.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier;
						// when it says no, the key stays null and the save goes ahead without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}
		#endregion

		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Set by ValidateThis; starts false until validation has run.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips, not on every
				// assignment.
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


		/// <summary> CTor</summary>
		public EntityInvoiceAccrualHistoryEntity():base("EntityInvoiceAccrualHistoryEntity")
		{
			// Field objects are created first, so property setters used after this call have
			// fields to write to.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what properties will be loaded</param>
		public EntityInvoiceAccrualHistoryEntity(IEntityFields2 fields):base("EntityInvoiceAccrualHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntityInvoiceAccrualHistoryEntity</param>
		public EntityInvoiceAccrualHistoryEntity(IValidator validator):base("EntityInvoiceAccrualHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		public EntityInvoiceAccrualHistoryEntity(System.String eadId):base("EntityInvoiceAccrualHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because setting it needs the fields created by
			// InitClassEmpty.
			EadId = eadId;
		}
		
		/// <summary> CTor</summary>
		public EntityInvoiceAccrualHistoryEntity(System.String eadId, IValidator validator):base("EntityInvoiceAccrualHistoryEntity")
		{
			InitClassEmpty(validator, null);
			EadId = eadId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntityInvoiceAccrualHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base handles the field data, so the fix-up is needed
			// only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// There are no related-entity properties, so every name goes to the extension hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which apply for a set fieldname</summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		/// <returns>a RelationCollection with the relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which apply for a set fieldname</summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		/// <returns>a RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No relations exist for any field, so an empty collection is returned for every name.
			return new RelationCollection();
		}

		/// <summary>Determines whether the entity has any one way relations.</summary>
		/// <param name="propertyName">property to check. If empty or null all properties of the entity are checked.</param>
		/// <returns>True if the property specified has one way relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFKRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// With no foreign-key relations here the answer depends only on the base class.
			return (numberOfFKRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity specified for the fieldname passed.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity property</param>
		/// <param name="fieldName">Name of fieldname to set the relation for</param>
		///<remarks> Not used for this entity</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of fieldname to unset the relation for</param>
		///<remarks> Not used for this entity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all related entities, referenced by one-to-many or many-to-many relations from this entity</summary>
		/// <returns>a list which contains the entities found.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all related entities, referenced by many-to-one relations from this entity</summary>
		/// <returns>a list which contains the entities found.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects all member related entity collections, which will be refetched during a Refetch() call</summary>
		/// <returns>A list of IEntityCollection2 objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the data for an object of this class using the info and context parameters received</summary>
		/// <param name="info">Object that receives the serialized data.</param>
		/// <param name="context">Context information describing the destination for the serialized data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations supported by this entity class and all subtypes of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntityInvoiceAccrualHistoryRelations().GetAllRelations();
		}


		/// <summary>Creates a new entityfactory instance which can create new entity objects of type 'EntityInvoiceAccrualHistoryEntity'.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntityInvoiceAccrualHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections data to collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>True if there is a member entity collection populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyPopulatedCollection = false;
			return hasAnyPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required info queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns>Related data as 'object' instances</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the member-complete hook so that hook sees injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for the type and fields custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary so lookups by field name find an entry instead
			// of missing a key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadAccrualDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadCoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadIsCommit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given, which lets a caller limit which properties are
			// loaded.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the relations factory of this entity type</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntityInvoiceAccrualHistoryRelations Relations
		{
			// A new relations object is created on each access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntityInvoiceAccrualHistoryRelations(); }
		}

		/// <summary>Gets all custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
				get { return _customProperties;}
		}

		/// <summary>Dictionary with custom properties for this entity type. Property available only for deriving classes and internal code, not on the generated code level for normal usage. </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Dictionary with the fields contained in this entity indexed by field name (pivot) and containing Dictionaries per fieldname with custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with custom properties per field in this entity type. Property available only for deriving classes and internal code, not on the generated code level for normal usage. </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The EadAccrualDate property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.DateTime EadAccrualDate
		{
			// The true flag returns a default value when the field is null, so this non-nullable
			// date never throws on a null column.
			get { return (System.DateTime)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadAccrualDate, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadAccrualDate, value); }
		}

		/// <summary>The EadCoy property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.String EadCoy
		{
			get { return (System.String)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCoy, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCoy, value); }
		}

		/// <summary>The EadCreatedBy property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.String EadCreatedBy
		{
			get { return (System.String)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedBy, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedBy, value); }
		}

		/// <summary>The EadCreatedOn property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EadCreatedOn
		{
			// The false flag passes null through, matching the nullable type.
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedOn, false); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadCreatedOn, value); }
		}

		/// <summary>The EadId property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.String EadId
		{
			get { return (System.String)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadId, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadId, value); }
		}

		/// <summary>The EadIsCommit property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> EadIsCommit
		{
			// Null means the commit flag was never set, distinct from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadIsCommit, false); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadIsCommit, value); }
		}

		/// <summary>The EadUpdatedBy property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.String EadUpdatedBy
		{
			get { return (System.String)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedBy, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedBy, value); }
		}

		/// <summary>The EadUpdatedOn property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EadUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedOn, false); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.EadUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EntityInvoiceAccrualHistory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntityInvoiceAccrualHistoryFieldIndex.Rowguid, true); }
			set { SetValue((int)EntityInvoiceAccrualHistoryFieldIndex.Rowguid, value); }
		}

		#region Entity level LLBLGenPro type system bypasses
        /// <summary>
        /// Returns what kind of inheritance hierarchy this entity is in.
        /// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the LLBLGen Pro runtime library typevalue of the entity, for use with entity inheritance
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntityInvoiceAccrualHistoryEntity; }
		}


		#endregion
		
		/// <summary>
		/// Called by the constructor of the entity class after initialization. Can't be private due VS generated template code requirements.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
