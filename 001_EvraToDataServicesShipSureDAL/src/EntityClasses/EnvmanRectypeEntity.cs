using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'.<br/><br/></summary>
[Serializable]
public partial class EnvmanRectypeEntity : CommonEntityBase
{
    /// <summary>
    /// Oil headers that point at this record type through their EnhType field; created lazily by
    /// the EnvmanOilheaders property, so it stays null until first read or until it is
    /// deserialized.
    /// </summary>
    private EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
    /// <summary>
    /// Lookup reached through EalIdGroupParent; the prefetch and relation code call this navigator
    /// "EnvmanAttributeLookup".
    /// </summary>
    private EnvmanAttributeLookupEntity _envmanAttributeLookup;
    /// <summary>
    /// Second link to the same lookup type, this one through EalIdAnnexure, so the two navigators
    /// must never share a field index.
    /// </summary>
    private EnvmanAttributeLookupEntity _envmanAttributeLookupAnnexure;
    private WorkflowAttributeLookupEntity _workflowAttributeLookup;

    /// <summary>
    /// Static and shared by every instance; filled once by the static constructor through
    /// SetupCustomPropertyHashtables.
    /// </summary>
    private static Dictionary<string, string> _customProperties; 
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
    /// <summary>
    /// Holds the outcome of the last ValidateThis call; it is false until validation has run at
    /// least once.
    /// </summary>
    private bool _isValid;
    public event System.EventHandler ValidationChanged;

    /// <summary>
    /// Keyed by field name, and each rule returns an error text, with null or empty meaning the
    /// rule passed. Nothing in these files adds rules, so an instance validates on whatever errors
    /// are already set on its fields.
    /// </summary>
    private readonly Dictionary<string, Func<string>> _validationRules = new();
    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    public EnvmanRectypeEntity()
        : base("EnvmanRectypeEntity")
    {
        // A new entity gets freshly created fields and no validator.
        InitClassEmpty(null, null);
    }

    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    /// <param name="fields">Fields object to set as the fields for this entity.</param>
    public EnvmanRectypeEntity(IEntityFields2 fields)
        : base("EnvmanRectypeEntity")
    {
        InitClassEmpty(null, fields);
    }


    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    /// <param name="validator">The custom validator object for this EnvmanRectypeEntity</param>
    public EnvmanRectypeEntity(IValidator validator)
        : base("EnvmanRectypeEntity")
    {
        InitClassEmpty(validator, null);
    }

    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    /// <param name="entCode">PK value for EnvmanRectype which data should be fetched into this EnvmanRectype object</param>
    public EnvmanRectypeEntity(System.Byte entCode) : base("EnvmanRectypeEntity")
    {
        InitClassEmpty(null, null);
        // Only the key is set here; nothing is fetched, so every other field stays at its default
        // until an adapter fills the entity.
        EntCode = entCode;
    }

    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    /// <param name="entCode">PK value for EnvmanRectype which data should be fetched into this EnvmanRectype object</param>
    /// <param name="validator">The custom validator object for this EnvmanRectypeEntity</param>
    public EnvmanRectypeEntity(System.Byte entCode, IValidator validator)
        : base("EnvmanRectypeEntity")
    {
        InitClassEmpty(validator, null);
        EntCode = entCode;
    }

