using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'EfmeformType'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class EfmeformTypeEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_END
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EfmeformTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Holds one rule per field. Each rule returns an error message, or null or empty when the
		/// field is valid.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> CTor</summary>
		public EfmeformTypeEntity()
			: base("EfmeformTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object for this entity.</param>
		public EfmeformTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("EfmeformTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EfmeformTypeEntity</param>
		public EfmeformTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("EfmeformTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="eftId">PK value for EfmeformType which data should be fetched into this EfmeformType object</param>
		public EfmeformTypeEntity(System.String eftId) : base("EfmeformTypeEntity")
		{
			// Fields are created before the key is assigned, because setting EftId writes into
			// Fields.
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. The entity stays new until it is
			// fetched.
			this.EftId = eftId;
		}

		/// <summary> CTor</summary>
		/// <param name="eftId">PK value for EfmeformType which data should be fetched into this EfmeformType object</param>
		/// <param name="validator">The custom validator object for this EfmeformTypeEntity</param>
		public EfmeformTypeEntity(System.String eftId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("EfmeformTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EftId = eftId;
		}
		/// <summary>Deserialization constructor. Used for formatter deserialization and remoting movement during deserialization.</summary>
		/// <param name="info">Serialized data</param>
		/// <param name="context">Streamingcontext</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EfmeformTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With Fast serialization optimization, the fixup step is skipped.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Every property name goes to OnSetRelatedEntityProperty, because this entity declares
			// no related-entity properties.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;				
			} 
		}

		/// <summary>Gets the relations the entity has per field of type RelationCollection. Useful for $eq filters.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has per field of type RelationCollection. Useful for $eq filters.</summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// This always returns an empty collection, because no field has relations.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				default:
					break;			
			}
			return relations;
		}

		/// <summary>Checks whether the relation to the property name specified has 'many-one' scheme (many side). If it has a many-one scheme, the property name specified can be used as a prefetch path.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toTest = 0;
			switch(propertyName)
			{
				default:
					break;			
			}
			// No relation names are mapped here, so every name is passed to the base class.
			return (toTest>0)?true:base.CheckOneWayRelations(propertyName);			
		}

		/// <summary>Sets an entity as the related entity to this entity by means of the specified relation. If the entity is a subtype, it will be set to the right field.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which embodies the relation between the this entity and the related entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which is related to this entity with the relation indicated with fieldName. If the field is mapped on a subtype, the entity will be unset in that subtype.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which embodies the relation between the this entity and the related entity. The field is bound to the relation, if the relation is 1:1 or m:1 the field can be equal to one of the fields being part of the relation (not restricted to though).</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false it will not set the inverse related entity of the entity to unset.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Retrieves all related entities of type 'IEntity2' which have a PK relation to this instance entity</summary>
		/// <returns>List with related entities</returns>		
		protected override global::System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		/// <summary>Retrieves all related entities of type 'IEntity2' which have a FK relation to this instance entity</summary>
		/// /// <returns>List with related entities</returns>		
		protected override global::System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<IEntity2> toReturn = new global::System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		/// <summary>Retrieves all related entities of type 'IEntityCollection2' which have a MN relation to this instance entity</summary>
		/// <returns>List with related entities</returns>		
		protected override global::System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<IEntityCollection2> toReturn = new global::System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization. Is called by base entity's GetObjectData(), so the entity can serialize all related entities.</summary>
		/// <param name="info">The serialization info to fill with object data.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets an array with all the relations of this entity. If a relation is not met, the returned array will contain a null for that relation.</summary>
		/// <returns>the requested relation collection</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EfmeformTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new entity factory instance, to produce entity objects for the framework.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EfmeformTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Check whether a member entity collection is populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, which is used to fetch a full object graph.</summary>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EfmeformTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Runs in a fixed sequence: OnInitializing, then setting fields and validator, then
			// member setup, then OnInitialized. Hooks in OnInitialized can therefore rely on
			// Fields being set.
			OnInitializing();
			// Passing null fields creates a fresh field set. Passing a field set means the entity
			// uses that object as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every instance and the static accessors share
			// these dictionaries.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary. A field missing from this list has
			// no entry in FieldsCustomProperties.
			_fieldsCustomProperties.Add("EftDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EftId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EftUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EftUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EfmeformTypeRelations Relations
		{
			// A new relations object is built on each access.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EfmeformTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EfmeformTypeEntity.CustomProperties;}
		}
				
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Currently the following name-value pairs are added:<br/>
		/// - DbType: contains a string representation of the database type, e.g. 'VarChar'
		/// </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Currently the following name-value pairs are added:<br/>
		/// - DbType: contains a string representation of the database type, e.g. 'VarChar'
		/// </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EfmeformTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The EftDescription property of the Entity EfmeformType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EFMEFormType"."EftDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EftDescription
		{
			get { return (System.String)GetValue((int)EfmeformTypeFieldIndex.EftDescription, true); }
			set { SetValue((int)EfmeformTypeFieldIndex.EftDescription, value); }
		}

		/// <summary>The EftId property of the Entity EfmeformType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EFMEFormType"."EftId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EftId
		{
			get { return (System.String)GetValue((int)EfmeformTypeFieldIndex.EftId, true); }
			set { SetValue((int)EfmeformTypeFieldIndex.EftId, value); }
		}

		/// <summary>The EftUpdatedBy property of the Entity EfmeformType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EFMEFormType"."EftUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EftUpdatedBy
		{
			get { return (System.String)GetValue((int)EfmeformTypeFieldIndex.EftUpdatedBy, true); }
			set { SetValue((int)EfmeformTypeFieldIndex.EftUpdatedBy, value); }
		}

		/// <summary>The EftUpdatedOn property of the Entity EfmeformType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EFMEFormType"."EftUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EftUpdatedOn
		{
			// EftUpdatedOn is non-nullable in the table, so it needs a value before saving. Audit
			// stamping supplies it unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)EfmeformTypeFieldIndex.EftUpdatedOn, true); }
			set { SetValue((int)EfmeformTypeFieldIndex.EftUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EfmeformType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EFMEFormType"."RowGuid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Rowguid is nullable, so this getter can return null for rows without a guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)EfmeformTypeFieldIndex.Rowguid, false); }
			set { SetValue((int)EfmeformTypeFieldIndex.Rowguid, value); }
		}

		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Gets a value indicating whether this instance is subtype. (Inherited from EntityBase)</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Returns the value of the sequence/globalset/plugin ExecuteOn.[Code|Database] property for entity type EfmeformType with the currently set catalog and schema.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTypeEntity;}
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Data validation
		/// <summary>
		/// The ValidationChanged event is fired when a validation status for an entity has been changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A flag that indicates if the design-time data are valid according to the business rules. 
		/// </summary>	
		public bool IsValidEntity
		{
			get { return _isValid;}
			// The event fires only on a real change. Setting the same value twice raises it once.
			set
			{
				// If validation status has been changed, fire the ValidationChanged event handler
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

		/// <summary>Performs the entity-level validation for the entity<br/></summary>		
		public bool ValidateThis()
		{			
			// The rule dictionary is keyed by field name, so there is at most one rule per field.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				// A null or empty result means the rule passed. Passing does not clear an error
				// left by an earlier run.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					// Raising a property change lets bound UI re-read the error for that field.
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is based on all recorded field errors, not just those from this run. Errors
			// set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary> Sets the audit columns.</summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so a registration must exist before
			// any save, or this lookup fails.
			global::EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// Creator fields are stamped only on an insert, so updates keep the original
				// creator.
				if (this.IsNew && field.EndsWith("CreatedBy"))
				{
					// If the current user has no UserId, the field keeps whatever value it already
					// had. For EftUpdatedBy on a new entity, that value may be null even though
					// the column is non-nullable.
					if (userService.GetCurrentUser().UserId != null)
					{                        
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

                if (this.IsNew && field.EndsWith("CreatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;

				// Updater fields are stamped on both inserts and updates.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{                        
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save. The order matters: audit stamping comes first so the validation
        /// rules see the stamped values. Validation comes next and throws if anything fails, which
        /// stops the save. Key generation comes last, so the validation rules still see a new
        /// entity's key as unset.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is set, the caller supplies the audit values. EftUpdatedBy
            // and EftUpdatedOn are mapped as non-nullable, so they must already hold values.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis also refreshes IsValidEntity, so ValidationChanged may fire here before
            // the exception.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // The message lists each error on its own line. If no errors are recorded per
                // field, the message ends after the header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(kvp.Value);
                    }
                }
                // This exception carries the entity, and throwing it here cancels the save.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // if there is only 1 PrimaryKeyFields
            if (this.IsNew && this.PrimaryKeyFields.Count == 1)
            {
                // if the type is string it becomes a juicy target for autopopulation
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // Only a null key is generated. An empty string counts as a value the caller
                    // set and is kept.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var keyGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        // The generator decides whether this entity uses the standard identifier
                        // scheme. If it does not, the key stays null and the save continues
                        // without a key.
                        if (keyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string generateKey = keyGenerator.GeneratePrimaryKey(this);
                            // EftId is VarChar(20), so a generated key must fit in 20 characters.
                            this.PrimaryKeyFields[0].CurrentValue = generateKey;
                        }
                    }
                }

            }
        }

		/// <summary>
		/// Records an error against a field from outside the entity. It marks the entity invalid at
		/// the next ValidateThis call, even if every rule passes.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
