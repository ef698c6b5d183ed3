using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceDisputeReason'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceDisputeReasonEntity : CommonEntityBase
	{



        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;


        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
        /// </summary>
        static InvoiceDisputeReasonEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> All property validation rules, if one fails, the event is not raised and an error message is generated in the list of DataErrorInfo</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
		public InvoiceDisputeReasonEntity():base("InvoiceDisputeReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity</param>
		public InvoiceDisputeReasonEntity(IEntityFields2 fields):base("InvoiceDisputeReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

        public InvoiceDisputeReasonEntity(IValidator validator) :base ("InvoiceDisputeReasonEntity")
        {
            InitClassEmpty(validator, null);
        }

		/// <summary> CTor</summary>
		/// <param name="idrId">PK value for InvoiceDisputeReason which data should be fetched into this InvoiceDisputeReason object</param>
		public InvoiceDisputeReasonEntity(System.String idrId):base("InvoiceDisputeReasonEntity")
		{
			InitClassEmpty(null, null);
			this.IdrId = idrId;
		}

		/// <summary> CTor</summary>
		/// <param name="idrId">PK value for InvoiceDisputeReason which data should be fetched into this InvoiceDisputeReason object</param>
        /// <param name="validator">The custom validator object for this InvoiceDisputeReasonEntity</param>
		public InvoiceDisputeReasonEntity(System.String idrId, IValidator validator):base("InvoiceDisputeReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.IdrId = idrId;
		}

        /// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceDisputeReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, field state is restored by the base class. Otherwise field
			// info must be reattached from the provider singleton after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No related-entity properties exist, so every name goes to the
			// OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets a list of all entity relations for which the entity is the related entity of this entity. These can be user-defined and system defined relations.<br/><br/>
		/// It will also return all entity relations for which the entity is a PK (one-to-one) related entity, and entity relations for which no referential integrety is defined in the database.</summary>
		/// <returns>List of EntityRelation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceDisputeReasonEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// The entity has no relations, so every field name returns an empty collection.
		/// </summary>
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

		/// <summary> Checks if for the property name passed there are one way relations of which it is the PK side, which have to be updated on this entity's save
		/// if this entity is saved as the PK side disables this checking (performance loss) and always return true</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property has one way relations of which it is the PK, false otherwise</returns>
		/// <remarks>Only in the case of deep hierarchies the actual property is checked</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
            int numberOfOneWayRelations = 0;
            switch (propertyName)
            {
				default:
					break;
			}
			// This entity defines no one-way relations, so the answer comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapping onto the relation to use when setting the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
					
				default:
					break;
			}
		}

        /// <summary>Unsets the related entity property on this entity.</summary>
		/// <param name="relatedEntity">Entity which is currently set as a related entity of this entity</param>
		/// <param name="fieldName">Name of field mapping onto the relation to use when unsetting the related entity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all the 'DependingRelation' objects. These are related entities which require that they're saved first before this entity can be saved.</summary>
		/// <returns>Collection with zero or more IEntity2 objects, referenced by this entity and which have to be saved first before this entity can be saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all the 'DependentRelation' objects. These are related entities which require that they're saved after this entity is saved succesfully.</summary>
		/// <returns>Collection with zero or more IEntity2 objects, referenced by this entity and which have to be saved after this entity is succesfully saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}




		/// <summary>Gets a collection of all the directly referenced EntityCollection members (so the many side of a 1:n relationship). Only EntityCollection referenced members are added to the list which are marked as dirty (set with empty collection).</summary>
		/// <returns>generic list of IEntityCollection2 collections.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

			}
			base.GetObjectData(info, context);

		}








		/// <summary> Gets the relations collection of all m:n relations the Entity type associated with this Entity instance has.</summary>
		/// <returns>RelationCollection with IRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDisputeReasonRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDisputeReasonEntityFactory));
		}


		/// <summary>Adds the member collections to the container which are applicable to the concrete Entity class. Public because of the mapping to the IEntityFactory2.CreateHierarchyElement method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the container. Remaining items in the container are for sub entities. Public because of the mapping to the IEntityFactory2.CreateHierarchyElement method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating whether there are populated entity collections in this collection (recursively).</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}



        /// <summary>Creates a queue with the uninitialized member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue, queue with boolean for signalling if the entity collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary of related entities per property which aren't of the type of a member entity collection. </summary>
		/// <remarks>It will create a fake EntityCollection instance for those entities, which are 1:n related to the current entity</remarks>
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

		#region Custom Property Hashtable Setup

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table so that per-field lookups by name always
			// succeed.
			_fieldsCustomProperties.Add("IdrApplicableFor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrInactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDisputeReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

            // When fields are supplied, they are used as given. Otherwise a fresh field set for a
            // new entity is created.
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();



			OnInitialized();
		}




		/// <summary> Creates a RelationCollection object with the relations required to create a prefetch path element.</summary>
		/// <returns>RelationCollection with the relations needed</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDisputeReasonRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceDisputeReasonRelations(); }
		}

		/// <summary> Retrieves the custom properties hashtable for an entity, with aggregated the custom properties applicable to the entire type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
        /// <summary> Retrieves the custom properties hashtable contents for this entity instance and this entity type,
        /// aggregated with the custom properties applicable to this entire type</summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary> Retrieves the custom properties hashtable for an entity, with aggregated the custom properties applicable to the entire type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
        /// <summary> Retrieves the custom properties hashtable contents for this entity instance and this entity type,
        /// aggregated with the custom properties applicable to this entire type</summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

		/// <summary>Gets / sets the value of the IdrApplicableFor field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.String IdrApplicableFor
		{
			get { return (System.String)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrApplicableFor, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrApplicableFor, value);}
		}
		/// <summary>Gets / sets the value of the IdrCreatedBy field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.String IdrCreatedBy
		{
			get { return (System.String)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrCreatedBy, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrCreatedBy, value);}
		}
		/// <summary>Gets / sets the value of the IdrCreatedOn field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> IdrCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrCreatedOn, false); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrCreatedOn, value);}
		}
		/// <summary>Gets / sets the value of the IdrDescription field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.String IdrDescription
		{
			get { return (System.String)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrDescription, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrDescription, value);}
		}
		/// <summary>Gets / sets the value of the IdrId field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.String IdrId
		{
			get { return (System.String)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrId, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrId, value);}
		}
		/// <summary>Gets / sets the value of the IdrInactive field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.Boolean IdrInactive
		{
			get { return (System.Boolean)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrInactive, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrInactive, value);}
		}
		/// <summary>Gets / sets the value of the IdrUpdatedBy field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.String IdrUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrUpdatedBy, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrUpdatedBy, value);}
		}
		/// <summary>Gets / sets the value of the IdrUpdatedOn field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> IdrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InvoiceDisputeReasonFieldIndex.IdrUpdatedOn, false); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.IdrUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the Rowguid field in the InvoiceDisputeReason table.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDisputeReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDisputeReasonFieldIndex.Rowguid, value);}
		}

        /// <summary> Gets the type hierarchy type of this entity instance, it will return TargetPerEntityHierarchy if the actual type of the entity is different than the type itself.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get 
            { 
                return InheritanceHierarchyType.None;
            }
        }

        /// <summary>Gets a value indicating if this object instance is of a subtype (a sub entity) of the type this object represents.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get 
            { 
                return false;
            }
        }
        /// <summary> Returns the value object which forms the persistent value of this InvoiceDisputeReasonEntity instance. The object returned
        /// is unique to this entity instance's values.</summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type identifier used by the ORM to tell entity types apart. It must stay unique
			// among the generated entities.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDisputeReasonEntity; }
		}


		/// <summary>Called when the entity is fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



        public event EventHandler ValidationChanged;

        /// <summary>Gets / sets whether this entity passed its validation rules. Raises ValidationChanged when the value changes.</summary>
        public bool IsValidEntity 
        {
        	get
            {
                return _isValid;
            }
        	set
            {
            	if (_isValid == value)
                    return;

            	_isValid = value;
				
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returns a non-empty message to fail or null/empty to
        /// pass. Each failure is stored as a field error under the rule's key, and a property
        /// change is raised so bound views refresh. A passing rule does not clear any error already
        /// stored for its field. The result is true only when no field errors remain at all,
        /// including ones set through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // When _validationRules is empty, validity depends only on errors already recorded on
            // the entity.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        /// <summary>
        /// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Created fields are set only while the entity is new.
        /// Updated fields are set on every save, including the first, so a new record gets both.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator, so a service locator
            // provider must be configured before any save. Otherwise the audit step fails.
            IContextUserService user = ServiceLocator.Current.GetInstance<IContextUserService>();


            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (this.IsNew)
                { 
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // left as it is rather than cleared. The UpdatedBy branch below follows
                        // the same rule.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Timestamps use local server time from DateTime.Now.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }



				if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save pipeline order: audit fields are stamped first, then validation runs, then a key is
        /// assigned. Stamping before validation lets rules see the audit values about to be
        /// written. Key generation runs only after validation has passed, so an invalid record
        /// never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets the caller supply the audit values itself.
            // Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any failing rule aborts the save by throwing ORMEntityValidationException, which
            // carries this entity. The message lists every recorded field error on its own line,
            // not only the errors from this run.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> row in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(row.Value);
                    }
                }


                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);				
			}

            if (this.IsNew)
            {
				// A key is generated only for a new record with a single string primary key still
				// left null. A caller-supplied IdrId, for example through the idrId constructor,
				// is kept as given. An empty string is not null, so it is not replaced either.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    // The generator first decides whether this entity uses the standard identifier
                    // scheme. If it does not, the key stays null and the save continues without
                    // one.
                    if (idGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var newPK = idGenerator.GeneratePrimaryKey(this);
                        this.PrimaryKeyFields[0].CurrentValue = newPK;
                    }
                }
			}
        }


        /// <summary>
        /// Records an error against a named field from outside this entity and notifies listeners.
        /// ValidateThis will then report the entity as invalid until that error is removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
