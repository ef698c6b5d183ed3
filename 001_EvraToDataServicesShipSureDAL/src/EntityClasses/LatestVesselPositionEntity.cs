namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;    
    using System.Text;    
    using System.Xml.Serialization;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Interfaces;

    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>
    /// Entity class which represents the entity 'LatestVesselPosition'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class LatestVesselPositionEntity : CommonEntityBase
        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
        // __LLBLGENPRO_USER_CODE_REGION_END	
    {
        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// These dictionaries are static and shared by every instance of this entity. Changing them
        /// at runtime affects all instances.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static LatestVesselPositionEntity()
        {
            // Runs once per type, before any instance exists, so the static dictionaries are
            // always filled before the custom property accessors are used.
            SetupCustomPropertyHashtables();
            // __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        /// <summary> CTor</summary>
        public LatestVesselPositionEntity() 
            :base("LatestVesselPositionEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public LatestVesselPositionEntity(IEntityFields2 fields) 
            : base("LatestVesselPositionEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this LatestVesselPositionEntity</param>
        public LatestVesselPositionEntity(IValidator validator) 
            :base("LatestVesselPositionEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary>Protected CTor for deserialization</summary>
#pragma warning disable 628 // no protected/ no serializable -on object class
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected LatestVesselPositionEntity(SerializationInfo info, StreamingContext context) 
            :base(info, context)
#pragma warning restore 628
        {
            // With fast serialization the fixup is skipped. Otherwise field metadata is restored
            // from the field info provider after the base class has read the serialized data.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // This must run after the base deserialization constructor, because it works on
                // the fields that constructor restored.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }
    
        #endregion


        #region Custom Property Hashtable Setup

        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            // One entry per mapped field. The keys must match the property names LatestDate, PosId
            // and VesId. Each inner dictionary starts empty.
            _fieldsCustomProperties.Add("LatestDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PosId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
        }
        #endregion
        

        /// <summary>Creates and sets all needed entity relation properties for use with SetRelatedEntityProperty()</summary>
        /// <param name="propertyName">name of the related entity property to set</param>
        /// <param name="entity">entity to set as related.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                default:
                    break;
            }
            // The hook is still called for every property name, even though this entity has no
            // related properties.
            OnSetRelatedEntityProperty(propertyName, entity);
        }

        /// <summary>Gets the relations of type related to fieldName</summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets relations related to the field with the name specified.</summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var relations = new RelationCollection();
            switch(fieldName)
            {
                default:
                    break;
            }
            return relations;
        }

        /// <summary>Returns true if for the property with name specified a one-way relation is present.</summary>
        /// <param name="propertyName">property name to check for. If String.empty, it checks if the entity has any OneWay relations.</param>
        /// <remarks>Used in databinding.</remarks>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            var intRelationsPresent = 0;

            switch(propertyName)
            {
                default:
                    // This entity declares no relations of its own, so the answer comes entirely
                    // from the base class.
                    intRelationsPresent = base.CheckOneWayRelations(propertyName)?1:0;
                    break;
            }
            // Maps the 1 or 0 counter back to a bool.
            return intRelationsPresent > 0;
        }


    #region Custom Entity code

        /// <summary>Sets the related entity property to the entity specified. If the property name specified is not found, it tries to find it in the base class.</summary>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of the related entity property to set (resembling the fieldname to which this property is mapped)</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property name specified is not found, it tries to find it in the base class.</summary>
        /// <param name="relatedEntity">Entity to unset as a related entity</param>
        /// <param name="fieldName">Name of the related entity property to unset (resembling the fieldname to which this property is mapped)</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary> Gets a list of all entity references as IEntity2 references, which have an item in their underlying list
        /// with a related entity of this entity. This method returns all entity references set, not only the ones set with the id's. If a referenced
        /// entity has set a relation of type one-on-one and in that entity an item of type LatestVesselPositionEntity is specified as well, that entity will be
        /// returned.</summary>
        /// <returns>Collection with IEntity2 references where these have a relation with LatestVesselPositionEntity, either directly or indirectly</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // The list is always empty because this entity has no related entities.
            var toReturn = new List<IEntity2>();
            
            // return collection
            return toReturn;
        }

        /// <summary> Gets a list of all entity references as IEntity2 references, of entities for which this entity has a relation with, either directly or
        /// indirectly. This method returns all entity references which are created by using the id's of the fields, not only the ones actually set.
        /// This is a different behavior then the GetDependingRelatedEntities() method!</summary>
        /// <returns>Collection with IEntity2 references where these have a relation with LatestVesselPositionEntity, either directly or indirectly</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            var toReturn = new List<IEntity2>();
            
            // return collection
            return toReturn;
        }

        /// <summary> Gets a collection with all member EntityCollections instances, which contain entity collections, which have to be
        ///  checked / saved during a recursive save.</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();

            // return collection
            return toReturn;
        }

        /// <summary>Adds the internal datastructures of this entity being the definition of all member fields of this entity, the
        /// primary key fields, not updatable and not nullable field collections and the parent-child relation headers
        /// to the info object specified.</summary>
        /// <remarks>Used by GetObjectData()</remarks>
        /// <param name="info">SerializationInfo object into which the datastructures are persisted.</param>
        /// <param name="context">Context for the serialization process.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
