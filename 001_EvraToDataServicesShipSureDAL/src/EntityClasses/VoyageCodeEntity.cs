using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VoyageCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class VoyageCodeEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Rules are keyed by field name; that key is used as the field the error is attached to.
        /// This dictionary starts empty, and with no rules, validity depends only on errors already
        /// in the store.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> Raised when validity of the entity changes.</summary>
        public event EventHandler ValidationChanged;
        
		#region Class Constructors

		/// <summary>
		/// The static tables are built once per type. Every instance shares them through
		/// CustomPropertiesOfType and FieldsCustomPropertiesOfType.
		/// </summary>
		static VoyageCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="VoyageCodeEntity"/> class.
		/// </summary>
		public VoyageCodeEntity() : base("VoyageCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VoyageCodeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object. The new entity will use this object as it's Fields container.</param>
		public VoyageCodeEntity(IEntityFields2 fields) : base("VoyageCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VoyageCodeEntity</param>
		public VoyageCodeEntity(IValidator validator) : base("VoyageCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for VoyageCode which data should be fetched into this VoyageCode object</param>
		/// <param name="voyVoyCode">PK value for VoyageCode which data should be fetched into this VoyageCode object</param>
		public VoyageCodeEntity(System.String coyId, System.String voyVoyCode) : base("VoyageCodeEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key values on a new, empty entity; nothing is fetched. The entity
			// stays new until the framework loads or saves it.
			this.CoyId = coyId;
			this.VoyVoyCode = voyVoyCode;
		}

		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for VoyageCode which data should be fetched into this VoyageCode object</param>
		/// <param name="voyVoyCode">PK value for VoyageCode which data should be fetched into this VoyageCode object</param>
		/// <param name="validator">The custom validator object for this VoyageCodeEntity</param>
		public VoyageCodeEntity(System.String coyId, System.String voyVoyCode, IValidator validator) : base("VoyageCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.VoyVoyCode = voyVoyCode;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VoyageCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// With the fast serialization mode the base class restores the data itself. The fixup
			// with the field info provider is needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>
		/// There are no related entity properties, so every name falls through to the partial hook.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
                    break;
			}
            this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations for a field</summary>
		/// <returns>Returns the RelationCollection for that field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VoyageCodeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field</summary>
		/// <returns>Returns the RelationCollection for that field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is currently related and will be unrelated</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if true it will notify the manytoone relations of the entity specified so the entity specified is removed from these relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VoyageCodeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VoyageCodeEntityFactory));
		}
				
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool anyPopulated = false;
			return anyPopulated || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gathers all the related data available in this instance for the properties passed in. If a property passed in 
		/// is a collection, all already fetched items are added to the dictionary.</summary>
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

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VoyageCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order here matters. Fields must exist before the validator is assigned and
			// before dependency injection runs, and OnInitialized comes last so that overrides see
			// a fully set up entity.
			OnInitializing();
			// When a fields container is passed in, it is used as is, and CreateFields runs only
			// when none is supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
        
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VoyageCodeRelations Relations
		{
			get 
			{ 
				// A new relations object is returned on every access, so callers should not rely
				// on getting the same instance back.
				return new VoyageCodeRelations(); 
			}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return VoyageCodeEntity._customProperties;}
		}
				
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VoyageCodeEntity.CustomProperties;}
		}

		/// <summary> The elements in this hashtable are the custom properties of the fields of this entity type, which are in a Dictionary. 
		/// The key of this hashtable is the fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return VoyageCodeEntity._fieldsCustomProperties;}
		}
		
		/// <summary> The elements in this hashtable are the custom properties of the fields of this entity type, which are in a Dictionary. 
		/// The key of this hashtable is the fieldname.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VoyageCodeEntity.FieldsCustomProperties;}
		}

		/// <summary> The CoyId property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.CoyId".<br/></remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VoyageCodeFieldIndex.CoyId, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.CoyId, value); }
		}

		/// <summary> The VoyCharter property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyCharter".<br/></remarks>
		public virtual System.String VoyCharter
		{
			get { return (System.String)GetValue((int)VoyageCodeFieldIndex.VoyCharter, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyCharter, value); }
		}

		/// <summary> The VoyClosed property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyClosed".<br/></remarks>
		public virtual System.String VoyClosed
		{
			get { return (System.String)GetValue((int)VoyageCodeFieldIndex.VoyClosed, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyClosed, value); }
		}

		/// <summary> The VoyCompleted property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyCompleted".<br/></remarks>
		public virtual System.String VoyCompleted
		{
			get { return (System.String)GetValue((int)VoyageCodeFieldIndex.VoyCompleted, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyCompleted, value); }
		}

		/// <summary> The VoyDateEnd property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyDateEnd".<br/></remarks>
		public virtual Nullable<System.DateTime> VoyDateEnd
		{
			// The end date is read with false as the second argument, unlike the other fields, so
			// an unset end date can come back as null. The start date is a non-nullable DateTime.
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageCodeFieldIndex.VoyDateEnd, false); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyDateEnd, value); }
		}

		/// <summary> The VoyDateStart property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyDateStart".<br/></remarks>
		public virtual System.DateTime VoyDateStart
		{
			get { return (System.DateTime)GetValue((int)VoyageCodeFieldIndex.VoyDateStart, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyDateStart, value); }
		}

		/// <summary> The VoyVoyCode property of the Entity VoyageCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VoyageCode.VoyVoyCode".<br/></remarks>
		public virtual System.String VoyVoyCode
		{
			get { return (System.String)GetValue((int)VoyageCodeFieldIndex.VoyVoyCode, true); }
			set	{ SetValue((int)VoyageCodeFieldIndex.VoyVoyCode, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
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
			// This number identifies the entity type to the framework and must stay distinct from
			// the value used by every other entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageCodeEntity; }
		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty property dictionary. Add throws on a duplicate name,
			// so every field name listed here must be unique.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyCharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyClosed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyCompleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyDateEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyDateStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyVoyCode", fieldHashtable);
		}
		#endregion

		#region Included Code
        /// <summary> Executed after the entity has been initialized</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        
        /// <summary>
        /// The flag starts false and changes only when ValidateThis runs or the setter is called
        /// directly. A newly built entity therefore reports invalid until it has been validated.
        /// </summary>
        bool _isValid;
        
        /// <summary> Is the entity valid? Set by ValidateThis.</summary>
        public bool IsValidEntity {
            get { return _isValid; }
            set {
                // The event is raised only on an actual change, so setting the same value twice
                // notifies subscribers once.
                if (_isValid != value) {
                    _isValid = value;
                    if(ValidationChanged != null) {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        /// <summary> Validate the entity using the validation rules. Only fields with issues are set to dirty</summary>
        public bool ValidateThis()
        {
            // Every rule is run, not just until the first failure, so all errors are collected in
            // one pass. A rule reports success by returning null or an empty string. Errors are
            // only added here, never cleared, so a field error set by an earlier call stays until
            // something else removes it.
            foreach (KeyValuePair<String, Func<string>> kvp in _validationRules)
            {
                var result = kvp.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(kvp.Key, result, false);
                    OnPropertyChanged(kvp.Key);
                }
            }

            // Validity is judged by the whole error store, not only by this pass. Errors set
            // through SetRelatedEntityFieldError or by earlier validations also make the entity
            // invalid. A null store counts as no errors.
            this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
                        
        /// <summary>
        /// This stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is filled in. If no field matches, nothing changes.
        /// The Created fields are written only while the entity is new. The Updated fields are
        /// written on every save, including the first.
        /// </summary>
        void SetAuditFields()
        {
            // This resolves through the global service locator, so a container must have
            // registered IContextUserService before any save. Otherwise resolution fails and the
            // save is aborted.
            var valueService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var name in this.Fields.GetFieldNames()) {
                if (IsNew) {
                    if (name.EndsWith(@"CreatedBy")) {
                        // When the current user has no UserId, the field keeps its existing value
                        // instead of being cleared. This check uses GetCurrentUser on each call,
                        // so the user is looked up again for every matching field.
                        if (valueService.GetCurrentUser().UserId != null) {
                            this.Fields[name].CurrentValue = valueService.GetCurrentUser().UserId;
                        }
                    }
                    if (name.EndsWith(@"CreatedOn")) {
                        // DateTime.Now is local server time, not UTC, and it is read separately
                        // for each field. Because of that, CreatedOn and UpdatedOn on the same
                        // save can differ slightly.
                        this.Fields[name].CurrentValue = DateTime.Now;
                    }
                }
                if (name.EndsWith(@"UpdatedBy")) {
                    if (valueService.GetCurrentUser().UserId != null) {
                        this.Fields[name].CurrentValue = valueService.GetCurrentUser().UserId;
                    }
                }
                if (name.EndsWith(@"UpdatedOn")) {
                    this.Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }
        
        /// <summary> When set, the audit fields are not filled in before save</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary> Executed right before save</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When auditing is bypassed, the caller is responsible for any audit values.
            // Validation and key generation below still run.
            if (!ByPassAutoAuditing) {
                SetAuditFields();
            }



            // Validation runs after the audit fields are stamped, so rules that inspect the
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn values see the values that will be
            // saved. Throwing here stops the save entirely; the message lists every per-field
            // error, one per line.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if(DataErrorInfoErrorsPerField != null) 
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kvp.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose value is still null. This entity's constructor takes two key values
            // (CoyId and VoyVoyCode), so when both are key fields the count is two and no key is
            // generated.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator is asked first whether this entity uses the standard
                            // identifier. When it says no, the key stays null and the save goes
                            // ahead with whatever the caller supplied.
                            if(idGenerator.IsEvraToStandardIdentifier(this)){
                                var newId = idGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary> Sets the error for a field in an entity</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This marks the field as changed so bound views refresh. The error it sets also
            // counts against IsValidEntity the next time ValidateThis runs.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
	}
}
