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
    /// Entity class which represents the entity 'OcrDocumentTracker'.<br/><br/>
    /// </summary>
    [Serializable]
    public class OcrDocumentTrackerEntity : CommonEntityBase
    {
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>
		/// The custom property tables are static and filled once per type, before any instance is
		/// built.
		/// </summary>
		static OcrDocumentTrackerEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
        /// CTor
        /// </summary>
		public OcrDocumentTrackerEntity() : base("OcrDocumentTrackerEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>
        /// CTor
        /// </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OcrDocumentTrackerEntity(IEntityFields2 fields) : base("OcrDocumentTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>
        /// CTor
        /// </summary>
        /// <param name="validator">The custom validator object for this OcrDocumentTrackerEntity</param>
		public OcrDocumentTrackerEntity(IValidator validator) : base("OcrDocumentTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>
		/// CTor
		/// </summary>
        /// <param name="ocrId">PK value for OcrDocumentTracker which data should be fetched into this OcrDocumentTracker object</param>
		public OcrDocumentTrackerEntity(System.String ocrId) : base("OcrDocumentTrackerEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the fields and
			// would drop an earlier value.
			this.OcrId = ocrId;
		}

		/// <summary>
		/// CTor
		/// </summary>
        /// <param name="ocrId">PK value for OcrDocumentTracker which data should be fetched into this OcrDocumentTracker object</param>
        /// <param name="validator">The custom validator object for this OcrDocumentTrackerEntity</param>
		public OcrDocumentTrackerEntity(System.String ocrId, IValidator validator) : base("OcrDocumentTrackerEntity")
		{
			InitClassEmpty(validator, null);
			this.OcrId = ocrId;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OcrDocumentTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the base class restores the fields itself; only the other
			// modes need the fixup against the field info provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no relations, so every switch over names in these relation methods
			// falls through to default and does nothing itself.
			string propToSet=propertyName;
			
			switch(propToSet)
			{
				default:
					break;
			}

			OnSetRelatedEntityProperty(propertyName, entity);
		}




		/// <summary>Gets the relations for the field of the entity specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>ORMRelationCollection with the relations the field has.</returns>
		/// <exception cref="ArgumentException">When fieldname is not an existing field.</exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for FK field of the entity specified.
		/// </summary>
		/// <param name="fieldName">Field to get the relations for</param>
		/// <returns>ready to use relationcollection for the relationsw a target field has</returns>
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














		/// <summary>
		/// Checks if for the specified property there is a relation for the current type which points to
		/// that type. 
		/// </summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the property is a one way related property which points to the current type,
		/// false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the answer comes from the base class alone.
			return(numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);	// one way
		}




		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is mapped onto the related entity. In most cases this is a fieldname. Is only used in special cases in stored procedure based relations.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(relatedEntity.LLBLGenProEntityName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Unsets the related entity property which matches the type of the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which is mapped onto the related entity. In most cases this is a fieldname. Is only used in special cases in deeper inheritance structures. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Only useful in entity inheritance scenarios. Removes an entity from the current object if the entity is in an inheritance hierarchy and is a supertype of this object.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(relatedEntity.LLBLGenProEntityName)
			{
				default:
					break;
			}
		}


		/// <summary>
		/// Creates a list with entities that should be persisted after the current entity is persisted.
		/// </summary>
		/// <returns>List with entities to persist after this entity is persisted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Creates a list with entities that should be persisted before the current entity is persisted.
		/// </summary>
		/// <returns>List with entities to persist before this entity is persisted.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Collects all member collections which should be persisted after the current entity is persisted. That is, these collections contain referential
		/// constraints to the current entity.
		/// </summary>
		/// <returns>List with member collections to save after we're done saving this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>
		/// GetObjectInfo implementation. Used by ISerializable implementation
		/// </summary>
        /// <param name="info">serialization info object</param>
        /// <param name="context">serialization context object</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This entity has no related members to add to the stream, so the branch is empty and
			// everything is written by the base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns all relation objects which exist for this entity. </summary>
		/// <returns> ArrayList with all IRelation objects which apply for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OcrDocumentTrackerRelations().GetAllRelations();
		}


		/// <summary>Creates a new entityFactory instance which is the corresponding factory for the entity this object represents.</summary>
		/// <returns>A newly created and initialized IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OcrDocumentTrackerEntityFactory));
		}




		/// <summary>
		/// Method which is called when a new member entity collection is found which should be added
		/// to the queue of collections to save. Override to also put entity collections (such as typed views) to save
		/// which the engine doesn't know about, to the queue. It's encouraged to call the base
		/// implementation when overriding this method.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Method which will retrieve from the passed in queue with member entity collections which were still to save, the member entity collections this entity
		/// entity uses to fetch their own member entity collections which still have to be saved, when this entity is saved too. The entity
		/// doesn't have to be dirty to have to save these collections. Dependent entity collections will always be saved., 
		/// It's encouraged to call this base method when overriding this method.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, meaning collections which have to be saved as well.</summary>
		/// <returns>true if the entity has any populated member collection, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates a queue with the member entity collections to save for this entity based on the requirements passed in requiredQueue. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to fill with collections to save.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data, stored in subordinate or related entities which have to be saved.</summary>
		/// <returns>Dictionary with the related data, key is the fieldname</returns>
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




		/// <summary> Initializes the custom property hashtables for use by the DataBinding support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by any of these nine field
			// names succeed and return no properties rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntityPkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntityType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrDocumentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrError", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcrUpdatedOn", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this OcrDocumentTrackerEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator and the member setup run, and
			// OnInitialized comes last so overrides see a fully built entity.
			OnInitializing();

			// Fields passed in are used as they are; only a null argument causes fresh fields to
			// be created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

        #region Custom Property Hashtables Setup

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.OcrDocumentTrackerRelations Relations
		{
			// Each access returns a new relations object, not a shared one.
			get	{ return new RelationClasses.OcrDocumentTrackerRelations(); }
		}


		/// <summary>Gets a collection of all the Custom Properties (a collection of name-value pairs) for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets the custom properties for a field as a dictionary of string-string with custom property name and value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string,string> CustomPropertiesOfType
		{
			get { return OcrDocumentTrackerEntity.CustomProperties;}
		}


		/// <summary>Gets all field's custom properties as a Dictionary of fieldname and a dictionary of custom properties (name-value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OcrDocumentTrackerEntity.FieldsCustomProperties;}
		}

        #endregion


		/// <summary>Gets / sets the value of the Entity Pk Id for this OcrDocumentTracker<br/><br/></summary>
        public virtual System.String EntityPkId
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.EntityPkId, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.EntityPkId, value); }
        }

        /// <summary>Gets / sets the value of the Entity Type for this OcrDocumentTracker<br/><br/></summary>
        public virtual System.String EntityType
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.EntityType, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.EntityType, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Action for this OcrDocumentTracker<br/>Stores the action performed by the OCR service for autoLog recived mail: Stored values - DocumentIdentified,TrainingAdded,RestoredConfirmed,DocumentUpdated,FieldUpdated,DocumentReassigned,FeedbackRecieved,EmailToOwner - Stors the a the email was sent to URF Mail owner<br/>MaxLength: 100</summary>
        public virtual System.String OcrAction
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.OcrAction, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrAction, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Created On for this OcrDocumentTracker<br/>Stores the createdon date and time for Ocr service record<br/>Precision: 27; Scale: 7</summary>
        public virtual System.DateTime OcrCreatedOn
        {
            get { return (System.DateTime)GetValue((int)OcrDocumentTrackerFieldIndex.OcrCreatedOn, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrCreatedOn, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Document Id for this OcrDocumentTracker<br/>Stores the document id identified for each line in CSV<br/>MaxLength: 100</summary>
        public virtual System.String OcrDocumentId
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.OcrDocumentId, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrDocumentId, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Error for this OcrDocumentTracker<br/>Stores exception messages failed any OCR actions and finally failed to send feedback to ML,and failed EmailToOwner also<br/>MaxLength: 500</summary>
        public virtual System.String OcrError
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.OcrError, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrError, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Id for this OcrDocumentTracker<br/>Stores primarykey guid for tracker<br/>MaxLength: 100</summary>
        public virtual System.String OcrId
        {
            get { return (System.String)GetValue((int)OcrDocumentTrackerFieldIndex.OcrId, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrId, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Status for this OcrDocumentTracker<br/>Stores OCR_Status.def - 100 - Ignored (Already Processed before),200 - In Progress,500 - Succeeded,600 - Failed</summary>
        public virtual System.Int32 OcrStatus
        {
            // Plain Int32; reading it while the field holds no value depends on what GetValue
            // returns for a null field.
            get { return (System.Int32)GetValue((int)OcrDocumentTrackerFieldIndex.OcrStatus, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrStatus, value); }
        }

        /// <summary>Gets / sets the value of the Ocr Updated On for this OcrDocumentTracker<br/>Stores the updatedon date and time for Ocr service record<br/>Precision: 27; Scale: 7</summary>
        public virtual System.DateTime OcrUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)OcrDocumentTrackerFieldIndex.OcrUpdatedOn, true); }
            set { SetValue((int)OcrDocumentTrackerFieldIndex.OcrUpdatedOn, value); }
        }

	





		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The LLBLGenProIsSubType property for this entity, which is true if this entity is in a hierarchy and is a subtype of another entity. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary> Returns the value of the "EntityType" field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type value the framework uses to identify this entity type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OcrDocumentTrackerEntity; }
		}







		#region OnInitialized code

		/// <summary>Method which will be called when the event Initialized is raised. Override this method to hook up functionality.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


		#region Custom Entity code


        /// <summary>Event which will be raised nce the value of IsValidEntity has changed.</summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>The property of  Entity to mark the state of Entity.</summary>
        public bool IsValidEntity
        {
            // Setting the same value again raises no event; ValidationChanged fires only on an
            // actual change.
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule and records a field error for each rule returning a non-empty
        /// string. Errors are only added here, never cleared, so an error set earlier keeps the
        /// entity invalid until something else removes it. With no rules registered, validity
        /// depends only on errors already present.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> item in _validationRules)
            {
                var result = item.Value.Invoke();
                if (string.IsNullOrEmpty(result) == false)
                {
                    // The key of each rule is used as the field name, so a rule key must match a
                    // property name for the error and the property-changed notification to reach
                    // bindings.
                    SetEntityFieldError(item.Key, result, false);

                    OnPropertyChanged(item.Key);
                }
            }

            // Valid means no per-field error dictionary at all, or an empty one.
            IsValidEntity = (DataErrorInfoErrorsPerField == null ||
                (this.DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count == 0)) ;

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is matched. Here that means OcrCreatedOn and OcrUpdatedOn.
        /// Created fields are set only while IsNew; Updated fields are set on every save.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on every save, so a registration of
            // IContextUserService must exist at save time or this call fails before anything is
            // stamped.
            var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than overwriting it
                        // with null.
                        if (userContext.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC; new records get the same kind of
                        // timestamp in both Created and Updated fields because both branches run
                        // for a new entity.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userContext.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Set the values which values can ignore the automated AuditFields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save order: audit fields are stamped before validation so rules see the final values,
        /// and the key is generated last so an invalid entity throws before any key is drawn from
        /// the generator. Moving the key step above validation would consume keys for saves that
        /// then fail.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {


            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, none of the CreatedBy, CreatedOn, UpdatedBy or
            // UpdatedOn fields are touched, so the caller must set OcrCreatedOn and OcrUpdatedOn
            // itself or they keep whatever value they already hold.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation always throws, so the save never proceeds with field errors
            // present. The message lists each per-field error on its own line after the fixed
            // heading.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString() , this);
            }

            // A key is only generated for a new entity whose single primary key is a string and is
            // still null. Composite keys, non-string keys, and keys set by the caller (for example
            // through the ocrId constructor) are left as they are.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null) //If Null
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if it says no, the key stays null and the save goes on
                            // with it.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var id = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field and notify bindings, in the same way a
        /// failing rule does inside ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);

        }

        #endregion
	}
}
