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
    /// Entity class which represents the entity 'PpmuserLog'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class PpmuserLogEntity : CommonEntityBase
    {
        #region Class Member Declarations
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        #region Statics

        /// <summary>
        /// Static constructor so the custom property tables exist before any instance or the static
        /// accessors are used.
        /// </summary>
        static PpmuserLogEntity()
        {
            SetupCustomPropertyHashtables();
        }
        #endregion

        #region Validation

        /// <summary>
        /// Stores all validation rules for this entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;


    #endregion

    #region Class Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PpmuserLogEntity"/> class.
        /// </summary>
        public PpmuserLogEntity():base("PpmuserLogEntity")
        {
            // All constructors go through InitClassEmpty so fields, validator and member
            // initialisation are set up the same way.
            InitClassEmpty(null, null);
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="PpmuserLogEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PpmuserLogEntity(IEntityFields2 fields):base("PpmuserLogEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="PpmuserLogEntity"/> class, using a validator.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public PpmuserLogEntity(IValidator validator):base("PpmuserLogEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="PpmuserLogEntity"/> class.
		/// </summary>
		/// <param name="pulId">PK value for PpmuserLog which data should be fetched into this PpmuserLog object</param>
        public PpmuserLogEntity(System.String pulId):base("PpmuserLogEntity")
		{
			InitClassEmpty(null, null);
            // The key is set after initialisation; this only sets the value and does not fetch the
            // row.
            this.PulId = pulId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PpmuserLogEntity"/> class.
		/// </summary>
		/// <param name="pulId">PK value for PpmuserLog which data should be fetched into this PpmuserLog object</param>
		/// <param name="validator">The custom validator object for this PpmuserLogEntity</param>
        public PpmuserLogEntity(System.String pulId, IValidator validator):base("PpmuserLogEntity")
		{
			InitClassEmpty(validator, null);
            this.PulId = pulId;
		}

        /// <summary>
        /// Private constructor, for (de)serialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PpmuserLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
            
        {

            // With fast serialization the fields are restored directly and need no fixup; the
            // other modes rebuild field info from the provider.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
               base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
                
            }

        

    
    }

        #endregion

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // The entity has no relations, so every name goes to the OnSetRelatedEntityProperty
            // hook.
            switch(propertyName)
            {
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations for the field of this entity type.</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return PpmuserLogEntity.GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations for field of type.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        internal static new RelationCollection GetRelationsForField(string fieldName)
        {
            // Always empty because the entity has no relations.
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Returns true if the current object represents a one-way relation, and thus doesn't have a corresponding complementairy relation</summary>
        /// <param name="propertyName">Name of the property which points to the related entity.</param>
        /// <returns>True if related field represents a one-way relation, false otherwise.</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                // A null name asks whether any one-way relation exists at all; with none defined
                // here the answer comes from the base class.
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Sets a related entity to this one, through a specific relation.</summary>
        /// <param name="relatedEntity">the entity to set as a related entity of this entity</param>
        /// <param name="fieldName">name of the related entity's fieldname, which points to this entity. If not specified, the fieldname is derived from the passed entity type</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }
        
        /// <summary>Unsets the related entity of this entity. Reverses the actions of SetRelatedEntity()</summary>
        /// <param name="relatedEntity">The related entity to unset.</param>
        /// <param name="fieldName">Name of the field in this entity which contains the reference to the entity to unset.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }            
        }
        
        /// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // No related entities, so save ordering never depends on other entities.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity.</summary>
        /// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
                
        /// <summary>Gets a collection of all related entity collections in this entity.</summary>
        /// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of the PpmuserLogEntity.</summary>
        /// <returns>A list of all relations of this entity.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new PpmuserLogRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for this type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(PpmuserLogEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member collections queue from the queue (base first)</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether the entity has populated member collections</summary>
        /// <returns>true if the entity has populated member collections.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            return toReturn;
        }

        /// <summary>Gets the custom properties for this entity type.</summary>
        /// <remarks>The data returned from this property should be cached locally if repeated calls are required.</remarks>
        /// <value>The custom properties.</value>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>Gets the custom properties for this entity type.</summary>
        /// <value>The custom properties.</value>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return PpmuserLogEntity.CustomProperties; }
        }

        /// <summary>Gets the fields custom properties for this entity type.</summary>
        /// <remarks>The data returned from this property should be cached locally if repeated calls are required.</remarks>
        /// <value>The fields custom properties.</value>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets the fields custom properties.</summary>
        /// <value>The fields custom properties.</value>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return PpmuserLogEntity.FieldsCustomProperties; }
        }

        /// <summary>Setups the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table; the keys must match the entity's field names,
            // and adding a name twice throws during type initialisation.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PulApplication", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PulId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PulUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PulUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UsrId", fieldHashtable);
        }
        
		/// <summary>Initializes the internal members. Called by all constructors.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
            PerformDependencyInjection();
            OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PpmuserLogEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
            this.Fields = fields ?? CreateFields();
			// A null validator means no custom validator is attached.
			this.Validator = validator;

			// Runs after Fields is set so dependency injection and the completion hook see a
			// usable entity.
			InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END

            OnInitialized();
        }



		///<summary>Represents the relationships for entity 'PpmuserLog'. This class is used via the following static property of the class: PpmuserLogEntity.Relations<br/><br/></summary>
		public static PpmuserLogRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new PpmuserLogRelations(); }
		}

		/// <summary>The PulApplication property of the Entity PpmuserLog</summary>
		public virtual System.String PulApplication
		{
			// The getter casts directly, so reading a null value into the DateTime or Guid
			// properties would throw.
			get { return (System.String)GetValue((int)PpmuserLogFieldIndex.PulApplication, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.PulApplication, value); }
		}

		/// <summary>The PulId property of the Entity PpmuserLog</summary>
		public virtual System.String PulId
		{
			get { return (System.String)GetValue((int)PpmuserLogFieldIndex.PulId, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.PulId, value); }
		}

		/// <summary>The PulUpdatedBy property of the Entity PpmuserLog</summary>
		public virtual System.String PulUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmuserLogFieldIndex.PulUpdatedBy, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.PulUpdatedBy, value); }
		}

		/// <summary>The PulUpdatedOn property of the Entity PpmuserLog</summary>
		public virtual System.DateTime PulUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmuserLogFieldIndex.PulUpdatedOn, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.PulUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmuserLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmuserLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The UsrId property of the Entity PpmuserLog</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)PpmuserLogFieldIndex.UsrId, true); }
			set	{ SetValue((int)PpmuserLogFieldIndex.UsrId, value); }
		}
		
		/// <summary>Gets a value indicating whether this entity is in the entity hierarchy of the type passed.</summary>
		/// <value>The LLBLGenProIsInHierarchyOfType value for this object.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Gets a value indicating whether this entity is a subtype of any other entity.</summary>
		/// <value>The value for this object.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type value used by the ORM to identify this entity type; it must stay in step with
			// the generated entity type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmuserLogEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Entity code

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only when the value actually changes, so repeated
                // validations with the same result stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }

        }
        public bool ValidateThis()
        {
            // Every rule runs even after one fails, so all field errors are collected in one pass.
            // A rule returning null or an empty string counts as a pass. Errors are only added
            // here, never cleared.
            foreach (var rule in _validationRules)
            {
                //Execute the validation
                var result = rule.Value();
                //If the validation fails, raise an error
                if (!string.IsNullOrEmpty(result))
                {
                    //Set a field error on the entity that ties back to the attribute
                    this.SetEntityFieldError(rule.Key, result, false);
                    //Notify that the error has changed
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is taken from the errors stored on the entity, not only from the rules run
            // here, so an error set earlier through SetRelatedEntityFieldError or elsewhere also
            // keeps the entity invalid. A null error dictionary counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        public bool ByPassAutoAuditing { get; set; }

        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a locator
            // provider must be configured before any entity is saved.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Fields ending in CreatedBy or CreatedOn are filled only for new entities, so an
                // update never overwrites who created a row. This entity has no such fields, so
                // only the Updated pair applies.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was instead of clearing it; the
                        // current user object itself is expected to be non-null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Matching is by name suffix, so any field ending in UpdatedBy or UpdatedOn is
                // overwritten on every save, here PulUpdatedBy and PulUpdatedOn.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps whatever audit values the caller set, for example
            // when copying rows whose original user and time must be kept.
            if (!ByPassAutoAuditing)
            {
                //Auto populate Create/Updated By and On
                SetAuditFields();
            }

            // Validation runs after audit fields are filled, so rules see the final audit values;
            // any failure throws and the save is aborted before a key is generated.
            if (!ValidateThis())
            {
                var error = new StringBuilder();
                // Each field error goes on its own line after the header; with a null dictionary
                // the message carries only the header.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        error.Append(Environment.NewLine);
                        error.Append(fieldError.Value);
                    }
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{error}", this);
            }

            // A key is generated only for new entities with exactly one string key column that is
            // still null; an existing, composite, non-string or caller-supplied key is left
            // unchanged.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1) //Only support single PK columns
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; when it does not, a null key is passed on to the save as
                            // it is.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Set a validation error on a field/property
        /// </summary>
        /// <param name="fieldname">Name of the field the error applies to.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside the validation rules record an error that ValidateThis will then
            // count.
            this.SetEntityFieldError(fieldname, result, false);

            //Notify that the error has changed
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Included Code

        #endregion
    }
}
