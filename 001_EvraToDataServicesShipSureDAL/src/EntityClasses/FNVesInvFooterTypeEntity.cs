using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;


/// <summary>Entity which represents the table 'FNVesInvFooterType'.<br/></summary>
[global::System.Serializable]
public class FNVesInvFooterTypeEntity : CommonEntityBase
{
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> _fNVesInvTemplateDetails;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> _fnvesInvTemplateDetails1;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> _fnvesInvTemplateDetails2;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> _fnvesInvTemplateDetails3;
    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
    private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
    private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
    private bool _isValid = false;

    /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
    static FNVesInvFooterTypeEntity()
    {
        // Runs once per AppDomain, before any instance is created, so the static property tables
        // are always present.
        SetupCustomPropertyHashtables();
    }

    /// <summary> CTor</summary>
    public FNVesInvFooterTypeEntity()
        : base("FNVesInvFooterTypeEntity")
    {
        // Starts as a new entity with freshly created fields and no validator.
        this.InitClassEmpty(null, null);
    }

    /// <summary> CTor</summary>
    /// <param name="fields">Fields object to use for this entity instance. If required fields are omitted, the entity can't be saved.</param>
    public FNVesInvFooterTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        : base("FNVesInvFooterTypeEntity")
    {
        this.InitClassEmpty(null, fields);
    }

    /// <summary> CTor</summary>
    /// <param name="validator">The custom validator object for this FNVesInvFooterTypeEntity</param>
    public FNVesInvFooterTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
        : base("FNVesInvFooterTypeEntity")
    {
        this.InitClassEmpty(validator, null);
    }

    /// <summary> CTor</summary>
    /// <param name="vftId">PK value for FNVesInvFooterType which data should be fetched into this FNVesInvFooterType object</param>
    public FNVesInvFooterTypeEntity(System.String vftId)
        : base("FNVesInvFooterTypeEntity")
    {
        this.InitClassEmpty(null, null);
        // Only sets the key value. Nothing is fetched until an adapter fetches this entity.
        this.VftId = vftId;
    }

    /// <summary> CTor</summary>
    /// <param name="vftId">PK value for FNVesInvFooterType which data should be fetched into this FNVesInvFooterType object</param>
    /// <param name="validator">The custom validator object for this FNVesInvFooterTypeEntity</param>
    public FNVesInvFooterTypeEntity(System.String vftId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
        : base("FNVesInvFooterTypeEntity")
    {
        this.InitClassEmpty(validator, null);
        this.VftId = vftId;
    }

    /// <summary>CTor for deserialization</summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected FNVesInvFooterTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
        // The collections are read back only when fast serialization is off. The key names must
        // match those written in GetObjectData exactly, or deserialization fails on the missing
        // entry.
        if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
        {
            _fNVesInvTemplateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)info.GetValue("_fNVesInvTemplateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>));
            _fnvesInvTemplateDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)info.GetValue("_fnvesInvTemplateDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>));
            _fnvesInvTemplateDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)info.GetValue("_fnvesInvTemplateDetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>));
            _fnvesInvTemplateDetails3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)info.GetValue("_fnvesInvTemplateDetails3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>));


            // Fixup runs after the collections are restored, so it works with the restored related
            // data.
            base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
        }
    }


    /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="entity">Entity to set as an related entity</param>
    /// <remarks>Used by prefetch path logic.</remarks>
    protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
    {
        // The names must match those in GetRelationsForField and MemberNames. An unknown name goes
        // to OnSetRelatedEntityProperty instead of failing here.
        switch(propertyName)
        {
            case "FNVesInvTemplateDetails":
                // The cast throws InvalidCastException if the entity passed in is not an
                // FNVesInvTemplateDetailEntity.
                this.FNVesInvTemplateDetails.Add((FNVesInvTemplateDetailEntity)entity);
                break;
            case "FnvesInvTemplateDetails1":
                this.FnvesInvTemplateDetails1.Add((FNVesInvTemplateDetailEntity)entity);
                break;
            case "FnvesInvTemplateDetails2":
                this.FnvesInvTemplateDetails2.Add((FNVesInvTemplateDetailEntity)entity);
                break;
            case "FnvesInvTemplateDetails3":
                this.FnvesInvTemplateDetails3.Add((FNVesInvTemplateDetailEntity)entity);
                break;
            default:
                OnSetRelatedEntityProperty(propertyName, entity);
                break;
                
        }
    }



