using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class InvoiceApprovedStatusEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InvoiceApprovedStatusEntity()
		{
			// This fills the static custom-property tables once, before any instance exists. The
			// instance properties return these shared tables.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public InvoiceApprovedStatusEntity():base("InvoiceApprovedStatusEntity")
		{
			InitClassEmpty(null, null);
            
		}
        
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public InvoiceApprovedStatusEntity(IEntityFields2 fields):base("InvoiceApprovedStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
        
        /// <summary> CTor</summary>
		/// <param name="validator">The validator object for this InvoiceApprovedStatusEntity</param>
		public InvoiceApprovedStatusEntity(IValidator validator):base("InvoiceApprovedStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iasId">PK value for InvoiceApprovedStatus which data should be fetched into this InvoiceApprovedStatus object</param>
		public InvoiceApprovedStatusEntity(System.String iasId):base("InvoiceApprovedStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. Fields must exist before SetValue is called.
			this.IasId = iasId;

		}
        
		/// <summary> CTor</summary>
		/// <param name="iasId">PK value for InvoiceApprovedStatus which data should be fetched into this InvoiceApprovedStatus object</param>
		/// <param name="validator">The custom validator object for this InvoiceApprovedStatusEntity</param>
		public InvoiceApprovedStatusEntity(System.String iasId, IValidator validator):base("InvoiceApprovedStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.IasId = iasId;

		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceApprovedStatusEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// With Fast optimization the framework restores the field info itself. Other modes
			// need this fixup after base deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
        
        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {

            switch(propertyName)
            {
                default:
                    // no property found, try to add to collection properties
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Returns the relations necessary to fetch the related entity of type 'Unknown'. This method has to be implemented by subclasses.</summary>
        /// <param name="fieldName">Name of the field which has to be the foreign key field to the related entity.</param>
		/// <returns>Relations to walk to get to the entity of type 'Unknown'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Returns the relations necessary to fetch the related entity of type 'Unknown'. This method has to be implemented by subclasses.</summary>
        /// <param name="fieldName">Name of the field which has to be the foreign key field to the related entity.</param>
		/// <returns>Relations to walk to get to the entity of type 'Unknown'</returns>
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



        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / 1:1 relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }

            // This entity declares no one-way relations of its own, so the answer comes from the
            // base class.
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }
        
        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property which represents the relation for the related entity.</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {

                default:
                    break;
            }
        }
                

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
        /// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property which represents the relation for the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Returns active related entities which depend on this entity (entity is PK side of a relation), which have to be saved prior to this entity.</summary>
		/// <returns>
		///     <br>Active (not marked for deletion) related entities, which have to be saved before this entity</br>
		/// </returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Returns active related entities which have a dependency on this entity (entity is the FK side of a relation), which have to be saved after this entity.</summary>
		/// <returns>
		///     <br>Active (not marked for deletion) related entities, which have a dependency on this entity and have to be saved after this entity</br>
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
		}
		
		/// <summary> Gets a list of all entity collection elements which are currently in memory (added and removed elements included)</summary>
		/// <returns>The member entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceApprovedStatusRelations().GetAllRelations();
		}
            
        /// <summary>Creates the entity factory for this entity.</summary>
        /// <returns>The entity factory for this entity.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceApprovedStatusEntityFactory));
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

		/// <summary>Checks if any of the member entity collections are populated.</summary>
		/// <returns>True if a member entity collection is populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity</summary>
        /// <returns>A dictionary with the related data of this entity.</returns>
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


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an empty table, so a lookup by any field name finds an
			// entry. The keys must match the property names.
			_fieldsCustomProperties.Add("IasId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IasInhid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IasStatusId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IasUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IasUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this InvoiceApprovedStatusEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
			// The fields passed in by the framework are used as given. Otherwise a fresh set is
			// created, as for a new record.
			Fields = fields ?? CreateFields();
			// Validator may be null, meaning no custom validator is attached.
			Validator = validator;
			
			// The members are initialized after Fields is set, so dependency injection sees the
			// populated fields.
			InitClassMembers();
			
			OnInitialized();
        }
        #endregion
        
		/// <summary> Creates a new instance of the relations class related to the entity this class represents. Used for deserialization of typed lists.</summary>
		/// <returns>IEntityRelations implementation.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceApprovedStatusRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceApprovedStatusRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties of this instance if the entity is a subtype, otherwise the CustomProperties of this entity type</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceApprovedStatusEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The data is in name-value pairs, the hashtable key is the fieldname.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The data is in name-value pairs, the hashtable key is the fieldname.</summary>
		/// <remarks>The FieldsCustomProperties of this instance if the entity is a subtype, otherwise the FieldsCustomProperties of this entity type</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceApprovedStatusEntity.FieldsCustomProperties;}
		}


		/// <summary>Represents the field mapped onto entity attribute "Ias_ID". </summary>
		public virtual System.String IasId
		{
			get { return (System.String)GetValue((int)InvoiceApprovedStatusFieldIndex.IasId, true); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.IasId, value); }
		}

		/// <summary>Represents the field mapped onto entity attribute "Ias_INH_ID". </summary>
		public virtual System.String IasInhid
		{
			get { return (System.String)GetValue((int)InvoiceApprovedStatusFieldIndex.IasInhid, true); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.IasInhid, value); }
		}

		/// <summary>Represents the field mapped onto entity attribute "Ias_StatusID". </summary>
		public virtual System.String IasStatusId
		{
			get { return (System.String)GetValue((int)InvoiceApprovedStatusFieldIndex.IasStatusId, true); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.IasStatusId, value); }
		}

		/// <summary>Represents the field mapped onto entity attribute "Ias_UpdatedBy". </summary>
		public virtual System.String IasUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceApprovedStatusFieldIndex.IasUpdatedBy, true); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.IasUpdatedBy, value); }
		}

		/// <summary>Represents the field mapped onto entity attribute "Ias_UpdatedOn". </summary>
		public virtual Nullable<System.DateTime> IasUpdatedOn
		{
			// The false argument is passed to GetValue for this nullable date. The other fields
			// pass true.
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceApprovedStatusFieldIndex.IasUpdatedOn, false); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.IasUpdatedOn, value); }
		}

		/// <summary>Represents the field mapped onto entity attribute "Rowguid". </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceApprovedStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceApprovedStatusFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Returns the type of hierarchy this instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this instance is a subtype of a supertype, false if not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


        /// <summary>Returns the type of the actual instance as integer value representing the enum value. Is only set / available in inheritance hierarchies, for child elements searches.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceApprovedStatusEntity; }
		}
		#region Custom code

		/// <summary> Method that is called after the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


        #region IDataErrorInfo Support

        /// <summary>
        /// Occurs when the IsValidEntity is changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets the IsValidProperty
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips. Setting the same
                // value again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validate if there is any validation rule that has being violated
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when it passes. A field is marked
            // only when its rule fails.
            foreach (var item in _validationRules)
            {

                string result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The final false argument is passed through unchanged to SetEntityFieldError.
                    // The property change is raised so bound views pick up the new error.
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // The entity is valid when no field errors are recorded. This counts errors from any
            // source, not only the rules above.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
                            this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion

        #region Auditing Fields
        /// <summary>
        /// Set CreatedBy, CreatedOn, UpdatedBy, UpdatedOn fields appropriately
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is looked up once per save, but the current user is read again for
            // each matching field.
            var currentContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // match fields suffixed with UpdatedBy, UpdatedOn, CreatedBy, CreatedOn
            var auditFieldList = this.Fields.GetFieldNames();
            foreach (string auditFieldName in auditFieldList)
            {
                // Set Create Audit fields
                if (this.IsNew)
                {
                    // Matching is by name suffix, so any field whose name ends this way is
                    // stamped. IasUpdatedBy and IasUpdatedOn match.
                    if (auditFieldName.EndsWith("CreatedBy"))
                    {                   
                        // A null UserId leaves the field at its existing value instead of clearing
                        // it.
                        if (currentContextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[auditFieldName].CurrentValue = currentContextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (auditFieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and each field reads the
                        // clock separately.
                        this.Fields[auditFieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Set always Update Audit fields
                if (auditFieldName.EndsWith("UpdatedBy"))
                {                 
                    if (currentContextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[auditFieldName].CurrentValue = currentContextUserService.GetCurrentUser().UserId;
                    }
                }
                if (auditFieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[auditFieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion


        #region Private Members

        /// <summary>
        /// The rules are keyed by field name. Each key is the field whose error is set when its
        /// rule fails.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules
            = new Dictionary<string, Func<string>>();


        private bool _isValid;
        #endregion
        /// <summary>
        /// Determines whether to bypass the auto-auditing on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
      
        /// <summary>
        /// On before entity save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, before auditing, validation and key assignment.
            base.OnBeforeEntitySave();

            #region auto-audit

            // Auditing runs before validation, so rules that look at the UpdatedBy or UpdatedOn
            // values see the stamped values.
            if (!this.ByPassAutoAuditing)
            {
                // auto-set audit fields
                SetAuditFields();
            }

            #endregion

            #region Validation

            // check for validation
            if (!ValidateThis())
            {
                var sb = new StringBuilder();                
                // DataErrorInfoErrorsPerField may be null. In that case the message carries only
                // the fixed text.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        // Each error goes on its own line. For example, two field errors give the
                        // header followed by two separate lines.
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // Throwing here stops the save. No key is generated for a new record that fails
                // validation.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    sb.ToString(), this);
            }
            #endregion

            // Keys are generated only for new records. This runs after auditing and validation, so
            // a save that fails validation throws before any key is requested.
            if (this.IsNew)
            {
                
                // For a new record this always assigns IasId from the key generator, replacing any
                // value passed to the IasId constructors. Because it runs before the checks below,
                // the standard-identifier branch acts only if that call left the key null.
                GenerateCustomPrimaryKey();
                // Single string primary keys without a value get a generated key
                // when they follow the standard identifier format.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType ==
                        typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved again here. This applies only to a single
                            // string key that is still null.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }


        private void GenerateCustomPrimaryKey()
        {
            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			IasId = primaryKeyGenerator.GeneratePrimaryKey(this);
		}

        /// <summary>
        /// Set related error to the entity's field and raise propertychanged
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This marks the field in the same way as a failed rule and raises the property
            // change, so the error appears in bound views.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
