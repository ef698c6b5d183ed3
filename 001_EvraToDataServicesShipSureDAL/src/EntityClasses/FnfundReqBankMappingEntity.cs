using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqBankMapping'.<br /><br /></summary>
	[Serializable()]
	public partial class FnfundReqBankMappingEntity : CommonEntityBase
	{
		#region Private Members
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. Changes made through
		/// CustomProperties or FieldsCustomProperties affect every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		#region Static CTor for customproperty hashtables
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnfundReqBankMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Keyed by field name. Each function returns an error message, or null or empty when the
		/// rule passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public FnfundReqBankMappingEntity() : base("FnfundReqBankMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqBankMappingEntity(IEntityFields2 fields) : base("FnfundReqBankMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this FnfundReqBankMappingEntity</param>
		public FnfundReqBankMappingEntity(IValidator validator) : base("FnfundReqBankMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fbmId">PK value for FnfundReqBankMapping which data should be fetched into this FnfundReqBankMapping object</param>
		public FnfundReqBankMappingEntity(System.String fbmId) : base("FnfundReqBankMappingEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key field on an otherwise empty new entity. Nothing is fetched in
			// this constructor.
			this.FbmId = fbmId;
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fbmId">PK value for FnfundReqBankMapping which data should be fetched into this FnfundReqBankMapping object</param>
		/// <param name="validator">The custom validator object for this FnfundReqBankMappingEntity</param>
		public FnfundReqBankMappingEntity(System.String fbmId, IValidator validator) : base("FnfundReqBankMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FbmId = fbmId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqBankMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The fixup is skipped under Fast serialization optimization and runs for every other
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{	
			switch(propertyName)
			{
				default:
                    // No relation cases are listed, so every property name is handed to
                    // OnSetRelatedEntityProperty.
                    this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations collection for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static version. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations collection for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No field has relations, so an empty collection is always returned.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
					default:
					break;
			}
			
			return toReturn;
		}
		
		/// <summary>Returns true if the passed in property name has a one-way relation to the related entity or if any property is a many-to-many collection</summary>
		/// <param name="propertyName">the name of the property to check</param>
		/// <returns>true if the propertyname is a one-way related entity or collection, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeCount = 0;
			switch(propertyName)
			{
				case null:
                    // typeCount stays zero, so the answer always comes from the base class.
                    return typeCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified, where the property is a IEntity instance.</summary>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
			default:
				break;
			}
		}

		/// <summary>Unsets the related entity of type 'entityTypeName'. Resets the fields that are mapped on the fields of this entity. Does nothing if the relations isn't a 1:1/m:1 or the entity object passed isn't the entity currently set.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true to signal RelatedEntity of a m:1 relation this change (used internally)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
			default:
				break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references with foreign keys, so all entities with PK / FK relations. (so where this entity has the FK's)</summary>
		/// <returns>IList with references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity with their foreign keys, so all entities which have a FK relation to this entity</summary>
		/// <returns>IList with references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member IEntityCollection references. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqBankMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqBankMappingEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue to the queue specified. Used by deserialization, which has to restore these collections, though these aren't
		/// serialized with their queues. Is also followed by a resetfkfields call.</summary>
		/// <param name="collectionsQueue">the queue to add the member collections queues to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue specified. Used by deserialization, which has to restore these collections, though these aren't
		/// serialized with their queues. HasPopulatedMemberEntityCollections() and AddToMemberEntityCollectionsQueue() are called before this method is called.</summary>
		/// <param name="collectionsQueue">the queue to get the member collections queues from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are actually member entities which are related with this entity and which have been fetched.</summary>
		/// <returns>true if the object has related populated entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds the member entities object queue for creation to the queue specified. Used by deserialization, which has to restore these entities,
		/// though these aren't serialized with their queues.</summary>
		/// <param name="collectionsQueue">the queue to add the member entities queues to.</param>
		/// <param name="requiredQueue">the queue with booleans to add for required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets an ordered list of all related data objects which have to be persisted after the save of this entity but before the save of any other entity (because they'll depend on the PK in this entity)</summary>
		/// <returns>IList with ordered the entity objects referenced.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// This list must name each field of the entity exactly once. A duplicate name makes
			// Add throw inside the static constructor, and the type then cannot be used at all.
			string[] fieldNames = { "AccId", "FbmCreatedBy", "FbmCreatedOn", "FbmId", "FbmIsDeleted", "FbmUpdatedBy", "FbmUpdatedOn", "FltId", "FrsId", "Rowguid" };
			foreach (string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqBankMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means fresh fields are created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection happens after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations



		/// <summary>Returns the relations object which contains all relations available for this entity, in the smallest possible footprint. No member variables are set,
		/// which makes this object small and efficient. All relations are available on-demand by accessing a property on this object. This is the static versionof this method,
		/// For framework usage, use the GetRelationsObject() member method.</summary>
		/// <remarks>Creates a new set of relations which has a minimal footprint. The relations are available on demand.</remarks>
		/// <returns>a newly created IRelationCollection to provide access to all relations available in the database for this entity.</returns>
		public static FnfundReqBankMappingRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new FnfundReqBankMappingRelations(); }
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
			// Returns the shared static dictionary, not a per-instance copy.
			get { return FnfundReqBankMappingEntity.CustomProperties;}
		}



		/// <summary>The custom properties for the fields of this entity type, per field name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>The custom properties for the fields of the type of this entity instance, per field name.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundReqBankMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>The AccId property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String AccId
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.AccId, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.AccId, value); }
		}
		/// <summary>The FbmCreatedBy property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String FbmCreatedBy
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.FbmCreatedBy, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmCreatedBy, value); }
		}
		/// <summary>The FbmCreatedOn property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.DateTime FbmCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)FnfundReqBankMappingFieldIndex.FbmCreatedOn, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmCreatedOn, value); }
		}
		/// <summary>The FbmId property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String FbmId
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.FbmId, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmId, value); }
		}
		/// <summary>The FbmIsDeleted property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.Boolean FbmIsDeleted
		{ 
			get { return (System.Boolean)GetValue((int)FnfundReqBankMappingFieldIndex.FbmIsDeleted, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmIsDeleted, value); }
		}
		/// <summary>The FbmUpdatedBy property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String FbmUpdatedBy
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.FbmUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmUpdatedBy, value); }
		}
		/// <summary>The FbmUpdatedOn property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.DateTime FbmUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)FnfundReqBankMappingFieldIndex.FbmUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FbmUpdatedOn, value); }
		}
		/// <summary>The FltId property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String FltId
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.FltId, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FltId, value); }
		}
		/// <summary>The FrsId property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.String FrsId
		{ 
			get { return (System.String)GetValue((int)FnfundReqBankMappingFieldIndex.FrsId, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.FrsId, value); }
		}
		/// <summary>The Rowguid property of the Entity FnfundReqBankMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)FnfundReqBankMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqBankMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGen Pro runtime library type code for this object, which represents the type of this object as a value, used by
		/// LLBLGen Pro Runtime Library.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqBankMappingEntity; }
		}

		#endregion

		/// <summary>Called when the entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Entity Validation
        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually flips, so repeated
                // validations with the same outcome raise nothing.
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
        /// Runs every rule in _validationRules and records a non-empty message as an error on the
        /// field named by the rule's key. The result depends on all field errors held by the
        /// entity, not only on those found in this pass. An error set earlier, for example through
        /// SetRelatedEntityFieldError, keeps this returning false while it is still present.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> keyValue in _validationRules)
            {
                string errMsg = keyValue.Value.Invoke();
                // A null or empty message means the rule passed. Nothing is cleared for a passing
                // rule here.
                if (!string.IsNullOrEmpty(errMsg))
                {
                    this.SetEntityFieldError(keyValue.Key, errMsg, false);
                    //Property to refresh error provider.
                    OnPropertyChanged(keyValue.Key);
                }
            }
            // A null error collection is treated the same as an empty one, meaning valid.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion


        #region Audit Fields
        /// <summary>
        /// Set audit fields
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must be configured before any save that audits. It is resolved
            // on every call rather than once per entity.
            IContextUserService contextUserService = ServiceLocator.Current
                                                                .GetInstance<IContextUserService>();

            //Populate existing audit fields
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so FbmCreatedBy, FbmCreatedOn, FbmUpdatedBy
                // and FbmUpdatedOn are picked up here. A field renamed to drop the suffix would no
                // longer be stamped.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its existing value
                        // rather than being cleared. GetCurrentUser is called once for the check
                        // and again for the value.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
                }

                // The Updated fields are stamped on every save, including the first insert. A new
                // row therefore gets the same user and nearly the same time in both its created
                // and updated pairs.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
                
            }
        }

 
        /// <summary>
        /// When true, OnBeforeEntitySave leaves all audit fields untouched, but validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

       
        #endregion



        /// <summary>
        /// validate the entity before save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, before any stamping, validation or key assignment here.
            base.OnBeforeEntitySave();

            // Audit stamping runs before validation, so rules that check the created or updated
            // fields see the stamped values. With ByPassAutoAuditing set, whatever the caller put
            // in those fields is saved as is.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            // run validation on the entity
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(item.Value);
                    }
                }
                // Each field error follows a line break, so the message lists one error per line
                // after the fixed heading. For example, two field errors give the heading line
                // followed by two error lines.
                throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            // The key is assigned only after validation has passed, so validation rules see a null
            // key on a new entity. Four conditions must all hold: the entity is new, it has
            // exactly one primary key field, that field is a string, and its value is still null.
            // An empty string counts as set, so it is kept and no key is generated.
            if (this.IsNew)
            {
                //To implement auto-generate alpha-numeric primary key, the entity must has exactly 1 primary key and data type is string.
                if (this.PrimaryKeyFields.Count == 1) {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string)) {
                        //When inserting a new entity, the value of primary key must be null.
                        if (this.PrimaryKeyFields[0].CurrentValue == null) {
                            IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it issues the key. When it
                            // declines, the null key is passed on to the save unchanged.
                            if (pkGen.IsEvraToStandardIdentifier(this)) {
                                string newKey = pkGen.GeneratePrimaryKey(this);
                                // This writes straight to the field's current value, so it
                                // replaces the null that the checks above required.
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

	

        /// <summary>
        /// use for set error message
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        this.SetEntityFieldError(fieldname, result, false);
	        //Property to refresh error provider.

	        OnPropertyChanged(fieldname);
	    }
	}
}