    /// <summary>Returns the related RelationCollection object with propertyName specified, used internally to get the relations </summary>
    /// <remarks>Used in DataAccessAdapter</remarks>
    protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
    {
        return FNVesInvFooterTypeEntity.GetRelationsForField(fieldName);
    }

    /// <summary>Returns the related RelationCollection object with fieldName specified, test RelationCollections if they're mapped on the field specified.</summary>
    internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
    {
        global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
        // Each of the four collections maps to its own foreign key on the template detail: VftId1
        // to VftId4 in order. An unknown name returns an empty collection.
        switch(fieldName)
        {
            case "FNVesInvTemplateDetails":
                relations.Add(Relations.FNVesInvTemplateDetailEntityUsingVftId1);
                break;
            case "FnvesInvTemplateDetails1":
                relations.Add(Relations.FNVesInvTemplateDetailEntityUsingVftId2);
                break;
            case "FnvesInvTemplateDetails2":
                relations.Add(Relations.FNVesInvTemplateDetailEntityUsingVftId3);
                break;
            case "FnvesInvTemplateDetails3":
                relations.Add(Relations.FNVesInvTemplateDetailEntityUsingVftId4);
                break;
            default:
                break;

        }
        return relations;
    }

    /// <summary>Checks whether the property specified is mapped onto a one-way relation.</summary>
    protected override bool CheckOneWayRelations(string propertyName)
    {
        // This entity has no one-way relations, so a null name defers entirely to the base result.
        int numberOfOneWayRelations = 0;
        switch(propertyName)
        {
            case null:
                return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
            default:
                return base.CheckOneWayRelations(propertyName);
        }
    }

    /// <summary>Sets the passed in relatedEntity to the property identified py propertyName, and sets the fieldName passed in as well.</summary>
    protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
    {
        // Unknown field names are ignored silently.
        switch(fieldName)
        {
            case "FNVesInvTemplateDetails":
                this.FNVesInvTemplateDetails.Add((FNVesInvTemplateDetailEntity)relatedEntity);
                break;
            case "FnvesInvTemplateDetails1":
                this.FnvesInvTemplateDetails1.Add((FNVesInvTemplateDetailEntity)relatedEntity);
                break;
            case "FnvesInvTemplateDetails2":
                this.FnvesInvTemplateDetails2.Add((FNVesInvTemplateDetailEntity)relatedEntity);
                break;
            case "FnvesInvTemplateDetails3":
                this.FnvesInvTemplateDetails3.Add((FNVesInvTemplateDetailEntity)relatedEntity);
                break;
            default:
                break;
        }
    }



    /// <summary>Unsets the passed in relatedEntity from the property identified by propertyName and sets the fieldname passed in too</summary>
    protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
    {
        switch(fieldName)
        {
            case "FNVesInvTemplateDetails":
                // The many-to-one signal flag is passed through unchanged to the removal.
                PerformRelatedEntityRemoval(this.FNVesInvTemplateDetails, relatedEntity, signalRelatedEntityManyToOne);
                break;
            case "FnvesInvTemplateDetails1":
                PerformRelatedEntityRemoval(this.FnvesInvTemplateDetails1, relatedEntity, signalRelatedEntityManyToOne);
                break;
            case "FnvesInvTemplateDetails2":
                PerformRelatedEntityRemoval(this.FnvesInvTemplateDetails2, relatedEntity, signalRelatedEntityManyToOne);
                break;
            case "FnvesInvTemplateDetails3":
                PerformRelatedEntityRemoval(this.FnvesInvTemplateDetails3, relatedEntity, signalRelatedEntityManyToOne);
                break;
            default:
                break;
        }
    }


