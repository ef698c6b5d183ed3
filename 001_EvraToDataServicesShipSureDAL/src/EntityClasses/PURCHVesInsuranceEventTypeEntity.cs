using System;
using System.Collections.Generic;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PURCHVesInsuranceEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PURCHVesInsuranceEventTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<PURCHVesInsuranceAuditLogEntity> _pURCHVesInsuranceAuditLogs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived class, is constructed. </summary>
		static PURCHVesInsuranceEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

        #region [Add Custom Validation]
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion

        #region Events

        #region [Validation]
        /// <summary>
        /// Fired when [validation changed].
        /// </summary>
        public event EventHandler ValidationChanged;


        private bool _isValid;

        /// <summary>
        /// Gets or sets a value indicating whether this entity passes validation
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
        /// </value>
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
        /// Validates the this instance.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // We need to loop over our collection of field/userdefined methods, invoke them and extract any errors
            foreach (KeyValuePair<string, Func<string>> fieldRule in _validationRules)
            {
                // Each rule returns an error message, or null or empty when the field passes. A
                // rule that passes does not clear an error left on its field by an earlier run, so
                // a stale error keeps the entity invalid.
                string result = fieldRule.Value.Invoke();
                if (!String.IsNullOrEmpty(result))
                {
                    // An error was detected with the user rule.
                    this.SetEntityFieldError(fieldRule.Key, result, false); // We don't want to send the event yet.
                    this.OnPropertyChanged(fieldRule.Key);
                }
            }

            // Update the IsValidEntity state var
            IsValidEntity = ((base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }
        #endregion
       
        #region [SetDefaultAuditFields]

        /// <summary>
        /// Auto sets the following modification audit fields - *CreatedBy, *CreatedOn, *UpdatedBy *UpdatedOn
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved through the global service locator every time a save runs. A
            // locator that is not configured or has no registration for IContextUserService makes
            // the save fail before any field is touched.
            Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();


            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn gets stamped. Here those are VieCreatedBy,
            // VieCreatedOn, VieUpdatedBy and VieUpdatedOn. Renaming a column away from these
            // suffixes silently stops it being stamped.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                //
                // Check for any new entity audit fields
                //
                if (IsNew)
                {
                    // 
                    // New Record Audit Fields first
                    //
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no id, the By field keeps whatever value it
                        // already had. The column is not nullable, so a new row saved with no user
                        // can be rejected by the database.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC. For a new row,
                        // CreatedOn and UpdatedOn come from separate calls and can differ by a few
                        // ticks.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                //
                // Now the update audit fields
                //
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Use this to determine that the generic audit setters be turned off (default is on)
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion


        #region [Events]

        /// <summary>
        /// The order matters: audit stamps first, then validation, then key assignment. Rules can
        /// then see the stamped values. An invalid entity throws before a key is generated, so no
        /// key is used up.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it.
            // Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                // Automatically set the audit fields first
                this.SetAuditFields();    
            }
            

            // Validation runs on every save. Any field error, including one set earlier through
            // SetRelatedEntityFieldError, blocks the save.
            if (!this.ValidateThis())
            {
                StringBuilder builder = new StringBuilder();

                if (base.DataErrorInfoErrorsPerField != null)
                {
                    // Each field's message goes on its own line. For example, two failing fields
                    // produce a header line followed by two message lines.
                    foreach (KeyValuePair<string, string> item in base.DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(item.Value);
                    }
                }

                // ORMEntityValidationException carries this entity, so the caller can inspect the
                // field errors after the save is refused.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }

           

            // We also need to check unassigned ID numbers - and set them using the context generator services
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one key field, of type
                // string, whose value is still null. A caller-supplied VieId is never overwritten.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // This is a string type - but is it a shore generated GUID type?
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Get the service to do the hard work
                            Shared.Interfaces.IPrimaryKeyGenerator primaryGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its standard key
                            // scheme. If it does not, the key stays null and the save goes on
                            // without one.
                            if (primaryGen.IsEvraToStandardIdentifier(this))
                            {
                                string thisPk = primaryGen.GeneratePrimaryKey(this);
                                // The generated key is written into the key field's CurrentValue
                                // before the insert runs. VieId maps to a Char column of length 2,
                                // so the generated value has to fit that length.
                                this.PrimaryKeyFields[0].CurrentValue = thisPk;
                            }
                        }
                    }
                }             
            }
        }

        /// <summary>
        /// Allows the reapplication of error information from child entities
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Child entities use this to copy their errors onto this entity. As in ValidateThis,
            // the error event is held back and a single property change is raised. The error stays
            // until it is cleared, so it makes the next ValidateThis fail.
            this.SetEntityFieldError(fieldname, result, false); // We don't want to send the event yet.
            this.OnPropertyChanged(fieldname);
        }

        
        #endregion

        #endregion
   

        #region Members
        /// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
        public static class MemberNames
        {
            /// <summary>Member name PURCHVesInsuranceAuditLogs</summary>
            public static readonly string PURCHVesInsuranceAuditLogs = "PURCHVesInsuranceAuditLogs";
        }
        #endregion


