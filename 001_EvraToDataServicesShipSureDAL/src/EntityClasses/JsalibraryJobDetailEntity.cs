using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class JsalibraryJobDetailEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// <summary>
		/// The static constructor fills the custom property tables once, before any instance or
		/// static member of the type is used, so CustomProperties is never null when read.
		/// </summary>
		static JsalibraryJobDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> All ValidationRules for NotifyDataErrorInfo</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public JsalibraryJobDetailEntity():base("JsalibraryJobDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public JsalibraryJobDetailEntity(IEntityFields2 fields):base("JsalibraryJobDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsalibraryJobDetailEntity</param>
		public JsalibraryJobDetailEntity(IValidator validator):base("JsalibraryJobDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jjdId">PK value for JsalibraryJobDetail which data should be fetched into this JsalibraryJobDetail object</param>
		public JsalibraryJobDetailEntity(System.String jjdId):base("JsalibraryJobDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation; setting it earlier would write into fields
			// that InitClassEmpty replaces.
			this.JjdId = jjdId;
			
		}
		
		/// <summary> CTor</summary>
		/// <param name="jjdId">PK value for JsalibraryJobDetail which data should be fetched into this JsalibraryJobDetail object</param>
		/// <param name="validator">The custom validator object for this JsalibraryJobDetailEntity</param>
		public JsalibraryJobDetailEntity(System.String jjdId, IValidator validator):base("JsalibraryJobDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.JjdId = jjdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsalibraryJobDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the fix-up step is skipped; in every other mode the field
			// info has to be restored before the entity is used.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		

		/// <summary> Gets the relations the entity has for the specified field of type entityrelationtype.manytoone</summary>
		/// <param name="fieldName">Fieldname of the field to get the valid relations for.</param>
		/// <returns>The relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity maps no fields onto relations, so the collection returned is always
			// empty.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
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

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no property name the entity counts as having one-way relations only if
					// the base does, since this entity declares none of its own.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means a recursive save persists nothing alongside this entity.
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
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the JsalibraryJobDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsalibraryJobDetailRelations().GetAllRelations();
		}
		
		/// <summary>Creates an entity collection which stores entity objects of the type assigned to this entity through inheritance.</summary>
		/// <returns>A new entity collection which stores entity objects of the type of this entity through inheritance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsalibraryJobDetailEntityFactory));
		}




		/// <summary>Adds all member entity collections to the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collection from queue (of member entity collections to save).</summary>
		/// <returns>A member entity collection to save, null if not available</returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		    return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue to save in a recursive save.</summary>
		/// <param name="collectionsQueue">The queue to add members to</param>
		/// <param name="requiredQueue">The queue which will determine if the member added is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all the related data, stored in other entities, which are directly related to this entity.</summary>
		/// <returns>Hashtable with all the related entity objects (which are the target of the foreign keys in this entity), with as Key the name of the related field and as value the related entity object. Returns an empty
		/// hashstable if this entity has no populated related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ClassMembersInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START ClassPropertiesInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMembersAdditionalFields
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Setups custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; the names added here have to match the property
			// names, because lookups are done by field name.
			_fieldsCustomProperties.Add("JjdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdIsCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyIdPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsalibraryJobDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the framework are used as they are; only a null argument creates
			// a fresh set.
			this.Fields = fields ?? CreateFields();
			// Validator is assigned before InitClassMembers, so dependency injection and the
			// completion hook run with the validator in place.
			Validator = validator;

			// Dependency injection happens inside this call, before OnInitialized fires.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsalibraryJobDetailRelations Relations
		{
			// Every read returns a new relations object, so callers should not compare instances.
			get	{ return new JsalibraryJobDetailRelations(); }
		}
		#endregion

		#region Custom Property Hashtable Setup
        /// <summary> Dictionary with custom properties for this entity class. The Key of the dictionary is the property name and the value the custom value. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Dictionary with custom properties for the fields of this entity class. The Key of the dictionary is the fieldname and the value is a Dictionary with per Key a propertyname and per value the custom value. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Dictionary with custom properties for this entity class instance. The Key of the dictionary is the property name and the value the custom value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Dictionary with custom properties for the fields of this entity class.  The Key of the dictionary is the fieldname and the value is a Dictionary with per Key a propertyname and per value the custom value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion
		
		/// <summary> Gets / sets the value of the entity property JjdCreatedBy.</summary>
		public virtual System.String JjdCreatedBy
		{
			// The getter casts directly, so a null value in a value-typed field such as
			// JjdCreatedOn would throw on read.
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdCreatedBy, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdCreatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdCreatedOn.</summary>
		public virtual System.DateTime JjdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsalibraryJobDetailFieldIndex.JjdCreatedOn, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdCreatedOn, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdDeleted.</summary>
		public virtual System.Boolean JjdDeleted
		{
			get { return (System.Boolean)GetValue((int)JsalibraryJobDetailFieldIndex.JjdDeleted, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdDeleted, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdDetail.</summary>
		public virtual System.String JjdDetail
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdDetail, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdDetail, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdId.</summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdId, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdId, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdIsActive.</summary>
		public virtual System.Boolean JjdIsActive
		{
			get { return (System.Boolean)GetValue((int)JsalibraryJobDetailFieldIndex.JjdIsActive, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdIsActive, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdIsCritical.</summary>
		public virtual System.Boolean JjdIsCritical
		{
			get { return (System.Boolean)GetValue((int)JsalibraryJobDetailFieldIndex.JjdIsCritical, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdIsCritical, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdName.</summary>
		public virtual System.String JjdName
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdName, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdName, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdReason.</summary>
		public virtual System.String JjdReason
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdReason, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdReason, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdRefNo.</summary>
		public virtual System.String JjdRefNo
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdRefNo, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdRefNo, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdUpdatedBy.</summary>
		public virtual System.String JjdUpdatedBy
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.JjdUpdatedBy, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdUpdatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the entity property JjdUpdatedOn.</summary>
		public virtual System.DateTime JjdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsalibraryJobDetailFieldIndex.JjdUpdatedOn, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.JjdUpdatedOn, value); }		
		}

		/// <summary> Gets / sets the value of the entity property NtyId.</summary>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.NtyId, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.NtyId, value); }		
		}

		/// <summary> Gets / sets the value of the entity property NtyIdPax.</summary>
		public virtual System.String NtyIdPax
		{
			get { return (System.String)GetValue((int)JsalibraryJobDetailFieldIndex.NtyIdPax, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.NtyIdPax, value); }		
		}

		/// <summary> Gets / sets the value of the entity property Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsalibraryJobDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)JsalibraryJobDetailFieldIndex.Rowguid, value); }		
		}




		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>This entity's type value. Defines which type of entity is stored in which entity. This is a default implementation and will only work for entities which have a physical database source, and are not in an inheritance tree or are at the root of the inheritance tree.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsalibraryJobDetailEntity; } }

		#region Custom Code

		/// <summary> Executed after the entity is initialized. To be used for adding code, by developers.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitialisationUserCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode

        /// <summary>
        /// Raises when a change to <see cref="IsValidEntity"/> was made.
        /// </summary>
        public event EventHandler ValidationChanged;

        #region Methods

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a valid entity.
        /// </summary>
        /// <value>
        /// 	<c>True</c> if this instance is valid entity; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so setting the same value twice raises
                // ValidationChanged once.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The null check skips raising the event when nobody has subscribed.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this entity and within it any dependent entities.
        /// </summary>
        /// <returns>True if this and any dependent entities are valid, otherwise false.</returns>
        public bool ValidateThis()
        {
            // Rules only add errors; errors set earlier, for example through
            // SetRelatedEntityFieldError, are not cleared here, so an entity once marked invalid
            // stays invalid until its errors are removed elsewhere.
            foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
            {
                string reuslt = validationRule.Value();

                //If the validation returned a value then there is a validation error.
                if (!string.IsNullOrEmpty(reuslt))
                {
                    // The false argument is passed as is; it is not set from the rule's result.
                    SetEntityFieldError(validationRule.Key, reuslt, false);
                    // The property change lets bound views pick up the new field error.
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is decided by the full error list, not only by the rules run above, so an
            // error set by another path also makes the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null ||
                             DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// The current user is read through the service locator, so a user service has to be
        /// registered before any audited save.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService contextService =
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
                
            // Fields are walked by name; each field can match at most one created suffix and one
            // updated suffix.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so a later save never
                // overwrites who created it or when.
                if (IsNew)
                    switch (fieldName)
                    {
                        // Fields are matched by name suffix, so any field ending in CreatedBy is
                        // stamped, not only JjdCreatedBy.
                        case string createdByField when fieldName.EndsWith("CreatedBy"):
                            // Set createdby
                            if(contextService.GetCurrentUser().UserId != null)
                                Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                            break;
                        // DateTime.Now is local time on the saving machine, not UTC.
                        case string createdOnField when fieldName.EndsWith("CreatedOn"):
                            // Set createdon
                            Fields[fieldName].CurrentValue = DateTime.Now;
                            break;
                    }

                // Updated fields are stamped on every save, including the first, so a new entity
                // gets matching created and updated values taken moments apart.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // A null user id leaves the field's current value untouched rather than
                    // writing null.
                    if(contextService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                }
                else if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary> This property must be set in most cases to true to allow the overriden save to work</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// See <see cref="EntityBase.OnBeforeEntitySave()"/>
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the created and updated fields keep whatever the
            // caller set, and nothing is read from the service locator for them.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit fields are stamped, so rules that look at the
            // created and updated fields see the values about to be saved.
            if (ValidateThis() == false)
            {
                StringBuilder strResult = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
                    {
                        strResult.Append(Environment.NewLine);
                        strResult.Append(fieldError.Value);
                    }
                }

                // Throwing here aborts the save; the message lists each field error on its own
                // line, and no key is generated for an entity that fails.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                       "Please review the following errors - " + Environment.NewLine +
                                                       strResult, this);
            }
            // Key generation runs after validation, so a rule that checks the key sees it before a
            // generated value is written, and an invalid entity never consumes a generated key.
            if (IsNew)
            {
                // A generated key is written only for a new entity whose key is a single string
                // field still null; an empty string counts as a set value and is kept as is.
                if (PrimaryKeyFields.Count == 1)
                {
                    if ( PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //no value
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // Only entities the key generator accepts as standard identifiers get
                            // a generated key; for any other, a null key is left for the save to
                            // deal with.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newcode = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newcode;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sets a field error on this entity and notifies any watchers based upon passed information.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            //Sets the field error so that anybody consuming the related entity knows.
            SetEntityFieldError(fieldname, result, false);
            // Raising the change for the field lets anything bound to it show the error.
            OnPropertyChanged(fieldname);
        }

        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