    /// <summary>Gets a list of all entities this entity depends on, based on FK constraints defined in this entity and whose values this entity holds.</summary>
    /// <returns>List with IEntity2 instances</returns>
    protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
    {
        // Empty because this entity holds no foreign keys of its own.
        System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        return toReturn;
    }

    /// <summary>Gets a list of all entities which depend on this entity, based on FK constraints defined in those entities and whose values those entities hold.</summary>
    /// <returns>List with IEntity2 instances</returns>
    protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
    {
        // Empty even though template details reference this entity, so dependents are not gathered
        // through this method.
        System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
        return toReturn;
    }



    /// <summary>Creates a list with all the EntityCollections this instance has, e.g. for Order, it returns OrderDetails, etc.</summary>
    /// <returns>IList with all the EntityCollections this instance has</returns>
    protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
    {
        System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
        toReturn.Add(this.FNVesInvTemplateDetails);
        toReturn.Add(this.FnvesInvTemplateDetails1);
        toReturn.Add(this.FnvesInvTemplateDetails2);
        toReturn.Add(this.FnvesInvTemplateDetails3);
        return toReturn;
    }

    /// <summary>Gets called during serialization, to set the information related to this entity in the SerializationInfo instance.</summary>
    /// <param name="info">Serialization info object filled with data</param>
    /// <param name="context">Serialization context</param>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    {
        // A collection that is null, empty, or belongs to an entity marked for deletion is written
        // as null. After deserialization such a collection stays null until its property getter
        // creates it.
        if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
        {
            info.AddValue("_fNVesInvTemplateDetails", ((_fNVesInvTemplateDetails!=null) && (_fNVesInvTemplateDetails.Count>0) && !this.MarkedForDeletion)?_fNVesInvTemplateDetails:null);
            info.AddValue("_fnvesInvTemplateDetails1", ((_fnvesInvTemplateDetails1!=null) && (_fnvesInvTemplateDetails1.Count>0) && !this.MarkedForDeletion)?_fnvesInvTemplateDetails1:null);
            info.AddValue("_fnvesInvTemplateDetails2", ((_fnvesInvTemplateDetails2!=null) && (_fnvesInvTemplateDetails2.Count>0) && !this.MarkedForDeletion)?_fnvesInvTemplateDetails2:null);
            info.AddValue("_fnvesInvTemplateDetails3", ((_fnvesInvTemplateDetails3!=null) && (_fnvesInvTemplateDetails3.Count>0) && !this.MarkedForDeletion)?_fnvesInvTemplateDetails3:null);


        }

