using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnGLPrepaymentMapping'.<br/><br/></summary>
	[Serializable]
	public class FnGLPrepaymentMappingEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Stays false until ValidateThis runs, so a freshly built entity reports itself invalid
        /// before it has been checked.
        /// </summary>
        private bool _isValid;
		#region Class Constructors

		static FnGLPrepaymentMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. The dictionary starts empty, so with no rules added every save passes
		/// validation unless errors were set some other way.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Initializes a new instance of the <see cref="FnGLPrepaymentMappingEntity"/> class.</summary>
		public FnGLPrepaymentMappingEntity():base("FnGLPrepaymentMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FnGLPrepaymentMappingEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields of this entity</param>
		public FnGLPrepaymentMappingEntity(IEntityFields2 fields):base("FnGLPrepaymentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
			
		/// <summary>Initializes a new instance of the <see cref="FnGLPrepaymentMappingEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IValidator.</summary>
		/// <param name="validator">The validator object for this FnGLPrepaymentMappingEntity</param>
		public FnGLPrepaymentMappingEntity(IValidator validator):base("FnGLPrepaymentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FnGLPrepaymentMappingEntity"/> class.</summary>
		/// <param name="fgpId">PK value for FnGLPrepaymentMapping which data should be fetched into this FnGLPrepaymentMapping object</param>
		public FnGLPrepaymentMappingEntity(System.String fgpId):base("FnGLPrepaymentMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills in the field. No data is fetched by this constructor
			// itself.
			this.FgpId = fgpId;
		}
	
		/// <summary>Initializes a new instance of the <see cref="FnGLPrepaymentMappingEntity"/> class.</summary>
		/// <param name="fgpId">PK value for FnGLPrepaymentMapping which data should be fetched into this FnGLPrepaymentMapping object</param>
		/// <param name="validator">The custom validator object for this FnGLPrepaymentMappingEntity</param>
		public FnGLPrepaymentMappingEntity(System.String fgpId, IValidator validator):base("FnGLPrepaymentMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FgpId = fgpId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnGLPrepaymentMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the field data itself. With any
			// other mode, field metadata has to be reattached after deserializing, or the fields
			// lack their definitions.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary under its exact property name. A field name
			// missing from this table has no entry for lookups by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpLineCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpVoucherChild", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgpVoucherMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		#region Entity Method Overrides
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity.</summary>
		/// <param name="fieldName">Field Name.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnGLPrepaymentMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity.</summary>
		/// <param name="fieldName">Fieldname to get the relations object for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field name gets back an empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if any one way relations are dependent upon this propertyname which exist on this type</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>This method will set the fields/properties which are related to the entity passed in. Which fields/properties are set is based
		/// on the PK - FK relations defined in this entity. The fields/properties will be set with the pk fields/properties of the PK entity passed in.</summary>
		/// <param name="relatedEntity">Entity with PK fields set which forms the parent part of the relation this entity is on the FK side.</param>
		/// <param name = "fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entities relation this current entity has, if this entity is dependent on the related entity
		/// which will be unset.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which links the two entities.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag that determines whether many-to-one collections on the opposing entity should be signaled.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Gets a collection of Entity Instances where the current entity is the dependent entity in a relation. The return value contains
		/// all the entities that should be persisted before this entity can be persisted</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of Entity Instances where the current entity is the principal entity in a relation. The return value contains
		/// all the entities which are dependent and so should be persisted after this entity's save succeeded.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of Entity Collections where the current entity is the principal entity in a relation where the entity on the
		/// many-side of the relation has an FK relation to the current entity. The return value contains all the collections which have to be
		/// processed before the current entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion

		#region Serialization/Deserialization

		/// <summary>Obtains the associated ObjectInfo state that must be serialized.</summary>
		/// <param name="info">The SerializationInfo to populate with data</param>
		/// <param name="context">The destination for this serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}

			base.GetObjectData(info, context);
		}
		#endregion
		
		#region Common Methods

		/// <summary>Gets all referenced related entities by resident (persistent) entity relationships. Resident refers to all relationships that are affected by a foreign key resident in the entity's table (the relationship is an attribute of the entity).</summary>
		/// <returns>Related entities by resident (persistent) entity relationships.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnGLPrepaymentMappingRelations().GetAllRelations();
		}

		/// <summary>Gets an implementation of an IEntityFactory2 instance which is capable of creating new entity objects of the correct type for hierarchies.</summary>
		/// <returns>Entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnGLPrepaymentMappingEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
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
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the collection of objects of type IEntity2 related to this instance through foreign key relationships.</summary>
		/// <returns>IEntity2 collection</returns>
		protected override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnGLPrepaymentMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are, so their values are kept. When none are
			// given, a fresh empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations

		/// <summary>Gets the relations object with the relations of this entity</summary>
		public static RelationClasses.FnGLPrepaymentMappingRelations Relations
		{
			get	{ return new RelationClasses.FnGLPrepaymentMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnGLPrepaymentMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance. </summary>
		/// <remarks>The CustomPropertiesOfType property in the entity class of the actual entity type is used by the system
		/// when the entity is one in an inheritance hierarchy. Use this property to present the user only the right
		/// custom properties per instance.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property in the entity class of the actual entity type is used by the system
		/// when the entity is one in an inheritance hierarchy. Use this property to present the user only the right
		/// custom properties per instance.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnGLPrepaymentMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the field 'AstId'</summary>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.AstId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.AstId, value); }
		}

		/// <summary>Represents the field 'CoyId'</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.CoyId, value); }
		}

		/// <summary>Represents the field 'FgpCreatedBy'</summary>
		public virtual System.String FgpCreatedBy
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpCreatedBy, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpCreatedBy, value); }
		}

		/// <summary>Represents the field 'FgpCreatedOn'</summary>
		public virtual System.DateTime FgpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpCreatedOn, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpCreatedOn, value); }
		}

		/// <summary>Represents the field 'FgpId'</summary>
		public virtual System.String FgpId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpId, value); }
		}

		/// <summary>Represents the field 'FgpLineCoyId'</summary>
		public virtual System.String FgpLineCoyId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpLineCoyId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpLineCoyId, value); }
		}

		/// <summary>Represents the field 'FgpUpdatedBy'</summary>
		public virtual System.String FgpUpdatedBy
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedBy, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedBy, value); }
		}

		/// <summary>Represents the field 'FgpUpdatedOn'</summary>
		public virtual System.DateTime FgpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedOn, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedOn, value); }
		}

		/// <summary>Represents the field 'FgpVoucherChild'</summary>
		public virtual System.String FgpVoucherChild
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpVoucherChild, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpVoucherChild, value); }
		}

		/// <summary>Represents the field 'FgpVoucherMaster'</summary>
		public virtual System.String FgpVoucherMaster
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.FgpVoucherMaster, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.FgpVoucherMaster, value); }
		}

		/// <summary>Represents the field 'GltId'</summary>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.GltId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.GltId, value); }
		}

		/// <summary>Represents the field 'IndId'</summary>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)FnGLPrepaymentMappingFieldIndex.IndId, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.IndId, value); }
		}

		/// <summary>Represents the field 'Rowguid'</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnGLPrepaymentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnGLPrepaymentMappingFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <value>The inheritance hierarchy type.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns if this entity is a subtype of another entity. If this property returns false then LLBLGenProIsInHierarchyOfType
		/// will indicate if this entity is a subtype.</summary>
		/// <value>The is subtype.</value>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type of the entity as a value of the EntityType enum. This enum is always defined, also if the entity isn't located in a hierarchy. If this property returns a value and not null, you can savely cast the return value to
		/// the enum type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnGLPrepaymentMappingEntity; } }
		#endregion


		#region DataErrorInfo members

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so setting the same value
		/// twice does not notify twice.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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
		/// Runs every registered rule and records any non-empty message as an error on the rule's
		/// key field. Null or empty means the rule passed. Errors are only added here, never
		/// cleared, so errors set earlier through SetEntityFieldError or SetRelatedEntityFieldError
		/// still count. The entity is valid only when no field errors remain.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raises a property change for the failing field so bound UI can refresh its
					// error display.
					OnPropertyChanged(kvp.Key);
				}
			}
			// Treats a null error collection the same as an empty one, meaning valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

        #endregion
        /// <summary>
        /// Fills audit fields by name suffix, not by fixed property, so any field whose name ends
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that matches
        /// FgpCreatedBy, FgpCreatedOn, FgpUpdatedBy and FgpUpdatedOn. Renaming a field so it no
        /// longer ends with one of these suffixes silently stops it being stamped.
        /// </summary>
        private void SetAuditFields()
        {

            // Resolved through the service locator on every save, so a context user service must
            // be registered before any entity of this type is saved, or this call throws.
            var _ids = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are set only while the entity is new, so an update never
                // overwrites who created the record or when.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no user id, the created-by value is left as it
                        // was rather than cleared, so a value set by the caller survives.
                        if (_ids.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = (_ids.GetCurrentUser().UserId);
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local server time from DateTime.Now, not UTC. A new record gets
                        // separate DateTime.Now calls for created and updated, so the two stamps
                        // can differ by a tick.
                        this.Fields[fieldName].CurrentValue = (DateTime.Now);
                    }
                }

                // Updated fields are stamped on both insert and update, so a new record carries
                // both created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (_ids.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = (_ids.GetCurrentUser().UserId);
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = (DateTime.Now);
                }
            }
        }

        /// <summary>
        /// When true, the save skips audit stamping entirely, and the caller is responsible for the
        /// created and updated fields. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Runs in this order before every save: audit fields first, then validation, then key
        /// generation. Auditing must come before validation so rules that check the audit fields
        /// see the values that will be written. Validation must come before key generation so an
        /// invalid record never consumes a generated key. If validation fails, the save is aborted
        /// by the exception and no key is assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs even when auditing is bypassed.
            var isSuccess = ValidateThis();

            if (!isSuccess)
            {
                var sb = new System.Text.StringBuilder();
                // If validation failed but no per-field errors were recorded, the message still
                // throws, just with an empty error list after the heading.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataError in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(dataError.Value);
                    }
                }
                // Each field error is appended on its own line after the heading. The entity is
                // passed along so the caller can inspect which record failed.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity with a single string primary key that is
            // still null. An empty string counts as already set and is kept. A caller-assigned key
            // is never replaced.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // proceeds with it unset.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var uid = idGenerator.GeneratePrimaryKey(this);


                                this.PrimaryKeyFields[0].CurrentValue = (uid);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field. It is kept until the next save, where it
        /// makes ValidateThis return false and blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
