namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Xml.Serialization;
	using System.Text;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'FixedAssetProject'.
	/// </summary>
	[Serializable()]
	public class FixedAssetProjectEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        #endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FixedAssetProjectEntity()
		{
			// Runs once per type, so CustomProperties and FieldsCustomProperties are filled before
			// any instance can read them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public FixedAssetProjectEntity():base("FixedAssetProjectEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FixedAssetProjectEntity(IEntityFields2 fields):base("FixedAssetProjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FixedAssetProjectEntity</param>
		public FixedAssetProjectEntity(IValidator validator):base("FixedAssetProjectEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fapId">PK value for FixedAssetProject which data should be fetched into this FixedAssetProject object</param>
		public FixedAssetProjectEntity(System.String fapId):base("FixedAssetProjectEntity")
		{
			InitClassEmpty(null, null);
			// Setting FapId here only records the key value; nothing is fetched from the database
			// in this constructor.
			this.FapId = fapId;
		}

		/// <summary> CTor</summary>
		/// <param name="fapId">PK value for FixedAssetProject which data should be fetched into this FixedAssetProject object</param>
		/// <param name="validator">The custom validator object for this FixedAssetProjectEntity</param>
		public FixedAssetProjectEntity(System.String fapId, IValidator validator):base("FixedAssetProjectEntity")
		{
			InitClassEmpty(validator, null);
			this.FapId = fapId;
		}

		/// <summary> Private constructor, for moving this object condition light to full</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetProjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast mode the base constructor has already restored the state, so the field info
			// fixup is skipped.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Rebinds the field metadata after ordinary deserialization, because that metadata is
			// not part of the serialized data.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is unknown, it will throw.</summary>
		/// <param name="propertyName">Name of the related entity
		/// or related entity collection property</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <exception cref="ORMQueryConstructionException">When the propertyName is unknown.</exception> 
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// With no relations mapped, every name is handed on to OnSetRelatedEntityProperty.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a relationcollection with relations which are mapped onto the field specified, or null, if fieldname is null.</summary>
		/// <param name="fieldName">Fieldname to get the relations for. If null, no filtering is done.</param>
		/// <returns>Collection with relationobjects, mapped onto the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity has no relations, so every field name, null included, yields an empty
			// collection.
			return FixedAssetProjectEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets a relationcollection with relations which are mapped onto the field specified, or null, if fieldname is null.</summary>
		/// <param name="fieldName">Fieldname to get the relations for. If null, no filtering is done.</param>
		/// <returns>Collection with relationobjects, mapped onto the specified field.</returns>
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
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it return if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity has any relations</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the member entity collection indicated by the field name you specified, to the relatedEntity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a relation</param>
		/// <param name="fieldName">field mapped onto the member entity collection, property name is e.g. SalesOrderLineCollection, where SalesOrder would be the fieldname.</param>
		/// <exception cref="ORMException">Thrown when the propertyname specified isn't valid.</exception>
		/// <exception cref="InvalidCastException">Thrown when the entity passed in isn't compatible with the entity collection it has to be added to</exception>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the related entity from the collection indicated by the field name you specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a relation</param>
		/// <param name="fieldName">field name mapped onto the member entity collection from which to remove the related entity, property name is e.g. SalesOrderLineCollection, where SalesOrder would be the fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, will also check for a single sided many-to-one relation in the opposite direction from which the relation is specified. This is the case for some SelfServicing scenario's for example</param>
		/// <exception cref="ORMException">Thrown when the propertyname specified isn't valid.</exception>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity which should be persisted before this entity. </summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>
		/// List with entity collections
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialiation process starts in base!
			base.GetObjectData(info, context); // Serialize the datamembers with attribute
		}

		/// <summary> Returns the relations of this entity</summary>
		/// <returns>List of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FixedAssetProjectRelations().GetAllRelations();
		}
				
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory to produce entity objects of the type of this instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetProjectEntityFactory));
		}
		
		/// <summary> Adds the internal list of member entity collections to the queue passed in. Override if your entity has member entity collections. Used by the serializer.</summary>
		/// <param name="collectionsQueue">Queue to enqueue entity collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Dequeues and fills all member entity collections from the queue passed in. Override if your entity has member entity collections. Used by the serializer.</summary>
		/// <param name="collectionsQueue">Queue with entity collections to fill</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines if this entity has populated member entity collections
		/// </summary>
		/// <returns>true if this entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with all member entity collections. Override if your entity has member entity collections. Used by the serializer.</summary>
		/// <param name="collectionsQueue">Queue to enqueue entity collections into</param>
		/// <param name="requiredQueue">Queue to enqueue flags for each entity collection in <i>collections</i> specifying whether the fetch has been called with fetch-required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a dictionary of values from all objects referenced by this entity. Relations are left out, only references which result in a fk
		/// field in this entity are enlisted. The name of the entry in the dictionary describes the relation itself. </summary>
		/// <returns>dictionary with the values of all objects referenced by this entity, identified by the relation name. </returns>
		protected override Dictionary<string, object> GetRelatedData()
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
		
		/// <summary>Initializes the custom property hashtables for use by this instance</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary, so a lookup by field name finds an entry
			// instead of a missing key.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the instnace with empty values</summary>
		/// <param name="validator">The validator object for this FixedAssetProjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they stand; otherwise a fresh empty
			// field set is created. Fields must be set before InitClassMembers, because dependency
			// injection may touch them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FixedAssetProjectRelations Relations
		{
			get { return new FixedAssetProjectRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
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

		/// <summary> The CoyId property of the Entity FixedAssetProject</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The FapCreatedBy property of the Entity FixedAssetProject</summary>
		public virtual System.String FapCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The FapCreatedOn property of the Entity FixedAssetProject</summary>
		public virtual Nullable<System.DateTime> FapCreatedOn
		{
			// The flag passed here is false for the nullable dates and true for the other fields.
			// The indexes 0 to 10 follow the alphabetical field order used in
			// SetupCustomPropertyHashtables.
			get { return (Nullable<System.DateTime>)GetValue(2, false); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The FapDescription property of the Entity FixedAssetProject</summary>
		public virtual System.String FapDescription
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The FapId property of the Entity FixedAssetProject</summary>
		public virtual System.String FapId
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The FapIsActive property of the Entity FixedAssetProject</summary>
		public virtual System.Boolean FapIsActive
		{
			get { return (System.Boolean)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The FapNotes property of the Entity FixedAssetProject</summary>
		public virtual System.String FapNotes
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The FapShortCode property of the Entity FixedAssetProject</summary>
		public virtual System.String FapShortCode
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The FapUpdatedBy property of the Entity FixedAssetProject</summary>
		public virtual System.String FapUpdatedBy
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> The FapUpdatedOn property of the Entity FixedAssetProject</summary>
		public virtual Nullable<System.DateTime> FapUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(9, false); }
			set	{ SetValue(9, value); }
		}

		/// <summary> The Rowguid property of the Entity FixedAssetProject</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(10, true); }
			set	{ SetValue(10, value); }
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
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This is the type value this entity is registered under in the framework; it must
			// stay unique among the entity types.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetProjectEntity;}
		}
		#endregion

		#region Custom Methods

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when the entity's validity state has been changed. 
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// A flag indicating if the entity is currently valid in accordance with the entity validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes. Repeated
				// validations with the same outcome raise no event.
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
		/// Checks against all entity validation rules to see if this entity is in a valid state and updates the 
		/// IsValidEntity property accordingly. 
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors. A passing rule never clears an earlier error on its key, so
			// errors already held in DataErrorInfoErrorsPerField keep the entity invalid.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Rule keys are used as field names. OnPropertyChanged is raised so bound
					// views refresh the error display for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// With no rules registered and no recorded field errors, the entity counts as valid.
			// Validity is judged from the whole error collection, not only from the errors added
			// in this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


        /// <summary>
        /// Sets the CreatedOn, CreatedBy, UpdatedOn, and UpdatedBy related fields.
        /// </summary>
        /// <CodeGenerated>
        /// Written manually to address native LLBLGen code generator frailties.
        /// </CodeGenerated>
        private void SetAuditFields()
        {
            var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Matching on name suffix picks up CoyId-independent stamps such as FapCreatedBy and
            // FapUpdatedOn without naming them. Any field added later whose name ends in one of
            // these four suffixes is overwritten the same way.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new. Updated stamps are
                // written on every save, including the first, so a new record gets matching
                // created and updated values.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the existing CreatedBy value is
                        // kept. The CreatedOn time is still set.
                        if (_contextUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                }
                // DateTime.Now is local server time, not UTC, and is read separately for each
                // field, so CreatedOn and UpdatedOn may differ by a few ticks.
                if (fieldname.EndsWith("UpdatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// When set to true, causes the default behavior of automatically updating audit fields to be overridden.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the caller's own created/updated values are saved
            // as they are. Otherwise SetAuditFields overwrites them on every save.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

		    if (!ValidateThis())
		    {
                StringBuilder sb = new StringBuilder();
                // The error collection can be null even after a failed validation, so the message
                // may carry no details.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }

                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
                    Environment.NewLine + sb.ToString(), this);
		    }

            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field of
                // type String that is still null. Composite or non-string keys, and keys the
                // caller already set, are left untouched.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        //Only set if the value isn't set already
                        {
                            var _keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. When it declines, the key stays null and the save goes
                            // on without one.
                            if (_keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newkey = _keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newkey;
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Used by related entity validation rules to update the IEDataErrorInfo collection when the related entity
        /// fails validation.
        /// </summary>
        /// <param name="fieldname">The name of the field that should maintain the error</param>
        /// <param name="result">The error information to record</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Takes the same path as a failing rule, so the error joins those checked by
            // ValidateThis and blocks the next save.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
    }
}