#region [LLBLGen Members]

		/// <summary> CTor</summary>
		public PURCHVesInsuranceEventTypeEntity():base("PURCHVesInsuranceEventTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and dependency
			// injection are always set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHVesInsuranceEventTypeEntity(IEntityFields2 fields):base("PURCHVesInsuranceEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PURCHVesInsuranceEventTypeEntity</param>
		public PURCHVesInsuranceEventTypeEntity(IValidator validator):base("PURCHVesInsuranceEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vieId">PK value for PURCHVesInsuranceEventType which data should be fetched into this PURCHVesInsuranceEventType object</param>
		/// <remarks>The entity is not fetched by this constructor. Use a DataAccessAdapter for that.</remarks>
		public PURCHVesInsuranceEventTypeEntity(System.String vieId):base("PURCHVesInsuranceEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization has created the fields. Setting it does not
			// fetch the row.
			this.VieId = vieId;
		}

		/// <summary> CTor</summary>
		/// <param name="vieId">PK value for PURCHVesInsuranceEventType which data should be fetched into this PURCHVesInsuranceEventType object</param>
		/// <param name="validator">The custom validator object for this PURCHVesInsuranceEventTypeEntity</param>
		/// <remarks>The entity is not fetched by this constructor. Use a DataAccessAdapter for that.</remarks>
		public PURCHVesInsuranceEventTypeEntity(System.String vieId, IValidator validator):base("PURCHVesInsuranceEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VieId = vieId;
		}

		/// <summary>
        /// Protected CTor for deserialization
        /// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHVesInsuranceEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the collection is not read here. It is left null and
			// recreated lazily on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null read back here means the collection was empty or the entity was marked
				// for deletion when it was serialized.
				_pURCHVesInsuranceAuditLogs = (EntityCollection<PURCHVesInsuranceAuditLogEntity>)info.GetValue("_pURCHVesInsuranceAuditLogs", typeof(EntityCollection<PURCHVesInsuranceAuditLogEntity>));
				// Fixup must run after the members are restored, so that the deserialized fields
				// are rebound to their field info.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "PURCHVesInsuranceAuditLogs":
					this.PURCHVesInsuranceAuditLogs.Add((PURCHVesInsuranceAuditLogEntity)entity);
					break;
				default:
					// Names this entity does not map are passed to OnSetRelatedEntityProperty
					// instead of being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a RelationCollection object with all the relations of this entity with other entity classes.</summary>
		/// <returns>the RelationCollection collection for this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PURCHVesInsuranceEventTypeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PURCHVesInsuranceAuditLogs":
					// The audit logs are joined to this entity on VieId.
					relations.Add(PURCHVesInsuranceEventTypeEntity.Relations.PURCHVesInsuranceAuditLogEntityUsingVieId);
					break;
				default:
					break;
			}
			// An unknown field name returns an empty collection, not null.
			return relations;
		}

		/// <summary>Returns a RelationCollection object with all the one way relations of this entity with other entity classes.</summary>
		/// <returns>the RelationCollection collection for this entity</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer always
					// comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Unknown field names are ignored silently here, unlike in
				// SetRelatedEntityProperty.
				case "PURCHVesInsuranceAuditLogs":
					this.PURCHVesInsuranceAuditLogs.Add((PURCHVesInsuranceAuditLogEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets / removes the related entity from its property. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <remarks>Used for deleting related data inside Deleting versions of Dependent Relations, and for saving related data. No referential tests are executed.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PURCHVesInsuranceAuditLogs":
					base.PerformRelatedEntityRemoval(this.PURCHVesInsuranceAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Returns the list of entities which have their persistent row depending upon the persistent row of this entity. Used for recursive saves. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Nothing is returned here, so recursive saves do not treat any single related entity
			// as depending on this row. The audit log collection is handled through
			// GetMemberEntityCollections.
			return toReturn;
		}

		/// <summary>Returns the list of entities which this entity has persistent rows depending upon. Used for recursive saves. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		} 

		/// <summary>Returns the list of entity collections stored as member variables in this entity. Used for recursive saves</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection if it is missing, so this list never holds null.
			toReturn.Add(this.PURCHVesInsuranceAuditLogs);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity class and field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Runs once from the static constructor. The dictionaries are shared by every
            // instance, and all the per-field maps are empty.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VieUpdatedOn", fieldHashtable);
        }
        #endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHVesInsuranceEventTypeEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the framework are used as they are. Otherwise a fresh set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PURCHVesInsuranceEventTypeRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PURCHVesInsuranceEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime; any adjustments to the data will be lost upon the next use of the data.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesInsuranceEventType.PURCHVesInsuranceAuditLog - PURCHVesInsuranceEventType.VieId (1:n)'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesInsuranceAuditLogs
		{
			get
			{
				// The relation is taken as element zero of GetRelationsForField, so that method
				// must keep returning the audit log relation first for this name.
				return new PrefetchPathElement2(new EntityCollection<PURCHVesInsuranceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesInsuranceAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceAuditLogEntity, 0, null, null, null, null, "PURCHVesInsuranceAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime; any adjustments to the data will be lost upon the next use of the data.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom field properties for all fields, per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom field properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime; any adjustments to the data will be lost upon the next use of the data.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VieCreatedBy property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VieCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedBy, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedBy, value); }
		}

		/// <summary> The VieCreatedOn property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime VieCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedOn, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieCreatedOn, value); }
		}

		/// <summary> The VieId property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String VieId
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieId, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieId, value); }
		}

		/// <summary> The VieName property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VieName
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieName, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieName, value); }
		}

		/// <summary> The VieUpdatedBy property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VieUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedBy, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedBy, value); }
		}

		/// <summary> The VieUpdatedOn property of the Entity PURCHVesInsuranceEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesInsuranceEventType"."VieUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime VieUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedOn, true); }
			set	{ SetValue((int)PURCHVesInsuranceEventTypeFieldIndex.VieUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PURCHVesInsuranceAuditLogEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PURCHVesInsuranceAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesInsuranceAuditLogEntity> PURCHVesInsuranceAuditLogs
		{
			// Lazily creates the collection and stores it in the backing field. Anything that
			// reads the field directly, such as GetRelatedData, can see null before the first
			// access.
			get	{ return GetOrCreateEntityCollection<PURCHVesInsuranceAuditLogEntity, PURCHVesInsuranceAuditLogEntityFactory>("PURCHVesInsuranceEventType", true, false, ref _pURCHVesInsuranceAuditLogs); }
		}

		#endregion

		#region LLBLGEN PRO
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether or not this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number.<br/><br/>Mainly included for usage with Dynamic Queries</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceEventTypeEntity; }
		}
	
		/// <summary>Used to do custom serialization in the sense that it will check if there are any entity collections
		/// which should be cleared if they are empty</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and collections on an entity marked for deletion, are written
				// as null to keep the payload small. The deserializing constructor then reads
				// null.
				info.AddValue("_pURCHVesInsuranceAuditLogs", ((_pURCHVesInsuranceAuditLogs!=null) && (_pURCHVesInsuranceAuditLogs.Count>0) && !this.MarkedForDeletion)?_pURCHVesInsuranceAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}

        /// <summary>
        /// Gets all relations of this Entity, which the referenced entities have pointing to this Entity. This set doesn't include relations
        /// of this Entity to other entities.
        /// </summary>
        /// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHVesInsuranceEventTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PURCHVesInsuranceAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesInsuranceAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter of audit logs whose VieId equals this VieId. A null VieId gives a
			// filter that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesInsuranceAuditLogFields.VieId, null, ComparisonOperator.Equal, this.VieId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of constructing new entity objects of the type of this entity.</summary>
		/// <returns>A new IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceEventTypeEntityFactory));
		}


		#region Custom LLBLGen Pro Code

		/// <summary>
		/// Adds all 1:n related entity objects to an internal queue so they will be persisted when the entity is saved
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the entity to so that it gets persisted when the entity is saved</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw field is queued and may be null. GetFromMemberEntityCollectionsQueue has to
			// dequeue in the same order, after the base class.
			collectionsQueue.Enqueue(this._pURCHVesInsuranceAuditLogs);

		}

		/// <summary>
		/// Counterpart to querueMemberEntitiesForSave. Gets data back from dequeued member entities
		/// </summary>
		/// <param name="collectionsQueue">Source queue contianing the entities for persistence</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order, base class first, or collections get
			// assigned to the wrong members.
			this._pURCHVesInsuranceAuditLogs = (EntityCollection<PURCHVesInsuranceAuditLogEntity>) collectionsQueue.Dequeue();

		}

		/// <summary>
		/// Determines whether at runtime, this instance hase any populated child entity collections
		/// </summary>
		/// <returns>
		///   <c>true</c> if this instance has child entities otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
            bool foundAtLeastOne = false;

            // A collection that has been created counts as populated even when it holds no
            // entities.
            foundAtLeastOne |= this._pURCHVesInsuranceAuditLogs != null;

            return foundAtLeastOne || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates a queue of the child entity collections to save
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Create those queues from the parent
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			//
			// Now create this ones
			//
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHVesInsuranceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceAuditLogEntityFactory))) : null);
		}
		#endregion

		#region Custom LLBLGen Pro Methods
		/// <summary> Gets all related data objects which are directly related to this object using a relation defined on this object.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Adds the raw field, so the value is null if the collection was never accessed or
			// created.
			toReturn.Add("PURCHVesInsuranceAuditLogs", this._pURCHVesInsuranceAuditLogs);
			return toReturn;
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#endregion
	}
}


// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
// __LLBLGENPRO_USER_CODE_REGION_END
