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
	/// Entity class which represents the entity 'TelbelixDefaultvat'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TelbelixDefaultvatEntity : CommonEntityBase
	{

		#region Class Member Declarations
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
		#endregion

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static TelbelixDefaultvatEntity()
		{
			// This runs once per type before any instance exists, so the static dictionaries are
			// never null when instance code reads them.
			SetupCustomPropertyHashtables();
		}
		#endregion

        /// <summary>
        /// This is keyed by field name, and each function returns error text or null. The
        /// dictionary starts empty, so ValidateThis checks only the errors already recorded until
        /// rules are added.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public TelbelixDefaultvatEntity():base("TelbelixDefaultvatEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity. Used in inheritance hierarchies</param>
		public TelbelixDefaultvatEntity(IEntityFields2 fields):base("TelbelixDefaultvatEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TelbelixDefaultvatEntity</param>
		public TelbelixDefaultvatEntity(IValidator validator):base("TelbelixDefaultvatEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for TelbelixDefaultvat which data should be fetched into this TelbelixDefaultvat object</param>
		public TelbelixDefaultvatEntity(System.String coyId):base("TelbelixDefaultvatEntity")
		{
			// This only sets the key value on an otherwise empty entity. Nothing is read from the
			// database here, and the value must fit the three-character key column.
			InitClassEmpty(null, null);
			CoyId = coyId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for TelbelixDefaultvat which data should be fetched into this TelbelixDefaultvat object</param>
		/// <param name="validator">The custom validator object for this TelbelixDefaultvatEntity</param>
		public TelbelixDefaultvatEntity(System.String coyId, IValidator validator):base("TelbelixDefaultvatEntity")
		{
			InitClassEmpty(validator, null);
			CoyId = coyId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TelbelixDefaultvatEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628						
		{
			// In Fast serialization mode the fixup is skipped, because that mode relies on the
			// base class to restore the field state.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
            switch(propertyName)
            {
			    default:
				    break;
            }

			// No property names are handled here, so every call falls through to the base
			// handling.
			base.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations the entity has for the fieldname specified, which is mapped onto a field of type entity.</summary>
		/// <param name="fieldName">Name of the fieldname to get the referencing relations for, which rely on the (complex) field specified, for entity.</param>
		/// <returns>RelationCollection with objects which nominate a relation to an entity which uses the field specified (also: only the field specified) to refer to that entity.</returns>
		/// <remarks>Although this method takes a fieldname it will only return entity mapped relations, ergo only relations with an entity. It's created to aid in complex
		/// mapped entity field to database field mapping. When this method is called, it will construct the necessary object model to aid in mapping the complex fields
		/// in SQL. The object model it builds is templated on the fieldmappings specified in the mappings of this entity, so the object model will contain just enough info
		/// to get to the other end of the referencing relation. </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TelbelixDefaultvatEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the fieldname specified, which is mapped onto a field of type entity.</summary>
		/// <param name="fieldName">Name of the fieldname to get the referencing relations for, which rely on the (complex) field specified, for entity.</param>
		/// <returns>RelationCollection with objects which nominate a relation to an entity which uses the field specified (also: only the field specified) to refer to that entity.</returns>
		/// <remarks>Although this method takes a fieldname it will only return entity mapped relations, ergo only relations with an entity. It's created to aid in complex
		/// mapped entity field to database field mapping. When this method is called, it will construct the necessary object model to aid in mapping the complex fields
		/// in SQL. The object model it builds is templated on the fieldmappings specified in the mappings of this entity, so the object model will contain just enough info
		/// to get to the other end of the referencing relation. </remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// This entity declares no relations, so an empty collection is returned for every
			// field name.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Performs checks to determine if the entity does have a one-way many-to-one relation with the entity specified by the propertyName. (example: Customer.OrderCollection has a one-way
		/// many-to-one relation with Order.OrderCustomer). </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a one-way many-to-one relation with the entity which is referenced by the property name specified, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn=0;
			if(propertyName != null)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			// toReturn is never incremented, so the outcome always comes from the base
			// implementation.
			return (toReturn > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified, it doesn't matter what the name of the property is. It will simply check which property should be set.</summary>
		/// <param name="relatedEntity">IEntity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which entity type is the same as the entity specified. If the property is a collection, it will remove the entity from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Collects the entities which directly depend on this entity object. This means that the entities returned in the list depend on this
		/// entity object by means of a non-optional relation to this entity.</summary>
		/// <returns>ArrayList with entities which directly depend on this entity object. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects the entities which depend directly on this entity object. This means that the entities returned in the list are directly depending on this
		/// entity by means of a non-optional relation.</summary>
		/// <returns>ArrayList with entities which directly depend on this entity object. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollection elements stored in member variables and returns these in a list. </summary>
		/// <returns>A list with all EntityCollection instances this entity has in member variables</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the TelbelixDefaultvatEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TelbelixDefaultvatRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		/// <returns>The entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TelbelixDefaultvatEntityFactory));
		}

		/// <summary>Adds the member collections which aren't null to the queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections which aren't null from the queue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this collection instance has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections and sets them populated flag to true which are not initialized yet and intended to be used for related entity sets. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bool values, true if the corresponding collection element in the other queue is required</param>
		/// <remarks>Don't forget to call the base class' version of this method after the creation of the member collections.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all related data which isn't connected by means PropertyDescriptor references in this entity.</summary>
		/// <returns>a list of all related entity data which isn't linked by means of a PropertyDescriptor reference.</returns>
		/// <remarks>Used for Entity to Model conversions. </remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Injection runs before OnInitClassMembersComplete, so that hook can rely on injected
            // members.
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for the typed view and typed entity which are filled with the custom properties of this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty name-value table per mapped field, CoyId and DefaultVatAccount.
			// Adding a field to the entity needs a matching entry here.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultVatAccount", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TelbelixDefaultvatEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before the validator and member initialization, because
			// dependency injection and the initialization hooks run against them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TelbelixDefaultvatRelations Relations
		{
			// A new relations object is created on each access, so callers should not compare
			// instances.
			get { return new TelbelixDefaultvatRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the coyId field. </summary>
		/// <remarks>Mapped on  table field: "TELBELIX_DEFAULTVAT"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 3, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CoyId
		{
			// This is the single-column string primary key (VarChar 3, not nullable). It is the
			// only field the key generation in OnBeforeEntitySave can fill.
			get { return (System.String)GetValue((int)TelbelixDefaultvatFieldIndex.CoyId, true); }
			set	{ SetValue((int)TelbelixDefaultvatFieldIndex.CoyId, value); }
		}
		/// <summary>Gets or sets the defaultVatAccount field. </summary>
		/// <remarks>Mapped on  table field: "TELBELIX_DEFAULTVAT"."DEFAULT_VAT_ACCOUNT".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DefaultVatAccount
		{
			// The column is not nullable and is limited to 20 characters. Nothing in this class
			// enforces either limit before the save.
			get { return (System.String)GetValue((int)TelbelixDefaultvatFieldIndex.DefaultVatAccount, true); }
			set	{ SetValue((int)TelbelixDefaultvatFieldIndex.DefaultVatAccount, value); }
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		[Browsable(false)]
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		/// <remarks>Is set to none if this entity isn't related to others in a generalization hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the numeric value of the entity's type </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TelbelixDefaultvatEntity; }
		}
		#endregion

		#region Custom Entity event handling

		/// <summary>Initializes the event handling.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        /// <summary>Raised when the IsValid property changes. Used for databinding and places where linq expressions are used.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Indicates whether this entity is valid.</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change. _isValid starts out false, so the first
                // successful validation raises it once.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Validates this instance.</summary>
        /// <returns>Returns the validity state of the entity.</returns>
        public bool ValidateThis()
        {
            // Rules only add errors and never clear them. An error recorded earlier, by a rule or
            // by SetRelatedEntityFieldError, stays in place and keeps the entity invalid until it
            // is removed elsewhere.
            foreach (var currentValidationRuleEntry in _validationRules)
            {
                var errorText = currentValidationRuleEntry.Value();
                // A rule reports success by returning null or an empty string. Any other text is
                // stored as the error for the field named by the rule's key.
                if (string.IsNullOrEmpty(errorText))
                    continue;
                SetEntityFieldError(currentValidationRuleEntry.Key, errorText, false);
                OnPropertyChanged(currentValidationRuleEntry.Key);
            }
            // The result depends on every recorded field error, not only on those raised in this
            // pass. With no rules and no errors, the entity counts as valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        
        /// <summary>
        /// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. If no field name ends in one of these suffixes, the
        /// loop changes nothing.
        /// </summary>
        private void SetAuditFields()
        {
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation fields are written only for a new entity, so a later save never
                // overwrites them. The update fields below are written on every save, including
                // the first one.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already had rather than being set to null.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Creation and update stamps
                        // taken in one pass can differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Gets or sets whether the autoset of audit fields should be bypassed.</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Performed before saving an entity to the database, in the overload with Transaction parameter.</summary>
        /// <remarks>Performs Required Field Validation</remarks>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			//GeneratedCodeRegionStart:OnBeforeEntitySave
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after audit stamping, so any rules see the stamped values. It runs
            // before key generation, so a key is only generated for an entity that passed
            // validation.
            if (!ValidateThis())
            {
                var errorMsg = new StringBuilder();

                // The dictionary can be null when no error was ever recorded, so it is checked
                // before enumeration.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMsg.Append(Environment.NewLine);
                        errorMsg.Append(error.Value);
                    }
                }

                // Throwing here stops the save. Each collected error text follows its own line
                // break, so the message lists one error per line after the fixed heading.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    errorMsg,
                    this);
            }


            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPrimarykey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedPrimarykey;
                            }
                        }

                    }
                }
            }

			//GeneratedCodeRegionEnd:OnBeforeEntitySave
        }
        /// <summary>Sets the related Entity Field Error.</summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records the error in the same way a failed validation rule does, so it also
            // makes the next ValidateThis report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
