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
    /// Entity class which represents the entity 'JournalApprovalQuestion'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public partial class JournalApprovalQuestionEntity : CommonEntityBase
    {
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



        /// <summary>
        /// Stays empty unless rules are added elsewhere in this partial class; with no rules,
        /// validity depends only on errors already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;


        /// <summary>
        /// Initializes the <see cref="JournalApprovalQuestionEntity"/> class.
        /// </summary>
        static JournalApprovalQuestionEntity()
        {
            // The static tables are built once per type and shared by all instances, so they must
            // be ready before any instance reads them.
            SetupCustomPropertyHashtables();
        }
        

        /// <summary> 
        /// Initializes a new instance of the <see cref="JournalApprovalQuestionEntity"/> class. This entity class defaults to creating a new (and not yet persisted) entity object. If you
        /// want to fetch an existing entity, use the Fetch() methods on this entity or use the FetchNewEntity method on the EntityFactory you received for this
        /// Entity. Entity factories are retrieved using the factory property on the LinqMetaData instances.
        /// </summary>
        public JournalApprovalQuestionEntity()
            : base("JournalApprovalQuestionEntity")
        {
            InitClassEmpty(null, null);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="JournalApprovalQuestionEntity"/> class using the fields object passed in.
        /// </summary>
        public JournalApprovalQuestionEntity(IEntityFields2 fields) : base("JournalApprovalQuestionEntity")
        {
            InitClassEmpty(null, fields);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="JournalApprovalQuestionEntity"/> class. The instance is validated using the IValidator implementation provided.
        /// </summary>
        public JournalApprovalQuestionEntity(IValidator validator) : base("JournalApprovalQuestionEntity")
        {
            InitClassEmpty(validator, null);
        }


		/// <summary> 
        /// Initializes a new instance of the <see cref="JournalApprovalQuestionEntity"/> class. This entity class defaults to creating a new (and not yet persisted) entity object. If you
        /// want to fetch an existing entity, use the Fetch() methods on this entity or use the FetchNewEntity method on the EntityFactory you received for this
        /// Entity. Entity factories are retrieved using the factory property on the LinqMetaData instances.
		/// </summary>
		public JournalApprovalQuestionEntity(System.String jaqId) : base("JournalApprovalQuestionEntity")
		{
			// Sets only the key value; the entity is still new until fetched, and a key given here
			// is not replaced on save.
			InitClassEmpty(null, null);
			this.JaqId = jaqId;
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="JournalApprovalQuestionEntity"/> class. The instance is validated using the IValidator implementation provided.
		/// </summary>
		public JournalApprovalQuestionEntity(System.String jaqId, IValidator validator) : base("JournalApprovalQuestionEntity")
		{
			InitClassEmpty(validator, null);
		this.JaqId = jaqId;
		}


		/// <summary> The constructor used for constructing entities through deserialization. The constructor gets called by the runtime when an object has to be
		/// deserialized from a stream. For framework usage only.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JournalApprovalQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // With Fast optimization the base constructor already restores the fields, so the
            // fixup runs only for other modes.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}


        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
			// This entity has no related-entity properties, so every name falls to the default
			// case and only the hook is called.
			string desiredPropertyName = "";
			switch (propertyName)
			{
				default:
					desiredPropertyName = propertyName;
					break;
			}
            OnSetRelatedEntityProperty(propertyName, entity);
        }


		/// <summary> Gets the relations of type 'JournalApprovalQuestionEntity' depending on the name of the field passed in.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>the set of relations of type 'JournalApprovalQuestionEntity' which have to be deleted when the entity of the type 'JournalApprovalQuestionEntity' is deleted</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of type 'JournalApprovalQuestionEntity' depending on the name of the field passed in.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>the set of relations of type 'JournalApprovalQuestionEntity' which have to be deleted when the entity of the type 'JournalApprovalQuestionEntity' is deleted</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty because this entity has no relations that cascade on delete.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks if the relation mapping to the field name specified introduces a one way relation which has to be explicitly prefetched
        /// in the query execution phase because of the inheritance structure of the entity. </summary>
		/// <param name="propertyName">Property display name.</param>
        /// <returns>True if an explicit prefetch has to be done due to the way the inheritance is done for this entity type, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    // With no one-way relations of its own, the answer for a null name comes only from the
		    // base class.
		    var relationsCount = 0;
			switch(propertyName)
			{
			    case null:
				    return (relationsCount > 0) || base.CheckOneWayRelations(null);
			}

            return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property of this related entity</param>
		/// <remarks>Used by data access logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}		
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property of this related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Collects all related entities which depend on this entity for their existence and return it.</summary>
		/// <remarks>Related entities are only collected 1 level deep.</remarks>
		/// <returns>An ArrayList with all entities depending on entities in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Collects all related entities which are depending on this entity for their existence and return it.</summary>
		/// <remarks>Related entities are only collected 1 level deep.</remarks>
		/// <returns>An ArrayList with all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Collects all member entity collections which are of a higher hierarchy then this entity. </summary>
		/// <returns>An ArrayList with all member entity collections which are higher in the hierarchy then this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


        #region Custom Serialization routines

		/// <summary> Implementation of ISerializable.GetObjectData.
		/// <remarks>The default implementation will create a new SerializationInfo object and call
		/// GetObjectDataInfo() and add the values to the SerializationInfo instance  for base classes and related entities</remarks>
		/// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/></param>
		/// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		    base.GetObjectData(info, context);
		}


		#endregion

		
		/// <summary> Gets all the relations this entity takes part in. Used by DQE.</summary>
		/// <returns>An list of all the relations the entity takes part in.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JournalApprovalQuestionRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JournalApprovalQuestionEntityFactory));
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; the keys must match the field names used
			// by the property accessors.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqIsQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqIsText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JournalApprovalQuestionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; otherwise a fresh empty field set is created,
			// which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection in InitClassMembers runs after Fields and Validator are set, so
			// injected members can rely on both.
			InitClassMembers();
			OnInitialized();
		}


	
		#region Class Property Declarations
		/// <summary> Returns a new RelationCollection instance with the relations the JournalApprovalQuestionEntity class has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.JournalApprovalQuestionRelations Relations
		{
			// Returns a new instance on every read, so callers should not compare it by reference.
			get	{ return new JournalApprovalQuestionRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> Gets / sets the value of the 'jaq_CreatedBy'.<br/><br/></summary>
		public virtual System.String JaqCreatedBy
		{
			get { return (System.String)GetValue((int)JournalApprovalQuestionFieldIndex.JaqCreatedBy, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_CreatedOn'.<br/><br/></summary>
		public virtual System.DateTime JaqCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JournalApprovalQuestionFieldIndex.JaqCreatedOn, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_Description'.<br/><br/></summary>
		public virtual System.String JaqDescription
		{
			get { return (System.String)GetValue((int)JournalApprovalQuestionFieldIndex.JaqDescription, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqDescription, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_Id'.<br/><br/></summary>
		public virtual System.String JaqId
		{
			get { return (System.String)GetValue((int)JournalApprovalQuestionFieldIndex.JaqId, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqId, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_IsActive'.<br/><br/></summary>
		public virtual System.Boolean JaqIsActive
		{
			get { return (System.Boolean)GetValue((int)JournalApprovalQuestionFieldIndex.JaqIsActive, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqIsActive, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_IsQuestion'.<br/><br/></summary>
		public virtual System.Boolean JaqIsQuestion
		{
			get { return (System.Boolean)GetValue((int)JournalApprovalQuestionFieldIndex.JaqIsQuestion, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqIsQuestion, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_IsText'.<br/><br/></summary>
		public virtual System.Boolean JaqIsText
		{
			get { return (System.Boolean)GetValue((int)JournalApprovalQuestionFieldIndex.JaqIsText, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqIsText, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_UpdatedBy'.<br/><br/></summary>
		public virtual System.String JaqUpdatedBy
		{
			get { return (System.String)GetValue((int)JournalApprovalQuestionFieldIndex.JaqUpdatedBy, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'jaq_UpdatedOn'.<br/><br/></summary>
		public virtual System.DateTime JaqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JournalApprovalQuestionFieldIndex.JaqUpdatedOn, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.JaqUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the 'rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JournalApprovalQuestionFieldIndex.Rowguid, true); }
			set { SetValue((int)JournalApprovalQuestionFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets the inheritance hierarchy type of this entity instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets if the type of this instance is a subType.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType enum value for this type.</summary>
		[Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JournalApprovalQuestionEntity; }
		}
		#endregion


		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


        public event EventHandler ValidationChanged;


        /// <summary>
        /// ValidationChanged is raised only when the value actually flips, so repeated validations
        /// with the same outcome raise no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if(_isValid != value)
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
        /// Runs every rule in _validationRules; a rule returns null or empty when its field is
        /// valid, otherwise an error text keyed by field name.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var v in _validationRules)
            {
                var errString = v.Value();
                if (!string.IsNullOrEmpty(errString))
                {
                    // Errors are only added here, never cleared, so an error recorded by an
                    // earlier call or by SetRelatedEntityFieldError still counts against validity.
                    SetEntityFieldError(v.Key, errString, false);
                    // Raising the property change lets bound views show the new field error.
                    OnPropertyChanged(v.Key);
                }
            }
            // The entity is valid only when no field errors are recorded at all, including errors
            // not produced by these rules.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }


        /// <summary>
        /// Fills audit fields by name suffix across every field of this entity, so any field whose
        /// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the four
        /// declared here.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a locator
            // must be configured before any save or this throws.
            var coreUserProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new; on later saves they
                // keep their stored values and only the Updated fields change.
                if(IsNew){
                    // When the current user has a null UserId the CreatedBy field is left as it
                    // was rather than set to null.
                    if (fieldName.EndsWith("CreatedBy")) if (coreUserProvider.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = coreUserProvider.GetCurrentUser().UserId;
                    // DateTime.Now is local server time, so CreatedOn and UpdatedOn carry the
                    // clock of the machine that saves, not UTC.
                    if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // The current user is resolved twice per field here, once for the null check and
                // once for the value.
                if (fieldName.EndsWith("UpdatedBy")) if (coreUserProvider.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = coreUserProvider.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }


        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Runs before the row is written, in a fixed order: audit fields are stamped first so
        /// validation sees them, validation comes next so a failing entity is never given a key,
        /// and key generation is last.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
            // for example when copying rows with their original stamps.
            if (!ByPassAutoAuditing) SetAuditFields();
            // A failed validation aborts the save by throwing, so the data-access layer never
            // writes an entity with field errors.
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                // DataErrorInfoErrorsPerField may be null, in which case the message carries only
                // the fixed header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        // Each error goes on its own line; with two field errors the message is
                        // the header followed by two lines.
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            // A key is generated only for a new entity with exactly one string primary key field
            // that is still null; a key set by a constructor or caller is kept.
            if (IsNew)
            {
                    if (PrimaryKeyFields.Count == 1)
                    {
                        if (PrimaryKeyFields[0].DataType == typeof(String))
                        {
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var pkGenerator =
                                    Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                        .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                                // The generator decides whether this entity type uses the standard
                                // identifier; when it does not, the key stays null and the save
                                // continues.
                                if (pkGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var newKey = pkGenerator.GeneratePrimaryKey(this);
                                    PrimaryKeyFields[0].CurrentValue = newKey;
                                }
                            }
                        }
                    }
            }
        }


        /// <summary>
        /// Records an error found outside this entity's own rules against a field of this entity,
        /// which makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        #region Included Code

        #endregion
    }
}
