using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormCategory'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class FormCategoryEntity : CommonEntityBase
    {
		private EntityCollection<FormCategorisationEntity> _formCategorisations;

        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        
        //To save time of object mapping. We only use this flag. we don't need actually validate this while saving into database
        private bool _isValid = false;
        

        #region DataAnnotationsValidation

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>
        { 
           
        };
        #endregion
        // __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FormCategoryEntity()
		{
			// Runs once per type, before any instance exists, so the static custom property
			// dictionaries are never null when an instance reads them.
			SetupCustomPropertyHashtables();
        }


        /// <summary> CTor</summary>
		public FormCategoryEntity():base("FormCategoryEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity factories.</remarks>
		public FormCategoryEntity(IEntityFields2 fields):base("FormCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormCategoryEntity</param>
		public FormCategoryEntity(IValidator validator):base("FormCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="formCategoryId">PK value for FormCategory which data should be fetched into this FormCategory object</param>
		public FormCategoryEntity(System.String formCategoryId):base("FormCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here and nothing is fetched. Loading the row is left to an
			// adapter.
			this.FormCategoryId = formCategoryId;
		}

        /// <summary> CTor</summary>
		/// <param name="formCategoryId">PK value for FormCategory which data should be fetched into this FormCategory object</param>
		/// <param name="validator">The custom validator object for this FormCategoryEntity</param>
		public FormCategoryEntity(System.String formCategoryId, IValidator validator):base("FormCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.FormCategoryId = formCategoryId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast mode the collections travel through the member collection queues instead of
			// SerializationInfo. Reading the field here would then fail or duplicate data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_formCategorisations = (EntityCollection<FormCategorisationEntity>)info.GetValue("_formCategorisations", typeof(EntityCollection<FormCategorisationEntity>));
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FormCategorisations":
					this.FormCategorisations.Add((FormCategorisationEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the name specified</summary>
		/// <param name="fieldName">Name of the field of which to get the related relations</param>
		/// <returns>RelationCollection with the relations for the field with fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormCategoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which the get the available relations in the RelationCollection</param>
		/// <returns>RelationCollection with the available relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();	
			switch(fieldName)
			{
				case "FormCategorisations":
					toReturn.Add(FormCategoryEntity.Relations.FormCategorisationEntityUsingFormCategoryId);
					break;
			}
			return toReturn;
		}
        /// <summary> Checks the one way relations.</summary> 
		/// <param name="propertyName">The name of the relation to check.</param> 
		/// <returns>False if the relation isn't a one way relation for this entity, otherwise true</returns> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For one-way relations, this method performs no actions, for m:1 relations this call is forwarded to the fkproperty setter (if the lhs entity isn't deleted).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormCategorisations":
					this.FormCategorisations.Add((FormCategorisationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. Reverses the actions of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity, can be specified as null</param>
		/// <param name="fieldName">Name of field of the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormCategorisations":
					base.PerformRelatedEntityRemoval(this.FormCategorisations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity properties whose value currently depends on the value of the field specified by the property specified by name.</summary>
		/// <returns>List with entity object descriptors.The list can be empty</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity properties whose current value is determined by the value of the field specified. Usually those referenced entities have their foreign key field(s) set by the caller entity after a save action. Override in derived classes if this entity uses raw RelatedData. </summary>
		/// <returns>List with entity object descriptor whose field (current) values are required to determine the current value of the field(s) specified in the list currently held by the referenced entity(ies)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Override in derived classes if this entity has references to collections.</summary>
		/// <returns>List with references to member entity collections. Empty list if this entity has no references to member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FormCategorisations);
			return toReturn;
		}

		/// <summary> Performs the serialization process.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection on an entity not marked for deletion is written.
				// Otherwise null is stored, and the collection is rebuilt lazily by the
				// FormCategorisations getter after deserialization.
				info.AddValue("_formCategorisations", ((_formCategorisations!=null) && (_formCategorisations.Count>0) && !this.MarkedForDeletion)?_formCategorisations:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns amount of relations with PK/FK mappings this entity type has.</summary>
		/// <returns>Amount of relations with PK/FK mappings</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FormCategoryRelations().GetAllRelations();
		}
		/// <summary>Gets the info for the directly related entities or entity collections with a filter applieable to the relation, and,if present,its subtype targets. This method is used for query-bound prefetch path elements and as a helper function for SetRelatedEntity/LoadRelatedEntities functions.</summary>
		/// <returns>IRelationPredicate bucket containing the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormCategorisations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current key value. For a new entity whose key is
			// still null, this matches categorisations with a null FormCategoryId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormCategorisationFields.FormCategoryId, null, ComparisonOperator.Equal, this.FormCategoryId));

			return bucket;
		}

        /// <summary> Creates a new IEntityFactory2 object which is meant for this entity type.</summary>
		/// <returns>A newly created EntityFactory which can create FormCategoryEntity objects</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormCategoryEntityFactory));
        }

		/// <summary> Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_formCategorisations);
		}
		/// <summary> Gets the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// base members first and then this collection.
			_formCategorisations = (EntityCollection<FormCategorisationEntity>)collectionsQueue.Dequeue();
		}

        /// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it is empty.
			toReturn |= (_formCategorisations != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue with required entities.</summary>
		/// <param name="collectionsQueue">The collections queue.</param><param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order used by
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. Adding a
			// collection means updating all three methods in step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormCategorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormCategorisationEntityFactory))) : null);
		}

        /// <summary> Gets the related data by fieldname and TypedList type, for use in binding. Can be overriden in generated classes for additional properties or subtypes
        /// </summary>
        /// <returns>
        /// dictionary with object data. The string is the fieldname the data belongs to, the object the data of the related field or the related EntityCollection
        /// </returns> 
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FormCategorisations", _formCategorisations);
            return toReturn;
        }

        /// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
            OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this FormCategoryEntity</param>
        /// <param name="fields">The fields object to set for this entity.</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// Fields passed in by a factory are used as they are. Otherwise a fresh set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty


            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitialized();
        }

		/// <summary>Gets the relations of this entity with a single other entity. Only useful for entity fetch logic.</summary>
		public static FormCategoryRelations Relations 
		{
			get	{ return new FormCategoryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with custom property values, with the key the name of the custom property</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormCategorisation' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathFormCategorisations
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				IEntityRelation relationToFetch = GetRelationsForField("FormCategorisations")[0];
 
                var path = new PrefetchPathElement2(
                    new EntityCollection<FormCategorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormCategorisationEntityFactory))), relationToFetch, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategorisationEntity, 0, null, null, null, null, "FormCategorisations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
                return path;
			}
		}

		
		
		/// <summary>Gets the custom properties for a field for this entity type</summary>
		/// <returns>A Dictionary with custom property values, with the key being Fieldname - prop name, for example: CustomerID - MyProperty</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FormCategoryEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <returns>A Dictionary with per fieldname a Dictionary with custom properties</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <returns>A Dictionary with per fieldname a Dictionary with custom properties</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FormCategoryEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The CategoryName property of the Entity FormCategory<br/><br/></summary>
		/// <remarks>Mapped on database field: FormCategory.CategoryName</remarks>
		public virtual System.String CategoryName
		{
			get { return (System.String)GetValue((int)FormCategoryFieldIndex.CategoryName, true); }
			set	{ SetValue((int)FormCategoryFieldIndex.CategoryName, value); }
		}
		/// <summary> The DisplayName property of the Entity FormCategory<br/><br/></summary>
		/// <remarks>Mapped on database field: FormCategory.DisplayName</remarks>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)FormCategoryFieldIndex.DisplayName, true); }
			set	{ SetValue((int)FormCategoryFieldIndex.DisplayName, value); }
		}
		/// <summary> The FormCategoryId property of the Entity FormCategory<br/><br/></summary>
		/// <remarks>Mapped on database field Primary Key: FormCategory.FormCategoryId</remarks>
		public virtual System.String FormCategoryId
		{
			get { return (System.String)GetValue((int)FormCategoryFieldIndex.FormCategoryId, true); }
			set	{ SetValue((int)FormCategoryFieldIndex.FormCategoryId, value); }
		}
		/// <summary> The Rowguid property of the Entity FormCategory<br/><br/></summary>
		/// <remarks>Mapped on database field: FormCategory.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FormCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FormCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'FormCategory.FormCategorisations - FormCategorisation.FormCategoryId (m:1)'</summary>
		[TypeContainedAttribute(typeof(FormCategorisationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormCategorisationEntity> FormCategorisations
		{
			// The collection is created on first access, so this getter never returns null. Code
			// that must not create it should read _formCategorisations directly.
			get { return GetOrCreateEntityCollection<FormCategorisationEntity, FormCategorisationEntityFactory>("FormCategory", true, false, ref _formCategorisations); }
		}

		/// <summary>Gets the hierarchy type this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormCategoryEntity; } 
		}
		
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so lookups by field name succeed even
			// though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CategoryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
    /// <summary>
    /// Handler used for the <see cref="ValidationChanged"/>. Framework specific
    /// silverlight compatibility. 
    /// </summary>
    public event EventHandler ValidationChanged;

    /// <summary>
    /// Gets or sets the IsValid flag for this entity. This property can be usefull to determine 
    /// in the UI if the Save button can be activated, or data entry is completed.
    /// </summary>
    /// <remarks>
    /// The property is framework specific, allowing controls in the ui to utilize it's 
    /// binding mechanism. 
    /// <para>
    /// To integrate the entity with a ValidationSummary component, simply call this property
    /// in your ValidationChanged event (WPF) or PropertyValidation (Silverlight) handler. In 
    /// WPF this is: public event EventHandler ValidationChanged and in  silverlight: 
    /// PropertyChanged += YourValidationChangedHandler. The sender will be the entity, and you
    /// can retrieve the values using the IDataErrorInfo
    /// </para>
    /// <para>example:
    /// <code>
    /// if (this.DataErrorInfoErrorsPerField != null)
    /// {
    /// this._errorSummary.Clear();// clear our errors
    /// foreach (var item in this.DataErrorInfoErrorsPerField)
    /// {
    /// this._errorSummary.AppendLine(string.Concat(item.Key , " - " , item.Value));
    /// }
    /// // show in textbox, or messagebox
    /// }
    /// </code></para>
    /// </remarks>
    public bool IsValidEntity
    {
        get { return _isValid; }
        set
        {
            // ValidationChanged is raised only on an actual change of value, so repeated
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


      public bool ValidateThis()
    {
        // Each rule maps a field name to a function returning an error text. A null or empty
        // result means the field passed. The rule set is empty here, so this loop adds no errors
        // of its own. The result then depends only on errors set elsewhere, for example through
        // SetRelatedEntityFieldError.
        foreach (var item in _validationRules)
        {
            string errorResult = item.Value();
            if (!string.IsNullOrEmpty(errorResult))
            {
                // Errors are only added, never cleared, by this loop. A field that failed earlier
                // stays in error until something else clears it.
                this.SetEntityFieldError(item.Key, errorResult, false);
                OnPropertyChanged(item.Key);
            }
        }
        // The outcome covers every field error recorded on the entity, not just the ones added by
        // this loop.
        IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

        return IsValidEntity;
    }

    #region INotifyDataErrorInfo Support

    /// <summary>
    /// Fields are matched by name suffix only. Any field whose name ends in CreatedBy, CreatedOn,
    /// UpdatedBy or UpdatedOn is stamped, whatever its type. An entity with no such field is left
    /// unchanged. Created fields are set only while the entity is new. Updated fields are set on
    /// every save, including the first.
    /// </summary>
    private void SetAuditFields()
    {

        //-we have to retrieve in this way because if we go with basecontroller it will be circular dependency  -
        //- and servicelocator will hit deep stack overrflow
        var _auditService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

        // A user field is stamped only when the current user id is non-null, so a missing user
        // leaves any existing value in place. Time fields are always stamped, with local server
        // time from DateTime.Now rather than UTC.
        foreach (string fieldname in this.Fields.GetFieldNames())
        {
            if (this.IsNew)
            {
                //Assume it as an audtied field
                if (fieldname.EndsWith("CreatedBy"))
                {
                    if (_auditService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = _auditService.GetCurrentUser().UserId;
                    }
                }

                //Assume it as an audtied field
                if (fieldname.EndsWith("CreatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }

            //Assume it as an audtied field
            if (fieldname.EndsWith("UpdatedBy"))
            {
                if (_auditService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldname].CurrentValue = _auditService.GetCurrentUser().UserId;
                }
            }

            //Assume it as an audtied field
            if (fieldname.EndsWith("UpdatedOn"))
            {
                this.Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }
    }

    /// <summary>
    /// Resolves issues while doing data imports.
    /// -if true When auditing fields wont be set
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    /// <summary>
    /// Order matters. Audit stamps are written before validation, so a rule that checks an audit
    /// field sees the new values. A failed validation throws before any key is generated, so an
    /// invalid new entity never gets a generated key.
    /// </summary>
    protected override void OnBeforeEntitySave()
    {
        base.OnBeforeEntitySave();


        // When set, no CreatedBy, CreatedOn, UpdatedBy or UpdatedOn field is touched, and whatever
        // values the entity already holds are saved as they are.
        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }

        //Data Annotations Validaiton Validation will be processed here.
        if (!ValidateThis())
        {
            var errorBuilder = new StringBuilder();
            // ValidateThis can report failure only when the error dictionary is non-null and
            // non-empty. The null check guards against the dictionary being replaced between the
            // two reads.
            if (base.DataErrorInfoErrorsPerField != null)
            {
                foreach (var error in base.DataErrorInfoErrorsPerField)
                {
                    errorBuilder.Append(Environment.NewLine);
                    errorBuilder.Append(error.Value);
                }
            }
            // The message lists every field error on its own line, in the order the error
            // dictionary yields them. The exception carries this entity so the caller can read the
            // field errors from it.
            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                errorBuilder.ToString(), this);
        }

        // Key generation runs after validation, so a missing key never reaches the validation
        // rules. It applies only to new entities with exactly one primary key field, of type
        // string, whose value is still null. Composite keys, non-string keys and keys the caller
        // already set are left as they are.
        if (this.IsNew)
        {

            // This is checking if the primarykey is going to generated by database or example by using user specified or something like this  
            if (this.PrimaryKeyFields.Count == 1)
            {
                //Currently it is supporting only string , you can do it for others if you wish
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // Getting the service.
                        var _primaryGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides per entity whether it issues the key. When it
                        // declines, the key stays null and the save goes ahead with whatever the
                        // data layer does with a null key.
                        if (_primaryGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string primarykeyvalue = _primaryGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = primarykeyvalue;
                        }
                    }
                }
            }
        }
    }
    #endregion

        #region Custom code - DataAnnotations validation

        /// <summary>
        /// Records an error against a field from outside the entity and raises a property change
        /// for that field, so bound UI shows the error. The next save then fails in ValidateThis
        /// while the error is present.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        protected override void OnInitialized()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
            base.OnInitialized();
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Models the structure of a set of static constants for all member names (or  member name parts)</summary>
        public static class MemberNames 
        {
	        /// <summary>Member name FormCategorisations</summary>
	         public static readonly string FormCategorisations = "FormCategorisations";
        }
    }
}
