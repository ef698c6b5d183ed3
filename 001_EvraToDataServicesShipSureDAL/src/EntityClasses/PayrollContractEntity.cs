using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
  /// <summary>
  /// Entity class which represents the entity 'PayrollContract'.<br/><br/>
  /// </summary>
  [Serializable]
  public class PayrollContractEntity : CommonEntityBase
  {
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> _crewContractDetails;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity> _prlContractLines;

    // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
    /// <summary>
    /// False until ValidateThis has run at least once. It is not serialized with the entity.
    /// </summary>
    private bool _isValid;

    // __LLBLGENPRO_USER_CODE_REGION_END
    #region Statics

    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

    /// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
    public static class MemberNames
    {
      /// <summary>Member name CrewContractDetails</summary>
      public static readonly string CrewContractDetails = "CrewContractDetails";
      /// <summary>Member name PrlContractLines</summary>
      public static readonly string PrlContractLines = "PrlContractLines";
    }

    #endregion
    
    /// <summary>
    /// The custom property tables are filled once per AppDomain before any instance or static
    /// member is used.
    /// </summary>
    static PayrollContractEntity()
    {
      SetupCustomPropertyHashtables();
    }

    /// <summary> CTor</summary>
    public PayrollContractEntity() : base("PayrollContractEntity")
    {
      InitClassEmpty(null, null);
    }

    /// <summary> CTor</summary>
    /// <param name="fields">Field values of this entity, to initialize it with</param>
    public PayrollContractEntity(IEntityFields2 fields) : base("PayrollContractEntity")
    {
      InitClassEmpty(null, fields);
    }
    
    /// <summary> CTor</summary>
    /// <param name="validator">The custom validator object for this PayrollContractEntity</param>
    public PayrollContractEntity(IValidator validator) : base("PayrollContractEntity")
    {
      InitClassEmpty(validator, null);
    }

    /// <summary> CTor</summary>
    /// <param name="pcmId">PK value for PayrollContract which data should be fetched into this PayrollContract object</param>
    public PayrollContractEntity(System.String pcmId) : base("PayrollContractEntity")
    {
      InitClassEmpty(null, null);
      // Setting the key only marks the value. Nothing is fetched here; the caller's adapter loads
      // the data.
      this.PcmId = pcmId;
    }

    /// <summary> CTor</summary>
    /// <param name="pcmId">PK value for PayrollContract which data should be fetched into this PayrollContract object</param>
    /// <param name="validator">The custom validator object for this PayrollContractEntity</param>
    public PayrollContractEntity(System.String pcmId, IValidator validator) : base("PayrollContractEntity")
    {
      InitClassEmpty(validator, null);
      this.PcmId = pcmId;
    }
    
    /// <summary>Protected CTor, for (de)serialization</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected PayrollContractEntity(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // Under Fast serialization the related collections are not read here. They travel through
      // the member-collections queue methods below instead, so the two paths must stay in step
      // with GetObjectData.
      if(SerializationHelper.Optimization != SerializationOptimization.Fast)
      {
        this._crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>));
        this._prlContractLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity>)info.GetValue("_prlContractLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity>));
        // This must run after the collections are restored so that field info is rebound to the
        // restored data.
        this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
      }
      CreateValidationRules();
    }
    
    /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="entity">Entity to set as an related entity</param>
    /// <remarks>Used by prefetch path logic.</remarks>
    protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
    {
      switch(propertyName)
      {
        case "CrewContractDetails":
          // The cast throws InvalidCastException if the prefetch supplies an entity of another
          // type under this name.
          this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
          break;
        case "PrlContractLines":
          this.PrlContractLines.Add((PrlContractLineEntity)entity);
          break;
        default:
          // Names other than the two collection names are passed to the partial hook, so extra
          // navigators can be handled there.
          this.OnSetRelatedEntityProperty(propertyName, entity);
          break;
      }
    }

    /// <summary>Returns an instance of RelationCollection which contains all the IEntityRelation objects for the relations the fieldName field is involved in.</summary>
    /// <param name="fieldName">Name of the field</param>
    protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
    {
      return GetRelationsForField(fieldName);
    }
    
    /// <summary>Gets the relations the field specified is involved in.</summary>
    /// <param name="fieldName">Name of the field</param>
    internal static RelationCollection GetRelationsForField(string fieldName)
    {
      RelationCollection relations = new RelationCollection();
      switch(fieldName)
      {
        case "CrewContractDetails":
          relations.Add(PayrollContractEntity.Relations.CrewContractDetailEntityUsingPcmId);
          break;
        case "PrlContractLines":
          relations.Add(PayrollContractEntity.Relations.PrlContractLineEntityUsingPcmId);
          break;
        default:
          break;
      }
      return relations;
    }

    /// <summary>Checks the one way relations. When a property is set to an entity it's checked if the reverse relation has to be updated to reflect this entity always. This method will return true if the relation check has to ignore the related entity and assume there is no reverse relation, or false if the normal behavior is required: ask the related object what the reverse relation is and set it.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <returns>true if successful, false otherwise</returns>
    protected override bool CheckOneWayRelations(string propertyName)
    {
      int relationsFound = 0;
      string relationName = propertyName;
      switch(relationName)
      {
        default:
          break;
      }
      // No one-way relations are declared, so the answer always comes from the base class.
      return relationsFound > 0 || base.CheckOneWayRelations(propertyName);
    }

    /// <summary>Sets the related entity property to the entity specified in relatedEntity, using the relation specified through propertyName. Used by PersistenceInfo code.</summary>
    /// <param name="relatedEntity">Entity to set as a related entity</param>
    /// <param name="fieldName">Property name which points to the related entity, or to which the related entity has to be added if it's a collection property</param>
    /// <remarks>Can be used by developers to create typed property stubs</remarks>
    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
    {
      switch(fieldName)
      {
        case "CrewContractDetails":
          this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
          break;
        case "PrlContractLines":
          this.PrlContractLines.Add((PrlContractLineEntity)relatedEntity);
          break;
        default:
          break;
      }
    }
    
    /// <summary>Unsets the related entity property to the entity specified in relatedEntity, using the relation specified through propertyName. Used by PersistenceInfo code</summary>
    /// <param name="relatedEntity">Entity to unset as a related entity</param>
    /// <param name="fieldName">Property name which points to the related entity, or to which the related entity has to be removed from if it's a collection property</param>
    /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the to-be-deleted entity's that there's no items related anymore.</param>
    /// <remarks>Can be used by developers to create typed property stubs</remarks>
    protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
    {
      switch(fieldName)
      {
        case "CrewContractDetails":
          this.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "PrlContractLines":
          this.PerformRelatedEntityRemoval(this.PrlContractLines, relatedEntity, signalRelatedEntityManyToOne);
          break;
        default:
          break;
      }
    }
      
    /// <summary>Gets an array of all entities this entity has a relation to, and which depend on this entity, meaning entities of which this entity is the parent. Only one-way relations pointing to other entities are collected</summary>
    /// <returns>List with IEntity2 instances</returns>
    protected override List<IEntity2> GetDependingRelatedEntities()
    {
      List<IEntity2> toReturn = new List<IEntity2>();
      return toReturn;
    }

    /// <summary>Gets an array of all entities which depend on this entity, meaning entities this entity has a 1:1 or N:1 relation with and where the foreign key is FK of this entity. Only one-way relations pointing to other entities are collected. The returned collection is used to indicate which entities have to be saved prior to saving this entity</summary>
    /// <returns>List with IEntity2 instances</returns>
    protected override List<IEntity2> GetDependentRelatedEntities()
    {
      List<IEntity2> toReturn = new List<IEntity2>();
      return toReturn;
    }

    /// <summary>Gets an array of all entities which are in a 1:n or 1:1 relation with the current entity, where the current entity is the source of the relation</summary>
    /// <returns>IList with references to the entities to save after the current entity.</returns>
    protected override List<IEntityCollection2> GetMemberEntityCollections()
    {
      List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
      // Using the properties forces both collections to exist, so saves always see two
      // collections, even if both are empty.
      toReturn.Add(this.CrewContractDetails);
      toReturn.Add(this.PrlContractLines);
      return toReturn;
    }

    /// <summary>ISerializable member. Adds the member collections to the serialization data.</summary>
    /// <param name="info">The serialization info to add the data to</param>
    /// <param name="context">The streaming context</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      if(SerializationHelper.Optimization != SerializationOptimization.Fast)
      {
        // An empty collection, or any collection on an entity marked for deletion, is written as
        // null. On deserialization the property then creates a fresh empty collection on first
        // access.
        info.AddValue("_crewContractDetails", ((this._crewContractDetails != null) && (this._crewContractDetails.Count > 0) && !this.MarkedForDeletion) ? this._crewContractDetails : null);
        info.AddValue("_prlContractLines", ((this._prlContractLines != null) && (this._prlContractLines.Count > 0) && !this.MarkedForDeletion) ? this._prlContractLines : null);
      }
      base.GetObjectData(info, context);
    }

    /// <summary>Gets an array of all relations this entity has. These are the 1:1 or 1:n related entities.</summary>
    /// <returns>List with IEntityRelation objects</returns>
    protected override List<IEntityRelation> GetAllRelations()
    {
      return new PayrollContractRelations().GetAllRelations();
    }
    
    /// <summary>Retrieves all related entities of type 'CrewContractDetailEntity' using relation 'FK_CrewContractDetail_PayrollContract', using the already set primary key fields of this entity. </summary>
    public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      // The filter uses the PcmId currently set on this entity. On a new entity whose key has not
      // yet been generated it compares against null.
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CrewContractDetailFields.PcmId, null, ComparisonOperator.Equal, this.PcmId));
      return bucket;
    }
    /// <summary>Retrieves all related entities of type 'PrlContractLineEntity' using relation 'FK_PrlContractLine_PayrollContract', using the already set primary key fields of this entity. </summary>
    public virtual IRelationPredicateBucket GetRelationInfoPrlContractLines()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PrlContractLineFields.PcmId, null, ComparisonOperator.Equal, this.PcmId));
      return bucket;
    }
    
    /// <summary>Creates a new entity factory instance of the type this entity specifies to be the factory for.</summary>
    /// <returns>A new factory for this entity's type</returns>
    protected override IEntityFactory2 CreateEntityFactory()
    {
      return EntityFactoryCache2.GetEntityFactory(typeof(PayrollContractEntityFactory));
    }
  
    /// <summary>Adds the member collections which are members for this entity.</summary>
    /// <param name="collectionsQueue">The queue to add the collections to.</param>
    protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
      base.AddToMemberEntityCollectionsQueue(collectionsQueue);
      // The raw fields are queued, not the properties, so a collection that was never touched
      // stays null instead of being created here.
      collectionsQueue.Enqueue(this._crewContractDetails);
      collectionsQueue.Enqueue(this._prlContractLines);
    }

    /// <summary>Gets the dependent relations from queue.</summary>
    /// <param name="collectionsQueue">The queue to get dependent relations from</param>
    protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
      base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
      // The dequeue order must mirror the enqueue order in AddToMemberEntityCollectionsQueue,
      // otherwise the casts fail or the collections are swapped.
      this._crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>)collectionsQueue.Dequeue();
      this._prlContractLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity>)collectionsQueue.Dequeue();
    }
    
    /// <summary>Determines whether this entity has populated any of the member collection background fetches</summary>
    /// <returns>true if there are any populated collections, false otherwise</returns>
    protected override bool HasPopulatedMemberEntityCollections()
    {
      bool toReturn = false;
      // A collection counts as populated as soon as it has been created, even if it is empty.
      toReturn |= (this._crewContractDetails != null);
      toReturn |= (this._prlContractLines != null);
      return toReturn || base.HasPopulatedMemberEntityCollections();
    }

    /// <summary>Creates the member entity collections queue.</summary>
    /// <param name="collectionsQueue">The queue to create the collections for.</param>
    /// <param name="requiredQueue">Required queue, true for elements required.</param>
    protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
    {
      base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
      // Each Dequeue consumes one required flag per collection, in this exact order:
      // CrewContractDetails, then PrlContractLines. Adding or reordering a collection means
      // changing AddToMemberEntityCollectionsQueue, GetFromMemberEntityCollectionsQueue and this
      // method together.
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractLineEntityFactory))) : null);
    }
		
    /// <summary>Gets the related data used for entity persistence (for saving)</summary>
    /// <returns>Dictionary with the related data.</returns>
    protected override Dictionary<string, object> GetRelatedData()
    {
      Dictionary<string, object> toReturn = new Dictionary<string, object>();
      toReturn.Add("CrewContractDetails", this._crewContractDetails);
      toReturn.Add("PrlContractLines", this._prlContractLines);
      return toReturn;
    }
    
    /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
    /// <param name="validator">The validator object for this PayrollContractEntity</param>
    /// <param name="fields">Fields of this entity</param>
    private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
    {
      OnInitializing();
      // When no fields are passed, a fresh field set is created. When fields are passed, that
      // exact object is used.
      this.Fields = fields ?? CreateFields();
      this.Validator = validator;
  
      // Dependency injection runs before OnInitialized, so injected members are available when the
      // validation rules are built.
      InitClassMembers();

      OnInitialized();
    }
    
    /// <summary>The relations object holding all relations of this entity with other entity classes, which are networked through a FK (so + subtypes also).</summary>
    public static PayrollContractRelations Relations
    {
      // A new relations object is built on every access, so callers should not compare instances.
      get	{ return new PayrollContractRelations(); }
    }

    /// <summary> The custom properties for this entity type.</summary>
    /// <remarks>No setter, please set the fields of this property container explicitly.</remarks>
    public static Dictionary<string, string> CustomProperties
    {
      get { return _customProperties;}
    }

    /// <summary>Returns a prefetch path element which can be used to eager fetch the related entities found on the opposite side of this relation using the relations found in 'CrewContractDetails'.</summary>
    public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
    {
      // The indexer takes the first relation for the field name. It relies on GetRelationsForField
      // returning exactly one relation for "CrewContractDetails".
      get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayrollContractEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    }

    /// <summary>Returns a prefetch path element which can be used to eager fetch the related entities found on the opposite side of this relation using the relations found in 'PrlContractLines'.</summary>
    public static IPrefetchPathElement2 PrefetchPathPrlContractLines
    {
      // Same as above for "PrlContractLines". A misspelled name would return an empty collection
      // and throw on index 0.
      get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractLineEntityFactory))), (IEntityRelation)GetRelationsForField("PrlContractLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayrollContractEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractLineEntity, 0, null, null, null, null, "PrlContractLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    }

    /// <summary>Returns the custom properties for this entity instance</summary>
    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    protected override Dictionary<string, string> CustomPropertiesOfType
    { 
      get { return CustomProperties; }
    }
    
    /// <summary>Obtains the Custom Field Value Properties of this entity</summary>
    public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
    {
      get { return _fieldsCustomProperties;}
    }
    
    /// <summary> Returns the custom field properties for this entity instance</summary>
    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
    { 
      get { return FieldsCustomProperties; }
    }

    /// <summary>The CsyId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String CsyId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.CsyId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.CsyId, value); }
    }

    /// <summary>The CwgId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String CwgId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.CwgId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.CwgId, value); }
    }

    /// <summary>The PbsId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PbsId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PbsId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PbsId, value); }
    }

    /// <summary>The PcmActive property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.Boolean PcmActive
    {
      get { return (System.Boolean)GetValue((int)PayrollContractFieldIndex.PcmActive, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmActive, value); }
    }

    /// <summary>The PcmClient property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PcmClient
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PcmClient, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmClient, value); }
    }

    /// <summary>The PcmDescription property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PcmDescription
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PcmDescription, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmDescription, value); }
    }

    /// <summary>The PcmEndDate property of the Entity PayrollContract<br/><br/></summary>
    public virtual Nullable<System.DateTime> PcmEndDate
    {
      // PcmEndDate is nullable and read without a default, so an unset end date comes back as null
      // rather than DateTime.MinValue.
      get { return (Nullable<System.DateTime>)GetValue((int)PayrollContractFieldIndex.PcmEndDate, false); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmEndDate, value); }
    }

    /// <summary>The PcmId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PcmId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PcmId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmId, value); }
    }

    /// <summary>The PcmStartDate property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.DateTime PcmStartDate
    {
      // Non-nullable DateTime reads use the default-value flag, so a database null comes back as
      // the type's default.
      get { return (System.DateTime)GetValue((int)PayrollContractFieldIndex.PcmStartDate, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmStartDate, value); }
    }

    /// <summary>The PcmTypeCode property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PcmTypeCode
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PcmTypeCode, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmTypeCode, value); }
    }

    /// <summary>The PcmUpdatedBy property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PcmUpdatedBy
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PcmUpdatedBy, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmUpdatedBy, value); }
    }

    /// <summary>The PcmUpdatedOn property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.DateTime PcmUpdatedOn
    {
      get { return (System.DateTime)GetValue((int)PayrollContractFieldIndex.PcmUpdatedOn, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmUpdatedOn, value); }
    }

    /// <summary>The PcmValidForAtt property of the Entity PayrollContract<br/><br/></summary>
    public virtual Nullable<System.Int32> PcmValidForAtt
    {
      // Like PcmEndDate, this is read without a default value, so null means unset.
      get { return (Nullable<System.Int32>)GetValue((int)PayrollContractFieldIndex.PcmValidForAtt, false); }
      set	{ SetValue((int)PayrollContractFieldIndex.PcmValidForAtt, value); }
    }

    /// <summary>The PhaId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String PhaId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.PhaId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.PhaId, value); }
    }

    /// <summary>The Rowguid property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.Guid Rowguid
    {
      get { return (System.Guid)GetValue((int)PayrollContractFieldIndex.Rowguid, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.Rowguid, value); }
    }

    /// <summary>The VwgId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String VwgId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.VwgId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.VwgId, value); }
    }

    /// <summary>The WatId property of the Entity PayrollContract<br/><br/></summary>
    public virtual System.String WatId
    {
      get { return (System.String)GetValue((int)PayrollContractFieldIndex.WatId, true); }
      set	{ SetValue((int)PayrollContractFieldIndex.WatId, value); }
    }

    /// <summary>Represents the navigator which is mapped onto the association 'FK_CrewContractDetail_PayrollContract'</summary>
    [TypeContainedAttribute(typeof(CrewContractDetailEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> CrewContractDetails
    {
      // The collection is created lazily on first access and bound through the "PayrollContract"
      // navigator on the related side. Reading this property therefore makes
      // HasPopulatedMemberEntityCollections return true.
      get { return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("PayrollContract", true, false, ref _crewContractDetails); }
    }

    /// <summary>Represents the navigator which is mapped onto the association 'FK_PrlContractLine_PayrollContract'</summary>
    [TypeContainedAttribute(typeof(PrlContractLineEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlContractLineEntity> PrlContractLines
    {
      get { return GetOrCreateEntityCollection<PrlContractLineEntity, PrlContractLineEntityFactory>("PayrollContract", true, false, ref _prlContractLines); }
    }

    /// <summary>Returns the InheritanceHierarchyType value of this entity, which denotes how this entity is in an inheritance hierarchy as root entity or as subtype</summary>
    protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
    {
      get { return InheritanceHierarchyType.None;}
    }

    /// <summary>Returns if this entity instance is a subtype in an inheritance structure</summary>
    protected override bool LLBLGenProIsSubType
    {
      get { return false;}
    }

    /// <summary>Returns the entity type which is in hierarchy so has to be used for entity/element/task annotations.</summary>
    [Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
    protected override int LLBLGenProEntityTypeValue
    {
      get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayrollContractEntity; }
    }

  /// <summary>
  /// Rules are keyed by the field index name, for example "PcmTypeCode". That same string is used
  /// as the field name for the error entry and the property-change notification, so it must match
  /// the property name. A rule returns an empty string for a pass and a message for a fail.
  /// </summary>
  private void CreateValidationRules()
  {
      _validationRules[PayrollContractFieldIndex.PcmTypeCode.ToString()] = () =>
      {
          var result = string.Empty;
          // IsNullOrEmpty treats null and "" as missing, but a whitespace-only code passes.
          if (string.IsNullOrEmpty(this.PcmTypeCode))
              result = "Contract code cannot be empty.";

        return result;
    };
      
      _validationRules[PayrollContractFieldIndex.PcmDescription.ToString()] = () =>
                                                                              {
                                                                                  var result = string.Empty;
                                                                                  if (string.IsNullOrEmpty(this.PcmDescription))
                                                                                      result = "Description cannot be empty.";

                                                                                  return result;
                                                                              };

        _validationRules[PayrollContractFieldIndex.PcmStartDate.ToString()] = () =>
                                                                              {
                                                                                  var result = string.Empty;
                                                                                  if (this.PcmStartDate == default(System.DateTime))
                                                                                      result = "Start date cannot be empty.";

                                                                                  return result;
                                                                              };
  }

    /// <summary>
    /// The rules are built here so that every constructor path, which all go through InitClassEmpty
    /// and then OnInitialized, gets them. The deserialization constructor does not call
    /// InitClassEmpty.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        CreateValidationRules();
    }

    public event EventHandler ValidationChanged;
    /// <summary>
    /// Setting the same value again raises no event. The event is only null-checked, so a handler
    /// removed on another thread between the check and the call could race.
    /// </summary>
    public bool IsValidEntity 
    { 
        get
        {
            return _isValid;
        }
        set
        {
            if (_isValid != value)
            {
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, System.EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Every rule is run on each call, and each failing rule records its message under its field
    /// name and raises PropertyChanged for that field so bound views refresh. The result reflects
    /// the whole error store, so errors set elsewhere also make this return false.
    /// </summary>
    public bool ValidateThis()
    {
        foreach (var rule in _validationRules)
        {
            var errMsg = rule.Value();
            if (!string.IsNullOrEmpty(errMsg))
            {
                this.SetEntityFieldError(rule.Key, errMsg, false);
                this.OnPropertyChanged(rule.Key);
            }
            else
            {
                this.SetEntityFieldError(rule.Key, string.Empty, false);
                this.OnPropertyChanged(rule.Key);
            }
        }

        // An empty or absent error store means the entity is valid. Assigning through
        // IsValidEntity raises ValidationChanged only when the value actually flips.
        this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

        return this.IsValidEntity;
    }
    /// <summary>
    /// The audit fields are found by name suffix over every field of this entity, not by fixed
    /// index. Any field ending in UpdatedBy or UpdatedOn is stamped, which here means PcmUpdatedBy
    /// and PcmUpdatedOn. Created fields are stamped only while IsNew is true, and only if such
    /// fields exist.
    /// </summary>
    private void SetAuditFields()
    {
        // The user service is resolved through the service locator on every save. A container must
        // therefore be configured before any save, or this call fails before anything is written.
        var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

        foreach (var fldName in Fields.GetFieldNames())
        {
            if (this.IsNew)
            {
                if (fldName.EndsWith("CreatedBy"))
                {
                    // A null UserId leaves the existing value in place rather than clearing it.
                    // GetCurrentUser is called twice, once to test and once to assign.
                    if (contextUser.GetCurrentUser().UserId != null)
                        Fields[fldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                }

                // Local time from DateTime.Now is used, not UTC, so stored stamps follow the
                // server's time zone.
                if (fldName.EndsWith("CreatedOn"))
                    Fields[fldName].CurrentValue = System.DateTime.Now;
            }

            if (fldName.EndsWith("UpdatedBy"))
            {
                if (contextUser.GetCurrentUser().UserId != null)
                    Fields[fldName].CurrentValue = contextUser.GetCurrentUser().UserId;
            }

            if (fldName.EndsWith("UpdatedOn"))
                Fields[fldName].CurrentValue = System.DateTime.Now;
        }

        
    }

    public bool ByPassAutoAuditing { get; set; }
    /// <summary>
    /// Order matters here. The base hook runs first, then audit stamping, then validation, then key
    /// generation. Audit values are therefore written even when validation then throws, because the
    /// exception leaves the changed field values on the entity.
    /// </summary>
    protected override void OnBeforeEntitySave()
    {
        base.OnBeforeEntitySave();

        // Setting ByPassAutoAuditing to true skips every CreatedBy, CreatedOn, UpdatedBy and
        // UpdatedOn stamp for this save. The caller then owns those values, so PcmUpdatedBy and
        // PcmUpdatedOn keep whatever was last set.
        if (!ByPassAutoAuditing)
            SetAuditFields();

        // Any recorded field error blocks the save. This includes errors set by
        // SetRelatedEntityFieldError, not just the rules in CreateValidationRules, because the
        // check reads the whole per-field error store.
        if (!this.ValidateThis())
        {
            var msg = new System.Text.StringBuilder();
            if (this.DataErrorInfoErrorsPerField != null)
            {
                foreach (var errors in this.DataErrorInfoErrorsPerField)
                {
                    msg.Append(System.Environment.NewLine);
                    msg.Append(errors.Value);
                }
            }

            // The message starts with a newline, then lists one error per line in the order the
            // error store enumerates them. The entity is passed along so handlers can read its
            // field errors.
            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + msg.ToString(), this);
        }

         // Key generation runs only after validation and auditing have passed, so a record that
         // fails validation is rejected before any key is requested. It applies only to a new
         // entity with exactly one primary key field, of type string, whose current value is still
         // null. A caller that has already set PcmId keeps that value, and composite or non-string
         // keys are left to the caller or the database.
         if (this.IsNew)
         {
           if (this.PrimaryKeyFields.Count == 1)
           {
             if (this.PrimaryKeyFields[0].DataType == typeof(string))
             {
               if (this.PrimaryKeyFields[0].CurrentValue == null)
               {
                 var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                 // The generator decides whether this entity follows the standard identifier
                 // scheme. If it says no, the key stays null and the save goes ahead with whatever
                 // the database or caller supplies.
                 if (gen.IsEvraToStandardIdentifier(this))
                 {
                   var genNew = gen.GeneratePrimaryKey(this);
                   this.PrimaryKeyFields[0].CurrentValue = genNew;
                 }
               }
             }
           }
         }

    }

    /// <summary>
    /// This lets related entities or callers record an error against a field of this entity.
    /// Because the save check reads the same error store, such an error also blocks
    /// OnBeforeEntitySave.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        this.SetEntityFieldError(fieldname, result, false);
        this.OnPropertyChanged(fieldname);
    }

        private void InitClassMembers()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
            // __LLBLGENPRO_USER_CODE_REGION_END	
        }

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table. A field name must be added only once, since
            // Dictionary.Add throws on duplicates.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CsyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CwgId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PbsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmClient", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmEndDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmStartDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmTypeCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcmValidForAtt", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PhaId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VwgId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("WatId", fieldHashtable);
        }
  }
}