#pragma warning disable 628 // no protected/ no serializable -on object class
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
#pragma warning restore 628
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Nothing, the properties are the member fields by default.
            }
            // Base serialization is always performed, whether or not the fast mode is active.
            base.GetObjectData(info, context);
        }


        /// <summary>Returns a list of IEntityRelation objects which contain the custom navigator properties. Used by ResolveNavigatorPath to discover the property in code.</summary>
        /// <returns>List with IEntityRelation instances, containing custom navigator properties.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            // Builds a new relations object on each call to list the relations.
            return new LatestVesselPositionRelations().GetAllRelations();
        }

        /// <summary>Creates the entity factory for the entity represented by this class</summary>
        /// <returns>IEntityFactory instance</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory is taken from the shared cache rather than created for each entity.
            return EntityFactoryCache2.GetEntityFactory(typeof(LatestVesselPositionEntityFactory));
        }

        #region Custom Persistence Logic

        /// <summary>Adds the member entity collections with filters to the queue specified, used for deadlock proof saving.</summary>
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member entity collections with filters from the queue specified, used for deadlock proof saving.</summary>
        protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets whether any member collections are dirty.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // This entity has no member collections, so only the base class can report populated
            // ones.
            return false
                // __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
                // __LLBLGENPRO_USER_CODE_REGION_END
                || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates and adds the member entity collections to the queue specified, used for deadlock proof saving.</summary>
        /// <param name="collectionsQueue">The queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>
        /// Retrieves the related data which is fetched into separate structures and is not available through entity relations.
        /// This entity has no such data, so an empty dictionary is returned.
        /// </summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // The dictionary is always empty. This type keeps no separately fetched related data.
            var toReturn = new Dictionary<string, object>();

            return toReturn;
        }

        #endregion


    #endregion

        /// <summary> Initializes all class members</summary>
        private void InitClassMembers()
        {
        	// Dependency injection runs before the initialization-complete hook, so injected
        	// members are available inside that hook.
        	PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this LatestVesselPositionEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields object is passed, a fresh field set is created, so the entity starts
            // as new and empty.
            this.Fields = fields ?? CreateFields();
            // A null validator is accepted, and all the public constructors except the validator
            // one pass null.
            this.Validator = validator;
            InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END

            OnInitialized();
        }

        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static LatestVesselPositionRelations Relations
        {
            // Each call returns a new relations object. Cache it if it is used repeatedly.
            get { return new LatestVesselPositionRelations(); }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }

        /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }

        /// <summary> The LatestDate property of the Entity LatestVesselPosition</summary>
        public virtual Nullable<System.DateTime> LatestDate
        {
            // Reading LatestDate can return null. The property is typed as nullable, so a missing
            // date does not throw.
            get { return (Nullable<System.DateTime>)GetValue((int)LatestVesselPositionFieldIndex.LatestDate, false); }
            set	{ SetValue((int)LatestVesselPositionFieldIndex.LatestDate, value); }
        }

        /// <summary> The PosId property of the Entity LatestVesselPosition</summary>
        public virtual System.String PosId
        {
            // The true argument differs from LatestDate's false. It is the same flag the base
            // GetValue gets for VesId.
            get { return (System.String)GetValue((int)LatestVesselPositionFieldIndex.PosId, true); }
            set	{ SetValue((int)LatestVesselPositionFieldIndex.PosId, value); }
        }

        /// <summary> The VesId property of the Entity LatestVesselPosition</summary>
        public virtual System.String VesId
        {
            get { return (System.String)GetValue((int)LatestVesselPositionFieldIndex.VesId, true); }
            set	{ SetValue((int)LatestVesselPositionFieldIndex.VesId, value); }
        }

        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>Returns the EntityType enum value for this entity.</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // The type value identifies this entity within the generated model. It must stay in
            // step with the matching enum value, so do not change it by hand.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LatestVesselPositionEntity; }
        }

        #endregion

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        private bool _isValid;

        public event EventHandler ValidationChanged;

        /// <summary>
        /// check if the entity is valid ignoring Exceptions
        /// </summary>
        /// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
        public Boolean IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually flips. Setting the same
                // value again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged!=null)
                        ValidationChanged(this,EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var item in _validationRules) {
                // set a new error if any
                var error = item.Value();

                // A rule that returns null or an empty string means "no error". Such a result does
                // not clear an error already set on that field.
                if (!string.IsNullOrEmpty(error))
                {
                    // The key of each rule is the field name the error is attached to.
                    SetEntityFieldError(item.Key, error, false);
                    // Raises the change notification so bound views pick up the new error on that
                    // field.
                    OnPropertyChanged(item.Key);
                }
                
            };

            // Validity is judged by the whole errors-per-field collection, not only by the errors
            // the rules just produced. An error set earlier, for example through
            // SetRelatedEntityFieldError, still makes the entity invalid until it is cleared.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// The rules are checked in dictionary order when ValidateThis runs. They are keyed by
        /// field name, so there can be at most one rule per field.
        /// </summary>
        private readonly Dictionary<string,Func<string>> _validationRules=new Dictionary<string, Func<string>>(); 

        /// <summary>
        /// Sets the value for audit fields both for add and update
        /// </summary>
        private void SetAuditFields() {
            //Set audits fields
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit fields are recognised purely by name suffix, so any field whose name ends with
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. Fields without these
            // suffixes, such as LatestDate, PosId and VesId, are never touched.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. Updated fields are
                // written on every save, including the first.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the user field keeps its previous
                        // value. The timestamp fields are still set.
                        if (contextUserService.GetCurrentUser().UserId != null) {
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Uses local time from DateTime.Now, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By pass all AUDIT specific automatic field updates.
        /// </summary>
        public bool ByPassAutoAuditing {
            // This flag is not serialized specially and defaults to false, so auditing is on
            // unless it is set for each instance.
            get; set;
        }

        /// <summary>
        /// This method is called just before entity save is written to DB
        /// </summary>
        protected override void OnBeforeEntitySave() {
            // The order matters. Audit fields are filled first, then the entity is validated, then
            // the key is generated. Validation therefore sees the audit values, but it runs before
            // the key is set, so a rule cannot depend on a generated key.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the audit fields keep whatever values the caller
            // assigned, including on new entities.
            if (!ByPassAutoAuditing) {
                SetAuditFields();
            }
            //check if the entity is valid / has no validation errors
            if (!this.ValidateThis())
            {
                var errors = new StringBuilder();
                // The error list may be empty if the errors dictionary is null. The message then
                // holds only the fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line, so one error per field shows
                        // after the heading.
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString() , this);

            }

            // No primary key or the primary key value is empty? (can empty happen?) and no identity?
            if (this.IsNew) {
                // Generates a key only for a new entity with exactly one primary key field, and
                // only when that field is a string whose value is still null. Composite keys,
                // non-string keys and keys the caller has already set are left as they are.
                if (this.PrimaryKeyFields.Count == 1) {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string)) {
                        // Only null counts as missing. An empty string is not null, so it is kept
                        // and saved as the key.
                        if (this.PrimaryKeyFields[0].CurrentValue == null) {
                            // The generator is resolved from the service locator on each save, so
                            // one must be registered before a new entity of this type is saved.
                            // The generator itself decides whether this entity uses the standard
                            // identifier. If it does not, the key stays null.
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this)) {
                                string value = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sets an error on the specified field and raises the property changed notification for it.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result) {
            // Passing false matches ValidateThis. The error is then reported through the change
            // notification raised below.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