    /// <summary>Initializes a new instance of the <see cref="EnvmanRectypeEntity"/> class.</summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The context.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected EnvmanRectypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        // The field initializer does not run on this path, so the rule dictionary is created again
        // here; without it ValidateThis would throw on a deserialized instance.
        _validationRules = new Dictionary<string, Func<string>>();
        // Under Fast optimization the related data travels through the member collections queue
        // instead, so none of these keys exist in the info and reading them would fail.
        if (SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
            _envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EntityCollection<EnvmanOilheaderEntity>));
            _envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
            if (_envmanAttributeLookup!=null)
            {
                // Re-attaches the save notification, because event subscriptions are not carried
                // across serialization.
                _envmanAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
            }
            _envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupAnnexure", typeof(EnvmanAttributeLookupEntity));
            if (_envmanAttributeLookupAnnexure!=null)
            {
                _envmanAttributeLookupAnnexure.AfterSave+= new EventHandler(OnEntityAfterSave);
            }
            _workflowAttributeLookup = (WorkflowAttributeLookupEntity)info.GetValue("_workflowAttributeLookup", typeof(WorkflowAttributeLookupEntity));
            if (_workflowAttributeLookup!=null)
            {
                _workflowAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
            }
            // Runs after all related members are restored, so the fixup can see the complete
            // graph.
            base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
        }
    }
    protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
    {
        // A foreign-key field was changed directly, so the navigator it backs is detached;
        // otherwise it would keep pointing at the old lookup. The FK fields are not reset because
        // they already hold the new value.
        switch((EnvmanRectypeFieldIndex)fieldIndex)
        {
            case EnvmanRectypeFieldIndex.EalIdAnnexure:
                DesetupSyncEnvmanAttributeLookupAnnexure(true, false);
                break;
            case EnvmanRectypeFieldIndex.EalIdGroupParent:
                DesetupSyncEnvmanAttributeLookup(true, false);
                break;
            case EnvmanRectypeFieldIndex.WalIdWorkflowTemplate:
                DesetupSyncWorkflowAttributeLookup(true, false);
                break;
            default:
                base.PerformDesyncSetupFKFieldChange(fieldIndex);
                break;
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
            case "EnvmanAttributeLookup":
                // Goes through the property setter so the reverse navigator on the lookup is kept
                // in step as well.
                this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
                break;
            case "EnvmanAttributeLookupAnnexure":
                this.EnvmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)entity;
                break;
            case "WorkflowAttributeLookup":
                this.WorkflowAttributeLookup = (WorkflowAttributeLookupEntity)entity;
                break;
            case "EnvmanOilheaders":
                // One-to-many, so prefetched oil headers are added to the collection rather than
                // replacing it.
                this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
                break;
            default:
                OnSetRelatedEntityProperty(propertyName, entity);
                break;
        }
    }

    /// <summary>Gets the relations of this entity, which are of the type 'one to one' or are the opposite of a one-on-one relation, for the fieldname specified. Used by prefetch path logic.</summary>
    /// <param name="fieldName">Name of the field mapped onto the relation of which the RelationType instance to return</param>
    /// <returns>the relatedentity or entities for the passed in fieldName</returns>
    protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
    {
        return GetRelationsForField(fieldName);
    }

    /// <summary>
    /// Static so that the prefetch path properties can call it without an instance. An unknown name
    /// yields an empty collection, and callers that index [0] would throw on it.
    /// </summary>
    internal static RelationCollection GetRelationsForField(string fieldName)
    {
        RelationCollection toReturn = new RelationCollection();
        switch(fieldName)
        {
            case "EnvmanAttributeLookup":
                toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdGroupParent);
                break;
            case "EnvmanAttributeLookupAnnexure":
                toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdAnnexure);
                break;
            case "WorkflowAttributeLookup":
                toReturn.Add(Relations.WorkflowAttributeLookupEntityUsingWalIdWorkflowTemplate);
                break;
            case "EnvmanOilheaders":
                // Oil headers link to this entity by EnhType matching EntCode, the byte key.
                toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhType);
                break;
            default:
                break;
        }
        return toReturn;
    }

    /// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will check if the entity has any one way relations defined.
    /// If the property passed in points to a collection, this method will return false always. Otherwise it will return true if the relation is a one-way relation, or it's the opposite of a OneToOne relation</summary>
    /// <returns>True if the relation on the property with the name specified is a one way relation, or if a name is speciofied, if any relation is a one way relation.</returns>
    protected override bool CheckOneWayRelations(string propertyName)
    {
        int numberOfOneWayRelations = 0;
        // No one-way relations are declared here, so the count stays 0 and the answer depends only
        // on the base class.
        switch(propertyName)
        {
            default:
                break;
        }
        if(propertyName != null)
        {
            return base.CheckOneWayRelations(propertyName);
        }
        return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
    }
    /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
    /// <param name="relatedEntity">Entity to set as the related entity</param>
    /// <param name="fieldName">Name of the field mapped onto the relation to use to set the property</param>
    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
    {
        switch(fieldName)
        {
            case "EnvmanAttributeLookup":
                SetupSyncEnvmanAttributeLookup(relatedEntity);
                break;
            case "EnvmanAttributeLookupAnnexure":
                SetupSyncEnvmanAttributeLookupAnnexure(relatedEntity);
                break;
            case "WorkflowAttributeLookup":
                SetupSyncWorkflowAttributeLookup(relatedEntity);
                break;
            case "EnvmanOilheaders":
                this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity);
                break;
            default:
                break;
        }
    }

    /// <summary>Unsets the related entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
    /// <remarks>Only useful in entity fetches.</remarks>
    /// <param name="relatedEntity">Entity to unset as the related entity</param>
    /// <param name="fieldName">Name of the field mapped onto the relation which is to be used to unset the related entity</param>
    /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
    protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
    {
        switch(fieldName)
        {
            case "EnvmanAttributeLookup":
                // Clears the FK field but does not signal the lookup, because this call comes from
                // the related side itself.
                DesetupSyncEnvmanAttributeLookup(false, true);
                break;
            case "EnvmanAttributeLookupAnnexure":
                DesetupSyncEnvmanAttributeLookupAnnexure(false, true);
                break;
            case "WorkflowAttributeLookup":
                DesetupSyncWorkflowAttributeLookup(false, true);
                break;
            case "EnvmanOilheaders":
                PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
                break;
            default:
                break;
        }

    }

    /// <summary>Gets a collection of all the related entities that depend on this object. I.e. so the related entities which would not be valid without this EnvmanRectypeEntity. For example OrderDetailEntity depends on OrderEntity, but not on ProductEntity, while EmployeeEntity depends on EmployeeEntity (as self-reference), ProductEntity and CustomerEntity </summary>
    /// <remarks>It will loop over all properties which represent entity properties and which are marked as dependent and will add the entities which are referenced by this property.</remarks>
    /// <returns>A collection with all the dependent entities in it</returns>
    protected override List<IEntity2> GetDependingRelatedEntities()
    {
        // Always empty: no related entity is treated as depending on this record type for its
        // validity.
        List<IEntity2> toReturn = new List<IEntity2>();

        return toReturn;
    }

    /// <summary>Gets the data of the related entities which depend on this entity, so related entities for which this entity
    /// is required to save. I.e. if a valid relationship exists where this entity is the PK side and the passed in entity
    /// is the FK side, the data of the entity is added.
    /// For example, if this entity is a order instance, the entity will be subject to save when the customer passed in has
    /// been modified, but not if the employee passed in has been modified, as the customer instance is part of data to save
    /// in order and the employee isn't. The property PropertyDescriptors are also filled with the relation information.</summary>
    /// <returns>A collection with all the dependent entities, including the data new dependent en tities should contain</returns>
    protected override List<IEntity2> GetDependentRelatedEntities()
    {
        // These lookups sit on the PK side of the relations, so they are saved before this entity
        // and their keys can flow into its FK fields.
        List<IEntity2> toReturn = new List<IEntity2>();
        if(_envmanAttributeLookup!=null)
        {
            toReturn.Add(_envmanAttributeLookup);
        }
        if(_envmanAttributeLookupAnnexure!=null)
        {
            toReturn.Add(_envmanAttributeLookupAnnexure);
        }
        if(_workflowAttributeLookup!=null)
        {
            toReturn.Add(_workflowAttributeLookup);
        }
        return toReturn;
    }

    /// <summary>Gets all the collections of related entities which are members of this entity</summary>
    /// <returns>A collection with all the collections which are members of this entity (1:n)</returns>
    protected override List<IEntityCollection2> GetMemberEntityCollections()
    {
        List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
        toReturn.Add(this.EnvmanOilheaders);
        return toReturn;
    }
    /// <summary>Adds the related entities of this entity to the serialization info.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        if(SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
            // An empty or missing collection is written as null to keep the payload small. Nothing
            // related is serialized for an entity marked for deletion.
            info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion?_envmanOilheaders:null));
            info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
            info.AddValue("_envmanAttributeLookupAnnexure", (!this.MarkedForDeletion?_envmanAttributeLookupAnnexure:null));
            info.AddValue("_workflowAttributeLookup", (!this.MarkedForDeletion?_workflowAttributeLookup:null));
        }
        
        // Called after the related members are added, so the base class writes the field values
        // last.
        base.GetObjectData(info, context);
    }

    #region ObjectValidation

    /// <summary>Gets or sets whether the entity passed its last validation. Raises ValidationChanged when the value changes.</summary>
    public bool IsValidEntity
    {
        get { return _isValid; }
        set
        {
            if (_isValid != value)
            {
                _isValid = value;
                // Raised only on a real change, so repeated saves of a valid entity do not notify
                // listeners again.
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary> Validates the object. Will return false if the Object doesn't validate, true otherwise. Validation checks all validation ruleset specified.</summary>
    /// <returns>true if the validation was successful, false otherwise.</returns>
    public bool ValidateThis()
    {
        // validation rules
        foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
        {
            string result = rule.Value();
            if (!string.IsNullOrEmpty(result))
            {
                // The error is added to the field without clearing others (append flag false), so
                // errors from earlier runs stay until something clears them.
                this.SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }
        }
        // Validity depends on every error recorded on the entity, not only on the ones the rules
        // returned in this call.
        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
    }

    /// <summary>Sets the created / updated audit fields from the current user and the current time.</summary>
    private void SetAuditFields()
    {
        // Resolved from the service locator on every save, so a container must be registered
        // before any entity is saved.
        IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
        foreach (string fieldName in this.Fields.GetFieldNames())
        {
            // Created fields are stamped only on insert; the updated fields below are stamped on
            // every save.
            if (this.IsNew)
            {
                // Matches by name suffix, so any field ending in CreatedBy is stamped. A null user
                // id leaves the existing value as it is.
                if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("CreatedOn"))
                {
                    // Local time, not UTC.
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
            if (fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
            {
                this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
            }
            if (fieldName.EndsWith("UpdatedOn"))
            {
                this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
    }

    /// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
    public bool ByPassAutoAuditing { get; set; }

    /// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before the entity is saved.</summary>
    protected override void OnBeforeEntitySave()
    {
        // Order matters: the audit values are set before validation, so rules can see them, and
        // key generation comes last so it only runs for valid entities.
        base.OnBeforeEntitySave();
        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }
        if (!ValidateThis())
        {
            StringBuilder errors = new StringBuilder();
            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                {
                    errors.Append(Environment.NewLine);
                    errors.Append(error.Value);
                }
            }
            // Throwing here aborts the save; the message lists one line for each field error.
            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
        }
        // Only a single-column string key that is still null on a new entity gets a generated
        // value. The byte EntCode key is never generated.
        if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
        {
            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            if (keyGenerator.IsEvraToStandardIdentifier(this))
            {
                // The generator decides whether this entity follows its identifier scheme; if it
                // declines, the key stays null.
                this.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(this);
            }
        }
    }

    /// <summary>Sets an error on the field specified and signals the change.</summary>
    /// <param name="fieldname">Name of the field.</param>
    /// <param name="result">The error text.</param>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        this.SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }

    public IPredicateExpression ConstructFilterForUCEntCode()
    {
        IPredicateExpression filter = new PredicateExpression();
        // Filters on the current EntCode value to test uniqueness, for example EntCode = 5 matches
        // only the row keyed 5.
        filter.Add(EnvmanRectypeFields.EntCode == this.Fields.GetCurrentValue((int)EnvmanRectypeFieldIndex.EntCode));
        return filter;
    }

    #endregion

    #region Custom Methods

    /// <summary>Returns the list of all EntityRelation instances available for this Entity.</summary>
    /// <remarks>Should only be called to obtain a static list during initialization of other objects.</remarks>
    /// <returns>Returns the list of all EntityRelation instances available for this Entity.</returns>
    protected override List<IEntityRelation> GetAllRelations()
    {
        return Relations.GetAllRelations();
    }




    /// <summary>Retrieves the related entities of type 'EnvmanOilheader' using the relation the related entity uses to reference this entity. If this entity is contained in those related entities, it will set the back reference from those entities to this entity.</summary>
    /// <returns>Related entities of type 'EnvmanOilheader'</returns>
    public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders()
    {
        IRelationPredicateBucket bucket = new RelationPredicateBucket();

        // The null is the object alias. Matches oil headers whose EnhType equals this EntCode.
        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnhType, null, ComparisonOperator.Equal, this.EntCode));

        return bucket;
    }


    /// <summary>Retrieves the related entities of type 'EnvmanAttributeLookup' using a relation of type 'one-to-one'</summary>
    /// <returns>A IRelationPredicateBucket instance which contains all relevant information to related entities of type 'EnvmanAttributeLookup'</returns>
    public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
    {
        IRelationPredicateBucket bucket = new RelationPredicateBucket();

        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdGroupParent));

        return bucket;
    }

    /// <summary>Retrieves the related entities of type 'EnvmanAttributeLookupAnnexure' using a relation of type 'one-to-one'</summary>
    /// <returns>A IRelationPredicateBucket instance which contains all relevant information to related entities of type 'EnvmanAttributeLookupAnnexure'</returns>
    public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupAnnexure()
    {
        IRelationPredicateBucket bucket = new RelationPredicateBucket();

        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdAnnexure));

        return bucket;
    }

    /// <summary>Retrieves the related entities of type 'WorkflowAttributeLookup' using a relation of type 'one-to-one'</summary>
    /// <returns>A IRelationPredicateBucket instance which contains all relevant information to related entities of type 'WorkflowAttributeLookup'</returns>
    public virtual IRelationPredicateBucket GetRelationInfoWorkflowAttributeLookup()
    {
        IRelationPredicateBucket bucket = new RelationPredicateBucket();

        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkflowAttributeLookupFields.WalId, null, ComparisonOperator.Equal, this.WalIdWorkflowTemplate));

        return bucket;
    }

    /// <summary>CreateEntityFactory instance, used by LLBLGen Pro runtime to create a new factory.</summary>
    /// <returns>A new factory to produce instances for this entity.</returns>
    protected override IEntityFactory2 CreateEntityFactory()
    {
        return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanRectypeEntityFactory));
    }



	/// <summary>Adds the member entity collections to the collections queue</summary>
	/// <param name="collectionsQueue">Queue to add the collections to</param>
    protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
        base.AddToMemberEntityCollectionsQueue(collectionsQueue);		
        // The order of enqueues must match GetFromMemberEntityCollectionsQueue and
        // CreateMemberEntityCollectionsQueue exactly, because the queue is positional.
        collectionsQueue.Enqueue(_envmanOilheaders);
    }

    /// <summary>
    /// Gets the member entity collections from the queue, in the same order as they were put in.
    /// </summary>
    /// <param name="collectionsQueue">Queue to get the collections from</param>
    protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
        base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        // The cast fails if the base class changes the number of items it enqueues without
        // matching dequeues.
        _envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
    }

    /// <summary>
    /// Determines whether the entity has any of the related entities populated.
    /// </summary>    
    protected override bool HasPopulatedMemberEntityCollections()
    {
        var toReturn = false;
        toReturn |= (_envmanOilheaders != null);
        return toReturn || base.HasPopulatedMemberEntityCollections();
    }
    /// <summary>Creates a new queue for all the related entity collections which are remain to be fetched, and fills it with info required to fetch them.</summary>
    /// <param name="collectionsQueue">Queue to create the collections for.</param>
    /// <param name="requiredQueue">Queue with booleans, true if the element associated with it needs to be set up</param>
    protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
    {
        base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        // Consumes exactly one flag, so the flag queue must have one entry for each member
        // collection.
        collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanOilheaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory))) : null);
    }

    protected override Dictionary<string, object> GetRelatedData() 
    {
        Dictionary<string, object> toReturn = new Dictionary<string, object>();
        toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
        toReturn.Add("EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure);
        toReturn.Add("WorkflowAttributeLookup", _workflowAttributeLookup);
        toReturn.Add("EnvmanOilheaders", _envmanOilheaders);
        return toReturn;
    }
    /// <summary>
    /// initializes the class with empty data, as if it is a new Entity.
    /// </summary>
    /// <param name="validator">The validator object for this EnvmanRectypeEntity</param>
    /// <param name="fields">Fields of this entity</param>
    private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
    {
        OnInitializing();
        // Uses the supplied fields when given, for example when an adapter materializes a row;
        // otherwise it creates empty ones.
        this.Fields = fields ?? CreateFields();
        Validator = validator;
        InitClassMembers();

        OnInitialized();
    }
    /// <summary>Initializes the type specific members after all actions which have to be performed in all constructors have been called.</summary>
    private void InitClassMembers()
    {
		PerformDependencyInjection();
		OnInitClassMembersComplete();
    }

    /// <summary>Setups the custom property hashtables.</summary>
    private static void SetupCustomPropertyHashtables() 
    {
        // Each field gets an empty dictionary, so lookups by field name succeed even though no
        // custom properties are defined.
        _customProperties = new Dictionary<string, string>();
        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, string> fieldHashtable;
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EalIdAnnexure", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EalIdGroupParent", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntApplicableAtPort", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntApplicableAtSea", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntApplicableForAdd", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntApplicableForCopy", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntApplicableForFilter", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntCode", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntDeleted", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntDesc", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntDisplayInTree", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntDisplayName", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntId", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntName", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntParam1", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntParam2", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntSortOrder", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntTypeDescription", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntUpdatedBy", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntUpdatedOn", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("EntViewName", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        fieldHashtable = new Dictionary<string, string>();
        _fieldsCustomProperties.Add("WalIdWorkflowTemplate", fieldHashtable);
    }
    private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
    {
        // Unsubscribes the change handler, optionally tells the lookup to drop this entity from
        // its "EnvmanRectypes" side, and resets EalIdGroupParent only when resetFKFields is true.
        PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanRectypeRelations.EnvmanAttributeLookupEntityUsingEalIdGroupParentStatic, true, signalRelatedEntity, "EnvmanRectypes", resetFKFields, new int[] { (int)EnvmanRectypeFieldIndex.EalIdGroupParent } );
        _envmanAttributeLookup = null;
    }
    
    /// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
    private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
    {
        // Reference check, so assigning the same instance again does nothing and the FK field is
        // not cleared.
        if(_envmanAttributeLookup!=relatedEntity)
        {		
            // The old lookup is detached before the new one is stored, so its handler is never
            // left subscribed.
            DesetupSyncEnvmanAttributeLookup(true, true);
            _envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
            PerformSetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanRectypeRelations.EnvmanAttributeLookupEntityUsingEalIdGroupParentStatic, true, new string[] {  } );
        }
    }
    
    /// <summary>Handles property change notifications which are sent from PropertyChanged event of the Event Handler.</summary>
    /// <param name="sender">The entity which fired the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }


    private void DesetupSyncEnvmanAttributeLookupAnnexure(bool signalRelatedEntity, bool resetFKFields)
    {
        // The reverse side on the lookup is "EnvmanRectypesAnnexure", unlike the group-parent
        // link.
        PerformDesetupSyncRelatedEntity(_envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", StaticEnvmanRectypeRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, signalRelatedEntity, "EnvmanRectypesAnnexure", resetFKFields, new int[] { (int)EnvmanRectypeFieldIndex.EalIdAnnexure } );
        _envmanAttributeLookupAnnexure = null;
    }
    
    /// <summary>setups the sync logic for member _envmanAttributeLookupAnnexure</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
    private void SetupSyncEnvmanAttributeLookupAnnexure(IEntityCore relatedEntity)
    {
        if(_envmanAttributeLookupAnnexure!=relatedEntity)
        {		
            DesetupSyncEnvmanAttributeLookupAnnexure(true, true);
            _envmanAttributeLookupAnnexure = (EnvmanAttributeLookupEntity)relatedEntity;
            PerformSetupSyncRelatedEntity(_envmanAttributeLookupAnnexure, new PropertyChangedEventHandler( OnEnvmanAttributeLookupAnnexurePropertyChanged ), "EnvmanAttributeLookupAnnexure", StaticEnvmanRectypeRelations.EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic, true, new string[] {  } );
        }
    }
    
    /// <summary>Handles property change notifications which are sent from PropertyChanged event of the Event Handler.</summary>
    /// <param name="sender">The entity which fired the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void OnEnvmanAttributeLookupAnnexurePropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }


    private void DesetupSyncWorkflowAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
    {
        // Resets WalIdWorkflowTemplate when resetFKFields is true.
        PerformDesetupSyncRelatedEntity(_workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticEnvmanRectypeRelations.WorkflowAttributeLookupEntityUsingWalIdWorkflowTemplateStatic, true, signalRelatedEntity, "EnvmanRectypes", resetFKFields, new int[] { (int)EnvmanRectypeFieldIndex.WalIdWorkflowTemplate } );
        _workflowAttributeLookup = null;
    }
    
    /// <summary>setups the sync logic for member _workflowAttributeLookup</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
    private void SetupSyncWorkflowAttributeLookup(IEntityCore relatedEntity)
    {
        if(_workflowAttributeLookup!=relatedEntity)
        {		
            DesetupSyncWorkflowAttributeLookup(true, true);
            _workflowAttributeLookup = (WorkflowAttributeLookupEntity)relatedEntity;
            PerformSetupSyncRelatedEntity(_workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticEnvmanRectypeRelations.WorkflowAttributeLookupEntityUsingWalIdWorkflowTemplateStatic, true, new string[] {  } );
        }
    }
    
    /// <summary>Handles property change notifications which are sent from PropertyChanged event of the Event Handler.</summary>
    /// <param name="sender">The entity which fired the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void OnWorkflowAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Performs the actions after the entity has been initialized.</summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    #endregion

    #region Included Code

    #endregion
}