        // Base data is written after the collections, in both serialization modes.
        base.GetObjectData(info, context);
    }

    /// <summary>Gets all relations of the FNVesInvFooterTypeEntity as a list of IEntityRelation objects.</summary>
    /// <returns>a list of IEntityRelation objects</returns>
    protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
    {
        return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvFooterTypeRelations().GetAllRelations();
    }

    /// <summary>Creates a filter to fetch the related entities of type 'FNVesInvTemplateDetailEntity' of the FNVesInvTemplateDetails collection.</summary>
    /// <returns>a RelationPredicateBucket with the filter to fetch the related entities</returns>
    public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNVesInvTemplateDetails()
    {
        var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
        // Filters on VftId1, the same foreign key as the FNVesInvTemplateDetails relation. Each of
        // the following three methods uses the next key, VftId2 to VftId4.
        bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId1, null, ComparisonOperator.Equal, this.VftId));
        return bucket;
    }

    /// <summary>Creates a filter to fetch the related entities of type 'FNVesInvTemplateDetailEntity' of the FnvesInvTemplateDetails1 collection.</summary>
    /// <returns>a RelationPredicateBucket with the filter to fetch the related entities</returns>
    public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnvesInvTemplateDetails1()
    {
        var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
        bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId2, null, ComparisonOperator.Equal, this.VftId));
        return bucket;
    }

    /// <summary>Creates a filter to fetch the related entities of type 'FNVesInvTemplateDetailEntity' of the FnvesInvTemplateDetails2 collection.</summary>
    /// <returns>a RelationPredicateBucket with the filter to fetch the related entities</returns>
    public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnvesInvTemplateDetails2()
    {
        var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
        bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId3, null, ComparisonOperator.Equal, this.VftId));
        return bucket;
    }

    /// <summary>Creates a filter to fetch the related entities of type 'FNVesInvTemplateDetailEntity' of the FnvesInvTemplateDetails3 collection.</summary>
    /// <returns>a RelationPredicateBucket with the filter to fetch the related entities</returns>
    public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnvesInvTemplateDetails3()
    {
        var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
        bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId4, null, ComparisonOperator.Equal, this.VftId));
        return bucket;
    }


    /// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of entity objects.</summary>
    /// <returns>New IEntityFactory2 instance</returns>
    protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
    {
        return (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvFooterTypeEntityFactory));
    }

    /// <summary>Adds the member collections to the collection queue passed in. Used by o/r mapper logic</summary>
    protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
    {
        // The base collections go first and these four follow in a fixed order.
        // GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use the
        // same order, because the queue is positional.
        base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        collectionsQueue.Enqueue(this._fNVesInvTemplateDetails);
        collectionsQueue.Enqueue(this._fnvesInvTemplateDetails1);
        collectionsQueue.Enqueue(this._fnvesInvTemplateDetails2);
        collectionsQueue.Enqueue(this._fnvesInvTemplateDetails3);
    }

    /// <summary>Gets the member collections from the queue passed in, in the same order as they were put in. Used by O/R mapper logic.</summary>
    protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
    {
        base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        // Dequeues in the order used by AddToMemberEntityCollectionsQueue. Reordering either
        // method assigns collections to the wrong fields.
        _fNVesInvTemplateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)collectionsQueue.Dequeue();
        _fnvesInvTemplateDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)collectionsQueue.Dequeue();
        _fnvesInvTemplateDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)collectionsQueue.Dequeue();
        _fnvesInvTemplateDetails3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)collectionsQueue.Dequeue();
    }

    /// <summary>Determines whether the entity has Member collections which are filled with Entities. This is checked recursively, so
    /// if there are Members in a subentity this Property will return true as well. Called from the Refetch() method to be able to determine
    /// whether prefetch paths are to be applied.</summary>
    /// <returns>true if there are members with Entities, otherwise false</returns>
    protected override bool HasPopulatedMemberEntityCollections()
    {
        bool toReturn = false;
        // A collection counts as populated when it exists, even if it holds no entities.
        toReturn |= this._fNVesInvTemplateDetails != null;
        toReturn |= this._fnvesInvTemplateDetails1 != null;
        toReturn |= this._fnvesInvTemplateDetails2 != null;
        toReturn |= this._fnvesInvTemplateDetails3 != null;
        return toReturn || base.HasPopulatedMemberEntityCollections();
    }

    /// <summary>Creates the Member collections which are both directly related and in the hierarchy of this instance and puts them onto the queue supplied. </summary>
    /// <param name="collectionsQueue">Queue with member collections to add new collections to</param>
    /// <param name="requiredQueue"></param>
    protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
    {
        base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        // Consumes one flag per collection, in the same order as the other queue methods. A false
        // flag enqueues null so the positions stay aligned.
        collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))):null);
        collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))):null);
        collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))):null);
        collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))):null);
    }


    /// <summary>
    /// Creates a dictionary with related data
    /// </summary>
    protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
    {
        var toReturn = new System.Collections.Generic.Dictionary<string, object>();
        toReturn.Add("FNVesInvTemplateDetails", _fNVesInvTemplateDetails);
        toReturn.Add("FnvesInvTemplateDetails1", _fnvesInvTemplateDetails1);
        toReturn.Add("FnvesInvTemplateDetails2", _fnvesInvTemplateDetails2);
        toReturn.Add("FnvesInvTemplateDetails3", _fnvesInvTemplateDetails3);

        return toReturn;
    }

    /// <summary>Initializes the class members</summary>
    private void InitClassMembers()
    {
        // Dependency injection runs before OnInitClassMembersComplete, so that hook sees the
        // injected members.
        PerformDependencyInjection();

        OnInitClassMembersComplete();
    }

    /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
    /// <param name="validatorToUse">Validator object to use for this entity, can be null</param>
    /// <param name="fields">Fieldcollection to use, if null, a new collection will be created</param>
    private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validatorToUse, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
    {
        OnInitializing();
        // Passing null fields creates a fresh set, so the entity can still be constructed without
        // them.
        this.Fields = fields ?? CreateFields();
        // A null validator is allowed and leaves the entity without custom validation.
        this.Validator = validatorToUse;
        InitClassMembers();

        OnInitialized();
    }

    #region Custom Property Hashtable Setup
    /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
    private static void SetupCustomPropertyHashtables()
    {
        // Every field gets its own empty property table, so a lookup by any field name here finds
        // an entry instead of throwing KeyNotFoundException.
        _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

        global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("VftDescription", fieldHashtable);
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("VftId", fieldHashtable);
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("VftName", fieldHashtable);
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("VftUpdatedBy", fieldHashtable);
        fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
        _fieldsCustomProperties.Add("VftUpdatedOn", fieldHashtable);
    }
    #endregion

    /// <summary>Creates and returns a new the relations object required to navigate from this entity to other entities in a 1:1 or many:1 relation</summary>
    public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvFooterTypeRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvFooterTypeRelations(); } }



    /// <summary>Contains custom properties for the entity type</summary>
    public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}


	/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvTemplateDetailEntity' for this entity.</summary>
	/// <returns>IPrefetchPathElement2 ready for use in prefetch action</returns>
	public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNVesInvTemplateDetails
	{
		// Index [0] relies on GetRelationsForField adding exactly one relation for this name. A
		// name it does not recognise yields an empty collection, and the indexer then throws.
		get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))) ,(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNVesInvTemplateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvFooterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FNVesInvTemplateDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
	}
	/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvTemplateDetailEntity' for this entity.</summary>
	/// <returns>IPrefetchPathElement2 ready for use in prefetch action</returns>
	public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnvesInvTemplateDetails1
	{
		get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))) ,(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnvesInvTemplateDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvFooterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FnvesInvTemplateDetails1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
	}
	/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvTemplateDetailEntity' for this entity.</summary>
	/// <returns>IPrefetchPathElement2 ready for use in prefetch action</returns>
	public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnvesInvTemplateDetails2
	{
		get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))) ,(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnvesInvTemplateDetails2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvFooterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FnvesInvTemplateDetails2", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
	}
	/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNVesInvTemplateDetailEntity' for this entity.</summary>
	/// <returns>IPrefetchPathElement2 ready for use in prefetch action</returns>
	public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnvesInvTemplateDetails3
	{
		get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))) ,(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnvesInvTemplateDetails3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvFooterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FnvesInvTemplateDetails3", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
	}

    /// <summary> The custom properties for this entity type.</summary>
    /// <remarks> Wrapper around CustomProperties for easier access.</remarks>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return FNVesInvFooterTypeEntity.CustomProperties;}}

    /// <summary>Contains the custom properties for the individual fields.</summary>
    public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
    
    /// <summary> The custom properties for the fields of this entity type.</summary>
    /// <remarks> Wrapper around FieldsCustomProperties for easier access.</remarks>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNVesInvFooterTypeEntity.FieldsCustomProperties;}}

    /// <summary>The Rowguid property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.Guid Rowguid
    {
        get { return (System.Guid)GetValue((int)FNVesInvFooterTypeFieldIndex.Rowguid, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.Rowguid, value); }
    }

    /// <summary>The VftDescription property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.String VftDescription
    {
        get { return (System.String)GetValue((int)FNVesInvFooterTypeFieldIndex.VftDescription, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.VftDescription, value); }
    }

    /// <summary>The VftId property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.String VftId
    {
        get { return (System.String)GetValue((int)FNVesInvFooterTypeFieldIndex.VftId, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.VftId, value); }
    }

    /// <summary>The VftName property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.String VftName
    {
        get { return (System.String)GetValue((int)FNVesInvFooterTypeFieldIndex.VftName, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.VftName, value); }
    }

    /// <summary>The VftUpdatedBy property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.String VftUpdatedBy
    {
        get { return (System.String)GetValue((int)FNVesInvFooterTypeFieldIndex.VftUpdatedBy, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.VftUpdatedBy, value); }
    }

    /// <summary>The VftUpdatedOn property of the Entity FNVesInvFooterType<br/><br/></summary>
    public virtual System.DateTime VftUpdatedOn
    {
        get { return (System.DateTime)GetValue((int)FNVesInvFooterTypeFieldIndex.VftUpdatedOn, true); }
        set	{ SetValue((int)FNVesInvFooterTypeFieldIndex.VftUpdatedOn, value); }
    }

    /// <summary>Represents the navigator which is mapped onto the association 'FNVesInvFooterType.FNVesInvTemplateDetails - FNVesInvTemplateDetail.FNVesInvFooterType (0:n)'</summary>
    [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNVesInvTemplateDetailEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> FNVesInvTemplateDetails
    {
        // Creates the collection on first access, so after this call the field is never null. This
        // also makes HasPopulatedMemberEntityCollections return true from then on.
        get { return GetOrCreateEntityCollection<FNVesInvTemplateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory>("FNVesInvFooterType", true, false, ref _fNVesInvTemplateDetails); }
    }
    /// <summary>Represents the navigator which is mapped onto the association 'FNVesInvFooterType.FnvesInvTemplateDetails1 - FNVesInvTemplateDetail.FnvesInvFooterType1 (0:n)'</summary>
    [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNVesInvTemplateDetailEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> FnvesInvTemplateDetails1
    {
        get { return GetOrCreateEntityCollection<FNVesInvTemplateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory>("FnvesInvFooterType1", true, false, ref _fnvesInvTemplateDetails1); }
    }
    /// <summary>Represents the navigator which is mapped onto the association 'FNVesInvFooterType.FnvesInvTemplateDetails2 - FNVesInvTemplateDetail.FnvesInvFooterType2 (0:n)'</summary>
    [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNVesInvTemplateDetailEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> FnvesInvTemplateDetails2
    {
        get { return GetOrCreateEntityCollection<FNVesInvTemplateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory>("FnvesInvFooterType2", true, false, ref _fnvesInvTemplateDetails2); }
    }
    /// <summary>Represents the navigator which is mapped onto the association 'FNVesInvFooterType.FnvesInvTemplateDetails3 - FNVesInvTemplateDetail.FnvesInvFooterType3 (0:n)'</summary>
    [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNVesInvTemplateDetailEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> FnvesInvTemplateDetails3
    {
        get { return GetOrCreateEntityCollection<FNVesInvTemplateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory>("FnvesInvFooterType3", true, false, ref _fnvesInvTemplateDetails3); }
    }

	/// <summary>Gets the type of the hierarchy this entity is in. </summary>
    protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
    /// <summary>Gets a value indicating whether this Entity is a subtype</summary>
    protected override bool LLBLGenProIsSubType { get { return false;} }

	/// <summary>Gets the type of the entity, for use by the code gen based DataAccessAdapter.</summary>
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
    protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvFooterTypeEntity;} }

    #region Custom Entity code

    /// <summary>
    /// OnInitialized is called for initialization logic after all constructors are run.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    #region [ Validation section ]
    public event EventHandler ValidationChanged;
    public bool IsValidEntity
    {
        get { return _isValid; }
        set
        {
            // ValidationChanged fires only when validity actually flips, not on every assignment.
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
    /// Runs every registered rule. A rule that returns null or empty adds nothing, and any other
    /// text is recorded as that field's error. Errors already on the entity are not cleared here,
    /// so an earlier error keeps the entity invalid even when every rule now passes.
    /// </summary>
    public bool ValidateThis()
    {
        foreach (var kvp in _validationRules)
        {
            string result = kvp.Value();

            if (!String.IsNullOrEmpty(result))
            {
                SetEntityFieldError(kvp.Key, result, false);
                // Raising PropertyChanged for the field lets bound views pick up the new error
                // text.
                OnPropertyChanged(kvp.Key);
            }
        }

        // Validity reflects every recorded field error, including those added through
        // SetRelatedEntityFieldError, not only the rules run just now.
        IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

        return IsValidEntity;
    }
    #endregion

    private void SetAuditFields()
    {
        // The context user service is resolved once per save, so a service locator must be
        // configured before any save that is not bypassed, or this call throws.
        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
        // Audit values are written by field-name suffix rather than by field index. Any field
        // whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming
        // a column can silently switch its stamping on or off.
        foreach (var fieldName in Fields.GetFieldNames())
        {
            // Creation stamps apply only while the entity is new, so they are written once, on the
            // first insert. Update stamps below are written on every save, new or not.
            if (this.IsNew)
            {
                if (fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the field keeps whatever value it
                    // already held instead of being cleared.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC, so stamps from servers in
                    // different time zones are not directly comparable.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
            // For this entity VftUpdatedBy and VftUpdatedOn match these suffixes, so both are
            // refreshed on every save that does not set ByPassAutoAuditing.
            if (fieldName.EndsWith("UpdatedBy"))
            {
                if (contextUserService.GetCurrentUser().UserId != null)
                {
                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
            }
            if (fieldName.EndsWith("UpdatedOn"))
            {
                Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
    }

    /// <summary>
    /// When true, OnBeforeEntitySave skips all audit stamping and leaves the audit fields exactly
    /// as the caller set them.
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    /// <summary>
    /// Runs before each save. The order is audit stamping, then validation, then key generation.
    /// Validation therefore sees the stamped values, and an entity that fails validation throws
    /// before any primary key is generated for it.
    /// </summary>
    protected override void OnBeforeEntitySave()
    {
        base.OnBeforeEntitySave();

        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }
        // A failed validation aborts the save by throwing ORMEntityValidationException. The
        // message lists each field error on its own line after a fixed prefix.
        if (!ValidateThis())
        {
            var sb = new System.Text.StringBuilder();
            // The null check keeps a failed validation with no recorded field errors from throwing
            // a NullReferenceException here. The exception is still raised, just with an empty
            // error list.
            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (var kp in DataErrorInfoErrorsPerField)
                {
                    sb.Append(System.Environment.NewLine);
                    sb.Append(kp.Value);
                }
            }
            throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
        }

		// A key is generated only for a new entity with exactly one primary-key field, of type
		// string, whose current value is still null. A caller-supplied key, including an empty
		// string, is never overwritten.
		if(IsNew)
		{
			if(PrimaryKeyFields.Count == 1)
			{
				if(PrimaryKeyFields[0].DataType == typeof(System.String))
				{
					if(PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. When it does not, the key stays null and the save continues
						// without one.
						if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			}
		}
    }

    /// <summary>
    /// Records an error against a field from outside the rule set. It then counts toward
    /// ValidateThis and blocks a save until it is cleared.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }
    #endregion

    #region MemberNames class

    /// <summary>Member name definitions for the FNVesInvFooterTypeEntity class.</summary>
    public static class MemberNames
    {
        /// <summary>Member name FNVesInvTemplateDetails</summary>
        public static readonly string FNVesInvTemplateDetails = "FNVesInvTemplateDetails";
        /// <summary>Member name FnvesInvTemplateDetails1</summary>
        public static readonly string FnvesInvTemplateDetails1 = "FnvesInvTemplateDetails1";
        /// <summary>Member name FnvesInvTemplateDetails2</summary>
        public static readonly string FnvesInvTemplateDetails2 = "FnvesInvTemplateDetails2";
        /// <summary>Member name FnvesInvTemplateDetails3</summary>
        public static readonly string FnvesInvTemplateDetails3 = "FnvesInvTemplateDetails3";
    }
    #endregion
}
