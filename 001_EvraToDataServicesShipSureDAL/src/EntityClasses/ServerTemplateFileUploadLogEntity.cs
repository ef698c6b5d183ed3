using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ServerTemplateFileUploadLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ServerTemplateFileUploadLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		/// <summary>
		/// Fills the audit and location fields for a new log row. TulId, TulIsSuccess and
		/// TulErrorDetails are not set here.
		/// </summary>
		public void SetData(string location, string fileName, string matchedId, string matchedTableName, string userId)
		{


			// Audit values are set here by hand, so the automatic stamping in OnBeforeEntitySave
			// is turned off. Without this, a save would overwrite these values with the context
			// user and local time.
			ByPassAutoAuditing = true;

			this.TulCreatedBy = userId;
			// These stamps use UTC, but SetAuditFields uses DateTime.Now. Clearing
			// ByPassAutoAuditing would switch the same columns to local time.
			this.TulCreatedOn = DateTime.UtcNow;
			this.TulUpdatedBy = userId;
			this.TulUpdatedOn = DateTime.UtcNow;
			this.TulFolderLocation = location;
			this.TulFilename = fileName;
			this.TulMatchedId = matchedId;
			this.TulMatchedTableName = matchedTableName;
		}

		#endregion

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.

		/// <summary> CTor</summary>
		static ServerTemplateFileUploadLogEntity()
		{
			// Runs once per type, before any instance, so the static property tables are shared by
			// all instances.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#endregion


		/// <summary>Initializes a new instance of the <see cref="ServerTemplateFileUploadLogEntity"/> class.</summary>
		public ServerTemplateFileUploadLogEntity() : base("ServerTemplateFileUploadLogEntity")
		{
			// Every constructor goes through InitClassEmpty. The key-taking constructors set TulId
			// only after the fields exist, since TulId writes into them.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ServerTemplateFileUploadLogEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ServerTemplateFileUploadLogEntity(IEntityFields2 fields) : base("ServerTemplateFileUploadLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ServerTemplateFileUploadLogEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ServerTemplateFileUploadLogEntity</param>
		public ServerTemplateFileUploadLogEntity(IValidator validator) : base("ServerTemplateFileUploadLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="ServerTemplateFileUploadLogEntity"/> class</summary>
		/// <param name="tulId">PK value for ServerTemplateFileUploadLog which data should be fetched into this ServerTemplateFileUploadLog object</param>
		public ServerTemplateFileUploadLogEntity(System.String tulId) : base("ServerTemplateFileUploadLogEntity")
		{
			InitClassEmpty(null, null);
			this.TulId = tulId;
		}




		/// <summary> Initializes a new instance of the <see cref="ServerTemplateFileUploadLogEntity"/> class</summary>
		/// <param name="tulId">PK value for ServerTemplateFileUploadLog which data should be fetched into this ServerTemplateFileUploadLog object</param>
		/// <param name="validator">The custom validator object for this ServerTemplateFileUploadLogEntity</param>
		public ServerTemplateFileUploadLogEntity(System.String tulId, IValidator validator) : base("ServerTemplateFileUploadLogEntity")
		{
			InitClassEmpty(validator, null);
			this.TulId = tulId;
		}




		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServerTemplateFileUploadLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the fixup is skipped, because field info is
			// restored by that path instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;


			// node: 'FieldInfo_00'
			fieldHashtable = new Dictionary<string, string>();
			// The key of each entry must match the field name exactly, since lookups go by name.
			// All field tables are empty, and the type-level table also stays empty.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			// node: 'FieldInfo_01'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulCreatedBy", fieldHashtable);

			// node: 'FieldInfo_02'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulCreatedOn", fieldHashtable);

			// node: 'FieldInfo_03'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulErrorDetails", fieldHashtable);

			// node: 'FieldInfo_04'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulFilename", fieldHashtable);

			// node: 'FieldInfo_05'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulFolderLocation", fieldHashtable);

			// node: 'FieldInfo_06'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulId", fieldHashtable);

			// node: 'FieldInfo_07'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulIsSuccess", fieldHashtable);

			// node: 'FieldInfo_08'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulMatchedId", fieldHashtable);

			// node: 'FieldInfo_09'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulMatchedTableName", fieldHashtable);

			// node: 'FieldInfo_010'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulUpdatedBy", fieldHashtable);

			// node: 'FieldInfo_011'
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TulUpdatedOn", fieldHashtable);
		}
		#endregion


		#region Class Property Declarations
		/// <summary> Sets the related entity property with the given name to the entity specified. This entity has no relations, so the call is passed on.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no relations, so every name falls through to the hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Returns a new, empty relation object if the fieldName maps onto a relation of this entity.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ServerTemplateFileUploadLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new, empty relation object if the fieldName maps onto a relation of this entity.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// There are no relations, so an empty collection is returned for every field name.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if one of the fields which maps to the relations the entity has, is changed, which requires special updating in the database.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the result comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is null, it will iterate all
		/// available foreign key relations and set the related entity reference they point to. If the passed in entity is null,
		/// it will remove the current related entity from the relation and mark it as dirty</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified, if the related entity is the same as the entity passed in. 
		/// If the property name specified is null, it will unset all
		/// available foreign key relations. It will also mark the unset one-on-one related entity as dirty</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field wich is mapped onto the foreign key relation to unset. If null all will be unset handled by this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side if that is available (1:1 case)</param>
		/// <remarks>Used by preparation logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this Entity references. This is a subset of all FK related entities (only the ones this entity actually references) </summary>
		/// <returns>IList with references to the entities this entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities this Entity depends on (so which have to be saved before this entity) </summary>
		/// <returns>IList with references to the entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity (not the ones in the EntityCollection Hashtable).</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they're one-way or two-way or userdefined. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ServerTemplateFileUploadLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new instance of the factory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServerTemplateFileUploadLogEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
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

		/// <summary>Determines whether this instance is any of the populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance is any of the populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}



		#region Included code

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ServerTemplateFileUploadLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed, a fresh set is created, so the entity always starts with
			// a complete field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ServerTemplateFileUploadLogRelations Relations
		{
			// Each call builds a new relations object, so callers do not share one instance.
			get	{ return new ServerTemplateFileUploadLogRelations(); }
		}



		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return ServerTemplateFileUploadLogEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ServerTemplateFileUploadLogEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets value of the field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			// The cast throws if the field holds null, because Guid, DateTime and Boolean are
			// value types.
			get { return (System.Guid)GetValue((int)ServerTemplateFileUploadLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets value of the field TUL_CREATED_BY. </summary>
		public virtual System.String TulCreatedBy
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulCreatedBy, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulCreatedBy, value); }
		}

		/// <summary> Gets / sets value of the field TUL_CREATED_ON. </summary>
		public virtual System.DateTime TulCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulCreatedOn, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulCreatedOn, value); }
		}

		/// <summary> Gets / sets value of the field TUL_ERROR_DETAILS. </summary>
		public virtual System.String TulErrorDetails
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulErrorDetails, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulErrorDetails, value); }
		}

		/// <summary> Gets / sets value of the field TUL_FILENAME. </summary>
		public virtual System.String TulFilename
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulFilename, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulFilename, value); }
		}

		/// <summary> Gets / sets value of the field TUL_FOLDER_LOCATION. </summary>
		public virtual System.String TulFolderLocation
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulFolderLocation, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulFolderLocation, value); }
		}

		/// <summary> Gets / sets value of the field TUL_ID. </summary>
		public virtual System.String TulId
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulId, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulId, value); }
		}

		/// <summary> Gets / sets value of the field TUL_IS_SUCCESS. </summary>
		public virtual System.Boolean TulIsSuccess
		{
			get { return (System.Boolean)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulIsSuccess, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulIsSuccess, value); }
		}

		/// <summary> Gets / sets value of the field TUL_MATCHED_ID. </summary>
		public virtual System.String TulMatchedId
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulMatchedId, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulMatchedId, value); }
		}

		/// <summary> Gets / sets value of the field TUL_MATCHED_TABLE_NAME. </summary>
		public virtual System.String TulMatchedTableName
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulMatchedTableName, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulMatchedTableName, value); }
		}

		/// <summary> Gets / sets value of the field TUL_UPDATED_BY. </summary>
		public virtual System.String TulUpdatedBy
		{
			get { return (System.String)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulUpdatedBy, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulUpdatedBy, value); }
		}

		/// <summary> Gets / sets value of the field TUL_UPDATED_ON. </summary>
		public virtual System.DateTime TulUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ServerTemplateFileUploadLogFieldIndex.TulUpdatedOn, true); }
			set	{ SetValue((int)ServerTemplateFileUploadLogFieldIndex.TulUpdatedOn, value); }
		}

		/// <summary> Returns the InheritanceHierarchyType value of this Entity instance if it is part of an inheritance
		/// hierarchy. Otherwise it returns InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this Entity instance is a subtype in an inheritance hierarchy (so a concrete type which has a supertype).</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the object value of the enum which identifies the type of this Entity instance within an inheritance hierarchy.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ServerTemplateFileUploadLogEntity; } }

		#endregion

		#region Custom Code

		/// <summary>
		/// When implemented in a derived class, this method will be called after initializing
		/// of the entity instance has been completed (after all initialized and defaults have been set)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {

                return _isValid;
            }
            set
            {
                // The event fires only when the value actually flips, so calling ValidateThis
                // again with the same result raises nothing.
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
		/// Runs the validation rules and records an error for every rule that fails.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{ 
			// Every rule runs, even after one fails, so all errors are recorded at once. A rule
			// passes when it returns null or an empty string, and fails when it returns any other
			// text.
			foreach (var rule  in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// set error
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound views pick up the new field error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided by every field error now stored, not only the ones added in this
			// pass. An error set earlier, for example through SetRelatedEntityFieldError, keeps
			// the entity invalid. No entry is added to _validationRules in this class, so the
			// rules alone never fail it.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
        /// <summary>
        /// Stamps audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is matched. Here that means TulCreatedBy, TulCreatedOn,
        /// TulUpdatedBy and TulUpdatedOn. The Created pair is written only while the entity is new;
        /// the Updated pair is written on every save.
        /// </summary>
        private void SetAuditFields()
        {
            // set current user and datetime for creation and update
            var contextUser = (Microsoft.Practices.ServiceLocation.ServiceLocator.Current.
                GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>());


            // The service locator must have an IContextUserService registered. Otherwise resolving
            // it fails before any field is touched.
            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null current user id leaves the existing value in place rather than
                        // clearing it. GetCurrentUser is called again on the next line, so it must
                        // return the same user both times.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Save hook, in fixed order: audit stamps first (unless bypassed), then validation, then
        /// key generation. Validation runs after stamping, so rules may check the audit values. Any
        /// failed rule throws, and the key is then never generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                // Each stored field error goes on its own line after the fixed message. The
                // exception carries this entity, so the caller can see which one failed.
                var validationErrors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException
                    ("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(),
                    this);
            }
            // A key is only generated for a new entity with exactly one primary key field. That
            // field must be a string and must still be null, so a key set by the caller or through
            // a constructor is kept. An empty string counts as set and is not replaced.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        {
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {

                                var primaryKeyStrategy = (Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>());


                                // The generator decides whether this entity uses the standard
                                // identifier. If it says no, the key stays null and the save goes
                                // on with it.
                                if (primaryKeyStrategy.IsEvraToStandardIdentifier(this))
                                {
                                    object result = primaryKeyStrategy.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = result;
                                }

                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Records an error raised for a related entity against one field of this entity. It stays
        /// counted until it is cleared, so the next ValidateThis and save will fail on it.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// set error
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
