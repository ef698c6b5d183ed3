using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiAuthorizationCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ApiAuthorizationCodeEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing value for IsValidEntity. It starts false until ValidateThis or a caller sets it.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The rules are per instance, and ValidateThis reads them in dictionary
		/// order.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>
		/// Static and shared by all instances. Mutating it affects every
		/// ApiAuthorizationCodeEntity.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> CTor</summary>
		public ApiAuthorizationCodeEntity() : base("ApiAuthorizationCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiAuthorizationCodeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ApiAuthorizationCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApiAuthorizationCodeEntity</param>
		public ApiAuthorizationCodeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApiAuthorizationCodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="authorizationCodeToken">PK value for ApiAuthorizationCode which data should be fetched into this ApiAuthorizationCode object</param>
		public ApiAuthorizationCodeEntity(System.String authorizationCodeToken) : base("ApiAuthorizationCodeEntity")
		{
			InitClassEmpty(null, null);
			// The token is assigned after initialization, so it lands in the newly created fields
			// and marks the key as set. This stops generation when the entity is saved.
			this.AuthorizationCodeToken = authorizationCodeToken;
		}

		/// <summary> CTor</summary>
		/// <param name="authorizationCodeToken">PK value for ApiAuthorizationCode which data should be fetched into this ApiAuthorizationCode object</param>
		/// <param name="validator">The custom validator object for this ApiAuthorizationCodeEntity</param>
		public ApiAuthorizationCodeEntity(System.String authorizationCodeToken, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApiAuthorizationCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.AuthorizationCodeToken = authorizationCodeToken;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ApiAuthorizationCodeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization, the base deserialization already restores field info, so the
			// fixup is needed only for the other modes.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;} }
				
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ApiAuthorizationCodeEntity.CustomProperties;} }
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of name-value pairs. Currently the following name-value pairs are available:
		/// - LLBLGenProEntityName: name of the mapped entity object, on field name level (useful for projections)
		/// - LLBLGenProFieldName : name of the mapped field
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a dictionary of name-value pairs. Currently the following name-value pairs are available:
		/// - LLBLGenProEntityName: name of the mapped entity object, on field name level (useful for projections)
		/// - LLBLGenProFieldName : name of the mapped field
		/// </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApiAuthorizationCodeEntity.FieldsCustomProperties;} }

		/// <summary> The AuthorizationCodeToken property of the Entity ApiAuthorizationCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiAuthorizationCode"."AuthorizationCodeToken".<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
        public virtual System.String AuthorizationCodeToken
        {
			// The token is the primary key, a non-null nvarchar of up to 200 characters.
			get { return (System.String)GetValue((int)ApiAuthorizationCodeFieldIndex.AuthorizationCodeToken, true); }
			set { SetValue((int)ApiAuthorizationCodeFieldIndex.AuthorizationCodeToken, value); }
		}

		/// <summary> The AuthorizationTicket property of the Entity ApiAuthorizationCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiAuthorizationCode"."AuthorizationTicket".<br/>Table field type characteristics (type, precision, scale, length): Nvarchar, 0, 0, 1073741823<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.String AuthorizationTicket
        {
			get { return (System.String)GetValue((int)ApiAuthorizationCodeFieldIndex.AuthorizationTicket, true); }
			set { SetValue((int)ApiAuthorizationCodeFieldIndex.AuthorizationTicket, value); }
		}

		/// <summary> The IssuedUtc property of the Entity ApiAuthorizationCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiAuthorizationCode"."IssuedUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.DateTime IssuedUtc
        {
			// This is a non-nullable DateTime column, so a new entity that never sets it carries
			// the type's default value.
			get { return (System.DateTime)GetValue((int)ApiAuthorizationCodeFieldIndex.IssuedUtc, true); }
			set { SetValue((int)ApiAuthorizationCodeFieldIndex.IssuedUtc, value); }
		}

		/// <summary> The Rowguid property of the Entity ApiAuthorizationCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiAuthorizationCode"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
        public virtual System.Guid Rowguid
        {
			get { return (System.Guid)GetValue((int)ApiAuthorizationCodeFieldIndex.Rowguid, true); }
			set { SetValue((int)ApiAuthorizationCodeFieldIndex.Rowguid, value); }
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// No related properties exist, so every name is passed to the extension hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instance to access the relations for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity has no relations, so every field name yields an empty collection.
			return ApiAuthorizationCodeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection for this entity type.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// Every field name falls through to here, so callers always get a new, empty
				// collection and never null.
				default: return toReturn;
			}
		}
		
		/// <summary> CheckOneWayRelations override. Needed for subtype property setters to notify supertypes</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default: break;
			}
			// No property is handled locally. Every name is decided by the base.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks for properties which have the same type as the entity specified and sets that property with the instance specified.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which refers to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>This methods looks for properties which have the same type as the entity specified and unsets that property.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored as field array elements in this entity. The lists contains only
		/// direct field element references by index. </summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Always empty, because this entity holds no references to other entities.
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which are not stored as field array elements in this entity. This
		/// means this list contains entities of other type which have a relation to this entity (e.g. an order has references
		/// to orderdetails, but orderdetails are not stored in order's field directly, whereas customer is)</summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all IEntityCollection2 references which are related to this entity.</summary>
		/// <returns>List of SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiAuthorizationCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The fields must exist before the validator and the members are set up. A null fields
			// argument means a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Performs the serialization process starting on this instance</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Custom serialization logic here, if any. The base class method will perform normal serialization if no
			// optimization was selected for this entity.
			if((SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
			{
			}
			// No extra data is written, so serialization is exactly the base class behaviour.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this Entity.</summary>
		/// <returns>List of all relations for this Entity as SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation objects.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiAuthorizationCodeRelations().GetAllRelations(); }

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApiAuthorizationCodeEntityFactory)); }

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// With no member collections of its own, the answer always comes from the base.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}


		#region Class Property Declarations
		
        
		/// <summary>
		/// Add the generic code for any sub types to handle overrides.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
				
		/// <summary>
		/// Proper flag so we know in a hierarchy of types if we are the subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The numeric value of the entity's type which is set when the entity is created, based on the entity type in the database</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiAuthorizationCodeEntity; } }

		#endregion

		#region Custom Entity code

		/// <summary>Called when [initializing].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		private static

			void SetupCustomPropertyHashtables() 
			{
			// The dictionaries are rebuilt from empty. Adding the same field name twice would
			// throw, so each field appears exactly once.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            // Keys must match the property names exactly, because lookups go by field name.
            _fieldsCustomProperties.Add("AuthorizationCodeToken", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("AuthorizationTicket", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IssuedUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		#region Custom Methods and Helpers

		/// <summary>
		/// 	Initializes the <see cref="ApiAuthorizationCodeEntity"/> class.
		/// </summary>
		static ApiAuthorizationCodeEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Gets the relations collection.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiAuthorizationCodeRelations Relations
		{
			// A new relations object is built on every access. Cache it when calling it in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiAuthorizationCodeRelations(); }
		}

		/// <summary>
		/// Gets or sets byPassAutoAuditing.
		/// </summary>
		/// <value>
		/// The by pass auto auditing.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		#region Added Methods
		/// <summary>
		/// Sets the audit fields, validates the entity and generates a missing primary key before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled first, so validation rules see them.
			// Validation runs next, so an invalid entity throws before any primary key is
			// generated for it.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// This also counts errors set earlier through SetRelatedEntityFieldError, because
			// validity is judged on every field error present and not only on this run's rules.
			if (!this.ValidateThis())
			{
				System.Text.StringBuilder strbErrors = new System.Text.StringBuilder();
				// Each field's error goes on its own line. With no per-field errors the message
				// carries only the fixed prefix.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						strbErrors.Append(Environment.NewLine);
						strbErrors.Append(item.Value);
					}
				}
				// Throwing here aborts the save. The entity is passed along so a handler can read
				// its field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strbErrors.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// still holding null. A token set through a constructor or the property, including an
			// empty string, is kept as it is.
			if(this.IsNew)
            {
                /*If we are dealing with a primary key field that is Many Varchar and user is planning to generate the new pk def by coding*/
                if (this.PrimaryKeyFields.Count == 1)   /*Only handling one later*/
                {
                    if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // Null here means the key was never assigned. The generator is not
                        // consulted at all once a caller has supplied a token.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)     /*PK was not set in the constructors*/
                        {
                            // Resolved only when a key actually needs generating, so saves with a
                            // preset token do not depend on a generator registration.
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it follows the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead with it.
                            if (pkService.IsEvraToStandardIdentifier(this))
                            {
                                string result = pkService.GeneratePrimaryKey(this);
                                // The key is written straight into the primary key field, so it
                                // becomes the stored AuthorizationCodeToken.
                                this.PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
			}
		}
		#region ValidationInsertPoint

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion
		/// <summary>
        /// Define the IsValid event so for GUIs they can be bound so we can visually confirm the dataerrorinfo is running
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so repeated validations with the same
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
		/// Executes business validation on all properties.
		/// This method is responsible for determining if the entity should raise OnPropertyChanged events.
		/// </summary>
		/// <returns>True if business validation passes, otherwise false.</returns>
		public bool ValidateThis()
		{
			string result;
            foreach (var validationRule in _validationRules)
			{
                result = validationRule.Value();
				// A rule passes by returning null or an empty string. Any other text becomes the
				// error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
                    this.SetEntityFieldError(validationRule.Key, result, false);
					// The property change is raised so bound views re-read the field error that
					// was just set.
					this.OnPropertyChanged(validationRule.Key);
				}
			}

            // The entity counts as valid only when no field error is recorded at all. The rule
            // loop only adds errors and never clears them, so an error set earlier stays until
            // something else removes it.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}
		#region BusinessLogicInsertPoint

		/// <summary>
		/// This method will set the audit fields before entity is saved.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global locator on every save, so a locator and an
			// IContextUserService registration must exist before any entity is saved with auditing
			// on.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService ctxService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. None of this entity's four fields ends
			// that way.
			foreach(string fieldname in this.Fields.GetFieldNames())
			{
                // Created fields are stamped only on the first insert. Updated fields are stamped
                // on every save.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had instead of being cleared.
                        if (ctxService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = ctxService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // This stamp is local machine time from DateTime.Now, not UTC, unlike the
                        // IssuedUtc field.
                        this.Fields[fieldname].CurrentValue = System.DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (ctxService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = ctxService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = System.DateTime.Now;
                }
			}
		}
		#endregion
		#region BusinessValidationInsertPoint
		
        /// <summary>
		/// This method will allow us to override the entity validation and delegate the callers to to set an error from the related field.
		/// </summary>
        /// <param name="fieldname">Name of the fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
				// Lets a caller record an error against any field name. A following ValidateThis
				// then reports the entity invalid, and a save throws.
				this.SetEntityFieldError(fieldname, result, false);
				this.OnPropertyChanged(fieldname);
		}
		#endregion
        #endregion
    }
}
