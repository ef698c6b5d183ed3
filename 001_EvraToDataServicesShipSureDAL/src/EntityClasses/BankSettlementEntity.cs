using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

    /// <summary>
    /// Entity class which represents the entity 'BankSettlement'.<br/><br/>
    /// </summary>
    [Serializable]
    public class BankSettlementEntity : CommonEntityBase
    {
        #region Class Member Declarations
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        #endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
        static BankSettlementEntity()
        {
            // Runs once per type, before any instance exists, so both static dictionaries are
            // filled before any instance or data binding reads them.
            SetupCustomPropertyHashtables();
        }
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Initializes a new instance of the <see cref="BankSettlementEntity"/> class.</summary>
        public BankSettlementEntity() : base("BankSettlementEntity")
        {
            InitClassEmpty(null, null);
        }
        
        /// <summary> Initializes a new instance of the <see cref="BankSettlementEntity"/> class.</summary>
        /// <param name="fields">Fields object. The new entity will use this object as its Fields object.</param>
		public BankSettlementEntity(IEntityFields2 fields) : base("BankSettlementEntity")
        {
            InitClassEmpty(null, fields);
        }
        
        /// <summary> Initializes a new instance of the <see cref="BankSettlementEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this BankSettlementEntity</param>
        public BankSettlementEntity(IValidator validator) : base("BankSettlementEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="BankSettlementEntity"/> class.</summary>
        /// <param name="setRef">PK value for BankSettlement which data should be fetched into this BankSettlement object</param>
        public BankSettlementEntity(System.String setRef) : base("BankSettlementEntity")
        {
            // This only sets the key value; it does not fetch the row. Loading the rest of the
            // data needs a separate fetch.
            InitClassEmpty(null, null);
            this.SetRef = setRef;
        }

        /// <summary> Initializes a new instance of the <see cref="BankSettlementEntity"/> class.</summary>
        /// <param name="setRef">PK value for BankSettlement which data should be fetched into this BankSettlement object</param>
        /// <param name="validator">The custom validator object for this BankSettlementEntity</param>
        public BankSettlementEntity(System.String setRef, IValidator validator) : base("BankSettlementEntity")
        {
            InitClassEmpty(validator, null);
            this.SetRef = setRef;
        }

        /// <summary> Protected constructor, for (de)serialization </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BankSettlementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With Fast serialization optimization, the field fixup is skipped here; other modes
            // rebuild the field info through the provider singleton.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // deserialization using XmlSerialization or Reflection.
                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // Every property name falls to the default branch, so the partial hook decides how a
            // prefetched entity is attached.
            switch(propertyName)
            {
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets a single IRelation instance which targets the entity for which the field with the name specified maps a value, which can also be used recursively.</summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            // No field maps to a relation, so this always returns an empty collection.
            return GetRelationsForField(fieldName);
        }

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

        /// <summary> This function will check if for the propertyName specified one or more one-way relations are present over which this entity has to check for
        /// fetching an entity of other type. After that, it will execute various methods to have entities of that type fetched and call the methods
        /// to set the entities on the right relations in this entity.</summary>
        /// <returns>true if an attempt has to be made to obtain instances from the Database.</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfEntitiesFetched = 0;
            switch(propertyName)
            {
                // A null property name means checking all relations. No one-way relations exist
                // here, so the result depends only on the base class.
                case null:
                    return ((numberOfEntitiesFetched > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }
        
        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary> Gets the dependent related entities which have to be removed when the delete action for this entity is issued. Will also remove FK mappings.</summary>
        /// <returns>List with IEntity2 objects to remove, can be empty but is not null</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
        	// Nothing is cascaded on delete; the list is always empty.
        	List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
       }
        
        /// <summary> Gets the dependent related entities which have to be persisted. For example, auto-updating related entities. </summary>
        /// <returns>List with IEntity2 objects to save, can be empty but is not null</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // No related entities are saved along with this one.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary> Gets the collections of related entity which have to be deleted when the delete action for this entity is issued. The entities will be fetched on demand.</summary>
		/// <returns>List with IEntityCollection2 objects to delete, can be empty but is not null</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }
        
        /// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
        /// <remarks>Used by custom serialization routines.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of this entity, mapped onto their PK/FK fields</summary>
        /// <returns>A list with all relations this entity has, or an empty list in case this entity doesn't have any relation.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            // A new relations object is built on each call.
            return new BankSettlementRelations().GetAllRelations();
        }

        /// <summary> Creates a new IEntityFactory2 typed factory object for the entity associated with this object.</summary>
        /// <returns>A newly created IEntityFactory2 instance</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(BankSettlementEntityFactory));
        }

        #region Custom Property Hashtable Setup

        /// <summary> Adds the member collections queue item for deletion. This is the queue containing items which will be deleted after a save action of this entity is performed.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        
        /// <summary> Gets the member collections queue item for deletion. This is the queue containing items which will be deleted after a save action of this entity is performed.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }
        
        /// <summary>Determines whether this entity has populated member entity collections.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return
                base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary> Creates the member collections queue. This is the queue containing items which will be deleted after a save action of this entity is performed.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
        
        /// <summary>Returns DependentRelationData objects which are related to this Entity. These DependentRelationData objects can be used for predicate expression generation.</summary>
        /// <returns>DependentRelationData objects related to this Entity.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();

        	return toReturn;
        }

        /// <summary>Initial routine after a (de)serialization to perform additional action on it for example restoring event handlers</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        
        /// <summary>Sets the up custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            // Custom property hashtables are setup per field
            Dictionary<string, string> fieldHashtable;
            // Each field gets its own empty dictionary. The names used as keys must match the
            // entity field names that data binding looks up.
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetAmount", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetBankAccount", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetCharges", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetDatePost", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetDateValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetGeneratedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetGeneratedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetMatched", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetRef", fieldHashtable);
        }

        /// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Fields supplied by the caller are used as they are. Otherwise a fresh set is
            // created. The fields must be in place before InitClassMembers runs.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Dependency injection runs after Fields and Validator are set, so injected members
            // can rely on both.
            InitClassMembers();

            OnInitialized();
        }

        #endregion
        
        /// <summary>Gets the relations object with the Relations which this entity has.</summary>
        /// <remarks>Used by DataBinding.</remarks>
        public static BankSettlementRelations Relations
        {
            // A new instance is returned on each access; do not compare results by reference.
            get	{ return new BankSettlementRelations(); }
        }

        /// <summary>Gets the custom properties for this entity type</summary>
        /// <remarks>Used by DataBinding</remarks>
        public static Dictionary<string, string> CustomProperties
        {
            // This shared static dictionary is returned directly, so changes made through it
            // affect every instance.
            get { return _customProperties;}
        }

        /// <summary>Custom Properties (hashtable of fieldname, custom property hashtables) for this Entity's fields</summary>
        /// <remarks>Used by DataBinding</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            // Instances expose the same type-wide dictionary as the static property.
            get { return CustomProperties; }
        }

        /// <summary>Gets the Fields Custom Properties for this Entity. The returned dictionary contains per fieldname (the keys) a dictionary of customproperties with their values.</summary>
        /// <remarks>Used by DataBinding</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        
        /// <summary>Gets the Fields Custom Properties for this Entity's Fields. The returned dictionary contains per fieldname (the keys) a dictionary of customproperties with their values.</summary>
        /// <remarks>Used by DataBinding</remarks>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }
        
        /// <summary>Represents the entity field 'SetAmount'.<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> SetAmount
        {
            // Nullable amount: a null stored value reads as null rather than zero.
            get { return (System.Nullable<System.Decimal>)GetValue((int)BankSettlementFieldIndex.SetAmount, false); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetAmount, value); }
        }

		/// <summary>Represents the entity field 'SetBankAccount'.<br/><br/></summary>
		public virtual System.String SetBankAccount
        {
            get { return (System.String)GetValue((int)BankSettlementFieldIndex.SetBankAccount, true); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetBankAccount, value); }
        }

		/// <summary>Represents the entity field 'SetCharges'.<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> SetCharges
        {
            // Charges are nullable and separate from the amount; nothing here combines the two.
            get { return (System.Nullable<System.Decimal>)GetValue((int)BankSettlementFieldIndex.SetCharges, false); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetCharges, value); }
        }

		/// <summary>Represents the entity field 'SetDatePost'.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SetDatePost
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)BankSettlementFieldIndex.SetDatePost, false); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetDatePost, value); }
        }

		/// <summary>Represents the entity field 'SetDateValue'.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SetDateValue
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)BankSettlementFieldIndex.SetDateValue, false); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetDateValue, value); }
        }

		/// <summary>Represents the entity field 'SetGeneratedBy'.<br/><br/></summary>
		public virtual System.String SetGeneratedBy
        {
            get { return (System.String)GetValue((int)BankSettlementFieldIndex.SetGeneratedBy, true); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetGeneratedBy, value); }
        }

		/// <summary>Represents the entity field 'SetGeneratedOn'.<br/><br/></summary>
		public virtual System.DateTime SetGeneratedOn
        {
            get { return (System.DateTime)GetValue((int)BankSettlementFieldIndex.SetGeneratedOn, true); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetGeneratedOn, value); }
        }

		/// <summary>Represents the entity field 'SetMatched'.<br/><br/></summary>
		public virtual System.Nullable<System.Byte> SetMatched
        {
            // The match flag is stored as a nullable byte, not a bool, so callers compare against
            // byte values.
            get { return (System.Nullable<System.Byte>)GetValue((int)BankSettlementFieldIndex.SetMatched, false); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetMatched, value); }
        }

		/// <summary>Represents the entity field 'SetRef'.<br/><br/></summary>
		public virtual System.String SetRef
        {
            // This is the primary key. When it is null on a new entity, OnBeforeEntitySave may
            // fill it through the key generator.
            get { return (System.String)GetValue((int)BankSettlementFieldIndex.SetRef, true); }
            set	{ SetValue((int)BankSettlementFieldIndex.SetRef, value); }
        }

        #region Custom ORM code for CommonEntity
        /// <summary>Gets the inheritance hierarchy type.</summary>
        /// <remarks>Used by the foreach query optimalisations</remarks>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get    { return InheritanceHierarchyType.None;}
        }

        /// <summary>Gets a value indicating whether this instance of an entity subtype.</summary>
        /// <remarks>Used by the foreach query optimalisations, bool field required.</remarks>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>Gets the entity type value of this entity.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankSettlementEntity; }
        }

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Occurs when the entity validation state changed.</summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>Entity is valid</summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips. Setting the same
                // value twice raises no event.
                if(this._isValid != value)
                {
                    this._isValid = value;
                    if(this.ValidationChanged != null) 
                    {
                        this.ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>Validates this instance.</summary>
        public bool ValidateThis()
        {
            // Each rule returns an error text for its key. A null or empty result means the rule
            // passed, and that rule leaves any earlier error on that key as it was.
            foreach(var pair in _validationRules)
            {
                var error = pair.Value();
                if(!string.IsNullOrEmpty(error))
                {
                    // The field error is set on the rule's key. OnPropertyChanged is then raised
                    // for that key so bound controls show the error.
                    SetEntityFieldError(pair.Key, error, false);
                    OnPropertyChanged(pair.Key);
                }
            }

            // Validity is judged on every field error the entity holds, not only on those the
            // rules set in this pass. An error recorded earlier keeps the entity invalid until it
            // is removed.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #region Auditing__

        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is filled, whatever its prefix.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the service locator on every save. A missing
            // registration fails the save before validation runs.
            var currentuserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Creation fields are written only while the entity is new. On later saves they
                // keep their stored values.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field is left untouched rather
                        // than set to null.
                        if (currentuserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = currentuserService.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                // Update fields are written on every save, including the first one, so for a new
                // entity Created and Updated hold the same user.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (currentuserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = currentuserService.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }

        }

        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>Called by EntityCore when SaveEntity is called before the save is started, in case of recursive calls this method is only executed
        /// when the entity will actually be saved, directly before the PreSaveAction is called. </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it does to the fields happens before auditing,
            // validation and key assignment.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is set, audit fields keep whatever values the caller gave
            // them, and validation still runs.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();   
            }
            
            // Validation runs after the audit step, so any rule reading the audit fields sees the
            // values about to be written. A failed validation throws here, and the key generation
            // below is never reached.
            if (!ValidateThis())
            {
                // Each recorded field error goes on its own line after the fixed lead text. For
                // example, two errors "A" and "B" give the lead text, a newline, then "\nA\nB".
                var msg = new StringBuilder();

                // This checks for null because DataErrorInfoErrorsPerField can be null.
                // ValidateThis treats null as valid, so a null collection should not reach this
                // point.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        msg.Append(System.Environment.NewLine);
                        msg.Append(error.Value);
                    }
                }

                // The exception carries this entity, so the handler can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, that is still null. Composite keys, non-string keys and keys the caller has
            // already set are left alone.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it does not, the key stays null and is saved that
                            // way.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var guid = pkGenerator.GeneratePrimaryKey(this);
                                // This runs after validation, so validation rules never see the
                                // generated key on a new entity.
                                this.PrimaryKeyFields[0].CurrentValue = guid;
                            }
                        }
                    }
                }
            }


        }
        
        /// <summary>Sets a related entity's validation error on it's related entity property</summary>
        /// <param name="fieldname">String representation of th related entity property </param>
        /// <param name="result">Error message to be displayed on the related entity's property</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Passes false, as ValidateThis does, then raises OnPropertyChanged so the error shows
            // on the named property.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }  
                
         #endregion

    }
}
