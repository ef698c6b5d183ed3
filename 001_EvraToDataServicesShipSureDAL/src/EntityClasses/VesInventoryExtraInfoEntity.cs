using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

/// <summary>
/// Entity VesInventoryExtraInfoEntity which represents the entity object 'VesInventoryExtraInfo'.
/// </summary>
[Serializable]
public class VesInventoryExtraInfoEntity : CommonEntityBase
{
    private CompanyEntity _company;
    private EnvironmentCategoryEntity _environmentCategory;
    private PpmAttributeLookupEntity _ppmAttributeLookupType;
    private VesselEntity _vessel;
    private VesselAttributeLookupEntity _vesselAttributeLookup;
    private VesInventoryEntity _vesInventory;
    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary< string, string>> _fieldsCustomProperties;
    private bool _isValid;
    /// <summary>
    /// This only ever sets the flag to true. Nothing here resets it to false.
    /// </summary>
    public void UpdateSerialNumberApplicableFlag()
    {
        VivApplicableForSerialNo = true;
    }

    #region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.

    /// <summary> Static CTor for setting up custom property hashtables.</summary>
    static VesInventoryExtraInfoEntity()
    {
        // This runs once per AppDomain, before the first instance is built, so the static
        // dictionaries are never null when read.
        SetupCustomPropertyHashtables();
    }
    
    #endregion
    
    /// <summary>Validation rules for the fields</summary>
    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
    
    /// <summary> CTor</summary>
    public VesInventoryExtraInfoEntity() : base("VesInventoryExtraInfoEntity")
    {
        InitClassEmpty(null, null);
    }
    

    /// <summary> CTor</summary>
    /// <param name="fields">Fields object to set as the fields for this entity.</param>
    public VesInventoryExtraInfoEntity(IEntityFields2 fields): base("VesInventoryExtraInfoEntity")
    {
        InitClassEmpty(null, fields);
    }
    
    /// <summary>CTor</summary>
    /// <param name="validator">The validator object for this VesInventoryExtraInfoEntity</param>
    public VesInventoryExtraInfoEntity(IValidator validator) : base("VesInventoryExtraInfoEntity")
    {
        InitClassEmpty(validator, null);
    }
    
    /// <summary> CTor</summary>
    /// <param name="vivId">PK value for VesInventoryExtraInfo which data should be fetched into this VesInventoryExtraInfo object</param>
    public VesInventoryExtraInfoEntity(System.String vivId):base("VesInventoryExtraInfoEntity")
    {
        // This only sets the key value. It does not load anything, so a fetch is still needed to
        // fill the other fields.
        InitClassEmpty(null, null);
        VivId = vivId;
    }

    /// <summary> CTor</summary>
    /// <param name="vivId">PK value for VesInventoryExtraInfo which data should be fetched into this VesInventoryExtraInfo object</param>
    /// <param name="validator">The custom validator object for this VesInventoryExtraInfoEntity</param>
    public VesInventoryExtraInfoEntity(System.String vivId, IValidator validator):base("VesInventoryExtraInfoEntity")
    {
        InitClassEmpty(validator, null);
        VivId = vivId;
    }

    /// <summary>Protected CTor for deserialization</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected VesInventoryExtraInfoEntity(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        // Field initializers do not run on this constructor path, so the rule dictionary is
        // created here explicitly.
        _validationRules = new Dictionary<string, Func<string>>();
        // With fast serialization the related entities were never written (see GetObjectData), so
        // there is nothing to restore here.
        if(SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
            _company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
            if(_company!=null)
            {
                // The AfterSave handler is re-attached to each restored related entity, because
                // event subscriptions do not survive serialization.
                _company.AfterSave+=new EventHandler(OnEntityAfterSave);
            }
            _environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
            if(_environmentCategory!=null)
            {
                _environmentCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
            }
            _ppmAttributeLookupType = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupType", typeof(PpmAttributeLookupEntity));
            if(_ppmAttributeLookupType!=null)
            {
                _ppmAttributeLookupType.AfterSave+=new EventHandler(OnEntityAfterSave);
            }
            _vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
            if(_vessel!=null)
            {
                _vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
            }
            _vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
            if(_vesselAttributeLookup!=null)
            {
                _vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
            }
            _vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
            if(_vesInventory!=null)
            {
                _vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
            }

            // This runs only after every related entity has been restored, so the fixup sees the
            // full graph.
            base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
        }
    }

    /// <summary>Performs the desync setup when a FK field changed value due to a change in a related entity.</summary>
    /// <param name="fieldIndex">Index of the field which value changed.</param>
    protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
    { 
        // When an FK field changes, the now-stale related entity is dropped. It is signalled but
        // its FK fields are not reset, because the new value has just been written. Fields without
        // a relation go to the base handler.
        switch((VesInventoryExtraInfoFieldIndex)fieldIndex)
        {
            case VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom:
                DesetupSyncCompany(true, false);
                break;
            case VesInventoryExtraInfoFieldIndex.EncIdGasType:
                DesetupSyncEnvironmentCategory(true, false);
                break;
            case VesInventoryExtraInfoFieldIndex.MlaIdType:
                DesetupSyncPpmAttributeLookupType(true, false);
                break;
            case VesInventoryExtraInfoFieldIndex.VesId:
                DesetupSyncVessel(true, false);
                break;
            // VivId is both the key and the FK to VesInventory. Changing it detaches the current
            // VesInventory reference.
            case VesInventoryExtraInfoFieldIndex.VivId:
                DesetupSyncVesInventory(true, false);
                break;
            case VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource:
                DesetupSyncVesselAttributeLookup(true, false);
                break;
            default:
                base.PerformDesyncSetupFKFieldChange(fieldIndex);
                break;
        }
    }

/// <summary>
/// Depending on the propertyName passed in, set the specified related entity to this entity.
/// </summary>
/// <param name="propertyName">Name of property containing entity related to this entity.</param>
/// <param name="entity">Entity which is to be assigned to the property.</param>
protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
{
    switch (propertyName)
    {
        case "Company":
            // The cast throws if the entity passed in does not match the property's type. Unknown
            // names go to OnSetRelatedEntityProperty.
            this.Company = (CompanyEntity) entity;
            break;
        case "EnvironmentCategory":
            this.EnvironmentCategory = (EnvironmentCategoryEntity) entity;
            break;
        case "PpmAttributeLookupType":
            this.PpmAttributeLookupType = (PpmAttributeLookupEntity) entity;
            break;
        case "Vessel":
            this.Vessel = (VesselEntity) entity;
            break;
        case "VesselAttributeLookup":
            this.VesselAttributeLookup = (VesselAttributeLookupEntity) entity;
            break;
        case "VesInventory":
            this.VesInventory = (VesInventoryEntity) entity;
            break;
        default:
            OnSetRelatedEntityProperty(propertyName, entity);
            break;
    }
}

protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
{
    return GetRelationsForField(fieldName);
}

/// <summary>
/// Each name maps to exactly one relation. An unknown name returns an empty collection, so the
/// prefetch properties below, which take element [0], need names that appear in this switch.
/// </summary>
internal static RelationCollection GetRelationsForField(string fieldName)
{
    var toReturn=new RelationCollection();
    switch(fieldName)
    {
        case "Company":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.CompanyEntityUsingCmpIdRentedFrom);
            break;
        case "EnvironmentCategory":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.EnvironmentCategoryEntityUsingEncIdGasType);
            break;
        case "PpmAttributeLookupType":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.PpmAttributeLookupEntityUsingMlaIdType);
            break;
        case "Vessel":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.VesselEntityUsingVesId);
            break;
        case "VesselAttributeLookup":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.VesselAttributeLookupEntityUsingVlkIdCatalogSource);
            break;
        case "VesInventory":
            toReturn.Add(VesInventoryExtraInfoEntity.Relations.VesInventoryEntityUsingVivId);
            break;
        default:
            break;
    }
    return toReturn;
}
 
    /// <summary>
    /// Verifies if for the property name passed in a one-way set is defined to a related entity. This is a template method
    /// which is overridable by specific entities.
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    protected override bool CheckOneWayRelations(string propertyName)
    {
        // This entity has no one-way relations, so the count stays at zero and the answer comes
        // from the base class.
        int numberOfOneWayRelations = 0;
        switch(propertyName)
        {
            case null:
                return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
            default:
                return base.CheckOneWayRelations(propertyName);
        }
    }

    /// <summary>
    /// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. Used by prefetch path logic.
    /// </summary>
    /// <param name="relatedEntity">Entity to set as a related entity</param>
    /// <param name="fieldName">Property to set</param>
    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
    {
        switch(fieldName)
        {
            case "Company":
                SetupSyncCompany(relatedEntity);
                break;
            case "EnvironmentCategory":
                SetupSyncEnvironmentCategory(relatedEntity);
                break;
            case "PpmAttributeLookupType":
                SetupSyncPpmAttributeLookupType(relatedEntity);
                break;
            case "Vessel":
                SetupSyncVessel(relatedEntity);
                break;
            case "VesselAttributeLookup":
                SetupSyncVesselAttributeLookup(relatedEntity);
                break;
            case "VesInventory":
                SetupSyncVesInventory(relatedEntity);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Unsets the related entity property in the entity specified. W/o setting inverse relations. If the property is a collection it will remove the entity specified. Used by persist logic.
    /// </summary>
    /// <param name="relatedEntity">Entity to unset</param>
    /// <param name="fieldName">Property to unset</param>
    /// <param name="signalRelatedEntityManyToOne">Signals if the call to UnsetRelatedEntity has to desync FK fields in the relatedEntity or parameter entity when changing the relation (when entities are saved).</param>
    protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
    {
        // Persist logic unlinks without signalling the related side, but it does reset the FK
        // fields, except for VesInventory, as noted at its desync method.
        switch(fieldName)
        {
            case "Company":
                DesetupSyncCompany(false, true);
                break;
            case "EnvironmentCategory":
                DesetupSyncEnvironmentCategory(false, true);
                break;
            case "PpmAttributeLookupType":
                DesetupSyncPpmAttributeLookupType(false, true);
                break;
            case "Vessel":
                DesetupSyncVessel(false, true);
                break;
            case "VesselAttributeLookup":
                DesetupSyncVesselAttributeLookup(false, true);
                break;
            case "VesInventory":
                DesetupSyncVesInventory(false, true);
                break;
            default:
                break;
        }
    }
	
	    /// <summary>
    /// Gets a list of all entities to update after a save, based on the update rules of the relations this entity object has with other entity objects, and fills the
    /// dependingRelatedEntities list with IEntity2 instances. The entities can't use their delete dependency by themselves as they're already deleted.
    /// Only to be used when recursively handling deletes in an hierarchy using delete dependency to update other entities in the hierarchy after a delete.
    /// </summary>
    /// <returns>A list of entities to update after a save, based on the update rules of the relations this entity object has with other entity objects. Will not return
    /// null but an empty list if there are no such entities.</returns>
    protected override List<IEntity2> GetDependingRelatedEntities()
    {
        // Nothing depends on this entity, so the list is always empty.
        List<IEntity2> toReturn = new List<IEntity2>();
        return toReturn;
    }

    /// <summary>
    /// Gets a list of all entities to update after a save, based on the update rules of the relations this entity object has with other entity objects. All entities which are in this list
    /// are entities which are depending on this instance and whose delete action could cause a cascade which could lead to deleting of this instance. Only to be used when recursively
    /// handling deletes in an hierarchy using delete dependency to update other entities in the hierarchy before a delete.
    /// </summary>
    /// <returns>A list of entities to update after a save, based on the update rules of the relations this entity object has with other entity objects. Will not return
    /// null but an empty list if there are no such entities.</returns>
    protected override List<IEntity2> GetDependentRelatedEntities()
    {
        // These are all the parents this entity points to, whether through an FK or the shared
        // VivId key. They are listed so they are saved before this row. Any that are null are left
        // out.
        List<IEntity2> toReturn = new List<IEntity2>();
        if (_company != null)
        {
            toReturn.Add(_company);
        }
        if (_environmentCategory != null)
        {
            toReturn.Add(_environmentCategory);
        }
        if (_ppmAttributeLookupType != null)
        {
            toReturn.Add(_ppmAttributeLookupType);
        }
        if (_vessel != null)
        {
            toReturn.Add(_vessel);
        }
        if (_vesselAttributeLookup != null)
        {
            toReturn.Add(_vesselAttributeLookup);
        }
        if (_vesInventory != null)
        {
            toReturn.Add(_vesInventory);
        }
        return toReturn;
    }

	/// <summary>
	/// Gets a list of all member entity collections which have to be updated after a save, based on the update rules of the relations this entity object has with
	/// other entity objects. 
	/// </summary>
	/// <returns>A list of all member entity collections which have to be updated after a save, based on the update rules of the relations this entity object has
	/// with other entity objects.</returns>
    protected override List<IEntityCollection2> GetMemberEntityCollections()
    {
        // This entity holds no collections, only single references.
        List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
        return toReturn;
    }
	
    /// <summary>
    /// ISerializable member. Serializes the related entities unless this entity is marked for deletion.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // An entity marked for deletion is serialized without its related entities. After the
        // round trip those references come back as null.
        if(SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
            info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
            info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
            info.AddValue("_ppmAttributeLookupType", (!this.MarkedForDeletion?_ppmAttributeLookupType:null));
            info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
            info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
            info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));

        }
        base.GetObjectData(info, context);
    }
		
	/// <summary>
	/// Returns all relations of this entity type.
	/// </summary>
	/// <returns>List of all relations of this entity type.</returns>
    protected override List<IEntityRelation> GetAllRelations()
    {
        return new VesInventoryExtraInfoRelations().GetAllRelations();
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the Company relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoCompany()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdRentedFrom));
        return toReturn;
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the EnvironmentCategory relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EncIdGasType));
        return toReturn;
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the PpmAttributeLookupType relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupType()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdType));
        return toReturn;
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the Vessel relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoVessel()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
        return toReturn;
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the VesselAttributeLookup relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdCatalogSource));
        return toReturn;
    }

    /// <summary> Gets/Sets the IRelationPredicateBucket object for the VesInventory relation</summary>
    public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
    {
        IRelationPredicateBucket toReturn = new RelationPredicateBucket();
        toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
        return toReturn;
    }

    /// <summary>
    /// Creates a new IEntityFactory2 object which is capable of producing new entity objects of the type of this object.
    /// </summary>
    /// <returns>A ready to use entity factory for this object instance</returns>
    protected override IEntityFactory2 CreateEntityFactory()
    {
        return EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryExtraInfoEntityFactory));
    }

    /// <summary>
    /// Adds to the queue the entity collections which are available as member variables. This method can be used in code which is calling member methods
    /// a lot, like Validate(), GetDependingRelatedEntities() etc.
    /// </summary>
    /// <param name="collectionsQueue">The queue to add the collections to.</param>
    protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
        base.AddToMemberEntityCollectionsQueue(collectionsQueue);
    }
    
    /// <summary>
    /// Gets from the queue the entity collections which are available as member variables. This method can be used in code which is calling member methods
    /// a lot, like Validate(), GetDependingRelatedEntities() etc.
    /// </summary>
    /// <param name="collectionsQueue">The queue to add the collections to.</param>
    protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
        base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
    }
    
    /// <summary>
    /// Determines whether this entity has populated member entity collections
    /// </summary>
    protected override bool HasPopulatedMemberEntityCollections()
    {
        bool toReturn = false;
        toReturn |= base.HasPopulatedMemberEntityCollections();
        return toReturn;
    }

	/// <summary>
	/// Creates the member entity collections queue.
	/// </summary>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

    /// <summary>
    /// Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.
    /// </summary>
    /// <returns>Dictionary with per name the related referenced data element, which can be an entity or null</returns>
    protected override Dictionary<string, object> GetRelatedData()
    {
        Dictionary<string, object> toReturn = new Dictionary<string, object>();
        toReturn.Add("Company", _company);
        toReturn.Add("EnvironmentCategory", _environmentCategory);
        toReturn.Add("PpmAttributeLookupType", _ppmAttributeLookupType);
        toReturn.Add("Vessel", _vessel);
        toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
        toReturn.Add("VesInventory", _vesInventory);
        return toReturn;
    }
	
	/// <summary> Initializes the class members</summary>
	private void InitClassMembers()
	{
        PerformDependencyInjection();
        OnInitClassMembersComplete();
	}

    
    /// <summary> Sets up the custom property hashtables.</summary>
    private static void SetupCustomPropertyHashtables()
    {
        _customProperties = new Dictionary<string, string>();
        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
        // There is one empty entry per mapped field, including Rowguid and the audit fields. A
        // field missing from this list has no entry when its custom properties are looked up.
        _fieldsCustomProperties.Add("CatalogItemSourceId", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("CmpIdRentedFrom", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("EncIdGasType", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("GrdId", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("MlaIdOperationtype", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("MlaIdType", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VesId", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivApplicableForSerialNo", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivCreatedBy", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivCreatedOn", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivId", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivMaxReorderLevel", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivRented", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivRentedFrom", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivSubstance", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivUpdatedBy", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VivUpdatedOn", new Dictionary<string, string>());
        _fieldsCustomProperties.Add("VlkIdCatalogSource", new Dictionary<string, string>());

    }

    /// <summary>Removes the sync logic for member _company</summary>
    private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
    {
        base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, signalRelatedEntity, "VesInventoryExtraInfos", resetFKFields, new int[] { (int)VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom } );
        _company = null;
    }
    
    /// <summary> setups the sync logic for member _company</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncCompany(IEntityCore relatedEntity)
    {
        // Reference comparison. Re-assigning the same instance keeps the existing handlers instead
        // of detaching and re-attaching them.
        if(_company!=relatedEntity)
        {		
            // The old entity is detached, and its FK fields reset, before the field is replaced.
            // Otherwise the handlers subscribed on the old entity would stay attached to it.
            DesetupSyncCompany(true, true);
            _company = (CompanyEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.CompanyEntityUsingCmpIdRentedFromStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related Company.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Removes the sync logic for member _environmentCategory</summary>
    private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
    {
        base.PerformDesetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.EnvironmentCategoryEntityUsingEncIdGasTypeStatic, true, signalRelatedEntity, "VesInventoryExtraInfos", resetFKFields, new int[] { (int)VesInventoryExtraInfoFieldIndex.EncIdGasType } );
        _environmentCategory = null;
    }
    
    /// <summary> setups the sync logic for member _environmentCategory</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
    {
        if(_environmentCategory!=relatedEntity)
        {		
            DesetupSyncEnvironmentCategory(true, true);
            _environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.EnvironmentCategoryEntityUsingEncIdGasTypeStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related EnvironmentCategory.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnEnvironmentCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Removes the sync logic for member _ppmAttributeLookupType</summary>
    private void DesetupSyncPpmAttributeLookupType(bool signalRelatedEntity, bool resetFKFields)
    {
        base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupType, new PropertyChangedEventHandler( OnPpmAttributeLookupTypePropertyChanged ), "PpmAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, signalRelatedEntity, "VesInventoryExtraInfosType", resetFKFields, new int[] { (int)VesInventoryExtraInfoFieldIndex.MlaIdType } );
        _ppmAttributeLookupType = null;
    }
    
    /// <summary> setups the sync logic for member _ppmAttributeLookupType</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncPpmAttributeLookupType(IEntityCore relatedEntity)
    {
        if(_ppmAttributeLookupType!=relatedEntity)
        {		
            DesetupSyncPpmAttributeLookupType(true, true);
            _ppmAttributeLookupType = (PpmAttributeLookupEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupType, new PropertyChangedEventHandler( OnPpmAttributeLookupTypePropertyChanged ), "PpmAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related PpmAttributeLookupType.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnPpmAttributeLookupTypePropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Removes the sync logic for member _vessel</summary>
    private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
    {
        base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesInventoryExtraInfos", resetFKFields, new int[] { (int)VesInventoryExtraInfoFieldIndex.VesId } );
        _vessel = null;
    }
    
    /// <summary> setups the sync logic for member _vessel</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncVessel(IEntityCore relatedEntity)
    {
        if(_vessel!=relatedEntity)
        {		
            DesetupSyncVessel(true, true);
            _vessel = (VesselEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related Vessel.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
    private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
    {
        base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic, true, signalRelatedEntity, "VesInventoryExtraInfos", resetFKFields, new int[] { (int)VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource } );
        _vesselAttributeLookup = null;
    }
    
    /// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
    {
        if(_vesselAttributeLookup!=relatedEntity)
        {		
            DesetupSyncVesselAttributeLookup(true, true);
            _vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related VesselAttributeLookup.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }

    /// <summary>Removes the sync logic for member _vesInventory</summary>
    private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
    {
        // Unlike the other relations, the FK reset is forced to false here. VivId is also this
        // entity's own primary key, so unlinking the inventory must not clear it.
        base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "VesInventoryExtraInfo", false, new int[] { (int)VesInventoryExtraInfoFieldIndex.VivId } );
        _vesInventory = null;
    }
    
    /// <summary> setups the sync logic for member _vesInventory</summary>
    /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
    private void SetupSyncVesInventory(IEntityCore relatedEntity)
    {
        if(_vesInventory!=relatedEntity)
        {		
            DesetupSyncVesInventory(true, true);
            _vesInventory = (VesInventoryEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryExtraInfoRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
        }
    }


    /// <summary>Handles property change notifications which are coming in from the related VesInventory.</summary>
    /// <param name="sender">Sender of the event, the related entity.</param>
    /// <param name="e">Change event args instance containing data related to the event.</param>
    private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
    {
        switch(e.PropertyName)
        {
            default:
                break;
        }
    }


	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this VesInventoryExtraInfoEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Passed-in fields are used as they are. Otherwise a new set is created. The fields must
		// be in place before InitClassMembers and OnInitialized run.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		InitClassMembers();

        OnInitialized();
	}


	/// <summary> Gets the relations of the VesInventoryExtraInfoEntity as a IEntityRelation implementation.</summary>
    /// <remarks>Used by prefetch path logic.</remarks>
	public static VesInventoryExtraInfoRelations Relations
	{
		// A new relations object is built on every access, so cache the result in loops.
		get{ return new VesInventoryExtraInfoRelations(); }
	}



	/// <summary> Gets the custom properties hashtable for this entity type.</summary>
	/// <returns>Hashtable with custom properties for this entity type.</returns>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties;}
	}


	/// <summary> Gets the custom properties hashtables for the fields of this entity type.</summary>
	/// <returns>Hashtable with the custom properties per field name for this entity type.</returns>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties;}
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathCompany
	{
		// 1325 is this entity's type value (see LLBLGenProEntityTypeValue). The relation used is
		// many-to-one.
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory
	{
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupType
	{
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathVessel
	{
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
	{
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}


	/// <summary> Gets the PrefetchPathElement2 object which contains all elements required to fetch the related entities of the relations defined for this entity type.</summary>
	public static IPrefetchPathElement2 PrefetchPathVesInventory
	{
		// This is the only one-to-one prefetch, and it matches the shared VivId key.
		get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
	}

    [System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
    protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
    {
		get { return VesInventoryExtraInfoEntity.CustomProperties; }
    }


    [System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.Browsable(false)]
    protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
    {
		get { return VesInventoryExtraInfoEntity.FieldsCustomProperties; }
    }


	/// <summary> The CatalogItemSourceId property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String CatalogItemSourceId
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.CatalogItemSourceId, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.CatalogItemSourceId, value); }
	}


	/// <summary> The CmpIdRentedFrom property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String CmpIdRentedFrom
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom, value); }
	}


	/// <summary> The EncIdGasType property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String EncIdGasType
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.EncIdGasType, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.EncIdGasType, value); }
	}


	/// <summary> The GrdId property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String GrdId
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.GrdId, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.GrdId, value); }
	}


	/// <summary> The MlaIdOperationtype property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String MlaIdOperationtype
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.MlaIdOperationtype, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.MlaIdOperationtype, value); }
	}


	/// <summary> The MlaIdType property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String MlaIdType
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.MlaIdType, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.MlaIdType, value); }
	}


	/// <summary> The Rowguid property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)VesInventoryExtraInfoFieldIndex.Rowguid, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.Rowguid, value); }
	}


	/// <summary> The VesId property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VesId
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VesId, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VesId, value); }
	}


	/// <summary> The VivApplicableForSerialNo property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.Boolean VivApplicableForSerialNo
	{
		get { return (System.Boolean)GetValue((int)VesInventoryExtraInfoFieldIndex.VivApplicableForSerialNo, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivApplicableForSerialNo, value); }
	}


	/// <summary> The VivCreatedBy property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VivCreatedBy
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VivCreatedBy, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivCreatedBy, value); }
	}


	/// <summary> The VivCreatedOn property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.DateTime VivCreatedOn
	{
		get { return (System.DateTime)GetValue((int)VesInventoryExtraInfoFieldIndex.VivCreatedOn, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivCreatedOn, value); }
	}


	/// <summary> The VivId property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VivId
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VivId, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivId, value); }
	}


	/// <summary> The VivMaxReorderLevel property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual Nullable<System.Int32> VivMaxReorderLevel
	{
		// This is the only nullable field. A missing reorder level reads as null rather than a
		// default number.
		get { return (Nullable<System.Int32>)GetValue((int)VesInventoryExtraInfoFieldIndex.VivMaxReorderLevel, false); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivMaxReorderLevel, value); }
	}


	/// <summary> The VivRented property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.Boolean VivRented
	{
		get { return (System.Boolean)GetValue((int)VesInventoryExtraInfoFieldIndex.VivRented, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivRented, value); }
	}


	/// <summary> The VivRentedFrom property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VivRentedFrom
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VivRentedFrom, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivRentedFrom, value); }
	}


	/// <summary> The VivSubstance property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VivSubstance
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VivSubstance, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivSubstance, value); }
	}


	/// <summary> The VivUpdatedBy property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VivUpdatedBy
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VivUpdatedBy, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivUpdatedBy, value); }
	}


	/// <summary> The VivUpdatedOn property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.DateTime VivUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)VesInventoryExtraInfoFieldIndex.VivUpdatedOn, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VivUpdatedOn, value); }
	}


	/// <summary> The VlkIdCatalogSource property of the Entity VesInventoryExtraInfo<br/><br/></summary>
	public virtual System.String VlkIdCatalogSource
	{
		get { return (System.String)GetValue((int)VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource, true); }
		set	{ SetValue((int)VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource, value); }
	}

	/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
	{
		get
		{
			return _company;
		}
		set
		{
			// While deserializing, only the local sync is rebuilt. Outside deserialization, the
			// base navigator also updates the "VesInventoryExtraInfos" collection on the company.
			if(base.IsDeserializing)
			{
				SetupSyncCompany(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "VesInventoryExtraInfos", "Company", _company, true);
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'EnvironmentCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvironmentCategoryEntity EnvironmentCategory
	{
		get
		{
			return _environmentCategory;
		}
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncEnvironmentCategory(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "VesInventoryExtraInfos", "EnvironmentCategory", _environmentCategory, true);
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupType
	{
		get
		{
			return _ppmAttributeLookupType;
		}
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncPpmAttributeLookupType(value);
			}
			else
			{
				// The reverse member on the lookup is "VesInventoryExtraInfosType", not
				// "VesInventoryExtraInfos". Both names must match the member on the related
				// entity.
				SetSingleRelatedEntityNavigator(value, "VesInventoryExtraInfosType", "PpmAttributeLookupType", _ppmAttributeLookupType, true);
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
	{
		get
		{
			return _vessel;
		}
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncVessel(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "VesInventoryExtraInfos", "Vessel", _vessel, true);
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity VesselAttributeLookup
	{
		get
		{
			return _vesselAttributeLookup;
		}
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncVesselAttributeLookup(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "VesInventoryExtraInfos", "VesselAttributeLookup", _vesselAttributeLookup, true);
			}
		}
	}

	/// <summary> Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[System.ComponentModel.Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity VesInventory
	{
		get
		{
			return _vesInventory;
		}
		// VesInventory is one-to-one and shares VivId as both primary key and foreign key. Unlike
		// the other navigators, it is wired by hand instead of through
		// SetSingleRelatedEntityNavigator.
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncVesInventory(value);
				// During deserialization the reverse side is set explicitly, so the inventory's
				// VesInventoryExtraInfo points back at this instance.
				base.CallSetRelatedEntityDuringDeserialization(value, "VesInventoryExtraInfo");
			}
			else
			{
				if(value==null)
				{
					// A change is raised only when a related inventory was actually removed.
					// Setting null when it is already null stays silent.
					bool raisePropertyChanged = (_vesInventory != null);
					DesetupSyncVesInventory(true, true);
					if(raisePropertyChanged)
					{
						OnPropertyChanged("VesInventory");
					}
				}
				else
				{
					// The inventory side is linked first, then this side is synced. Assigning the
					// same instance again does nothing, which avoids re-subscribing handlers.
					if(_vesInventory!=value)
					{
						((IEntityCore)value).SetRelatedEntity(this, "VesInventoryExtraInfo");
						SetupSyncVesInventory(value);
					}
				}
			}
		}
	}




	/// <summary> Gets the inheritance hierarchy this entity is in</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	{
		get { return InheritanceHierarchyType.None;}
	}


	/// <summary> Gets if this Entity is a subType of another Entity</summary>
	protected override System.Boolean LLBLGenProIsSubType
	{
		get { return false;}
	}


	/// <summary>Gets the type of the hierarchy this entity is in.</summary>
    [System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity; }
	}

	/// <summary>Event which is raised after this instance is initialized.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	public event System.EventHandler ValidationChanged;

	/// <summary>
	/// Indicates if the current state is valid. The valid state should not depend to a new or modified state.
	/// IsValidEntity should return if the current values are valid to be persisted
	/// </summary>
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// The event fires only when validity actually flips, so repeated validations with the
			// same outcome do not notify subscribers again.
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
	/// Runs all business rules for this entity and stores the results as field errors.
	/// </summary>
	/// <returns>
	/// Returns true when the business rules aren't broken.
	/// </returns>
	public bool ValidateThis()
	{
		// Run all business rules that applies to this entity
		foreach (var rule in _validationRules)
		{
			var result = rule.Value.Invoke();
			// A rule fails when it returns a non-empty string, and that text becomes the field
			// error. Null or empty means the rule passed.
			if (!string.IsNullOrEmpty(result))
			{
				// This rule is broken, store the result as a field error
				this.SetEntityFieldError(rule.Key, result, false);
				
				//Force the dataerroinfo update
				OnPropertyChanged(rule.Key);
			}
		}

		// Validity is based on every stored field error, not just the errors from the rules above.
		// A rule that passes does not clear an error stored earlier, including errors set through
		// SetRelatedEntityFieldError. With no rules registered, the result depends only on those
		// earlier errors.
		IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

        return IsValidEntity;
	}


	public static class MemberNames
	{
	/// <summary>Member name Company</summary>
		public static readonly string Company = "Company";		
	/// <summary>Member name EnvironmentCategory</summary>
		public static readonly string EnvironmentCategory = "EnvironmentCategory";		
	/// <summary>Member name PpmAttributeLookupType</summary>
		public static readonly string PpmAttributeLookupType = "PpmAttributeLookupType";		
	/// <summary>Member name Vessel</summary>
		public static readonly string Vessel = "Vessel";		
	/// <summary>Member name VesselAttributeLookup</summary>
		public static readonly string VesselAttributeLookup = "VesselAttributeLookup";		
	/// <summary>Member name VesInventory</summary>
		public static readonly string VesInventory = "VesInventory";		
	}
	#region Custom Entity code

	/// <summary>
	/// Fields are matched by name suffix, so this covers VivCreatedBy, VivCreatedOn, VivUpdatedBy
	/// and VivUpdatedOn, plus any later field whose name ends the same way. The Created fields are
	/// set only while the entity is new. The Updated fields are set on every save that is not
	/// bypassed.
	/// </summary>
	private void SetAuditFields()
	{
		// The user service is resolved through the service locator at save time, so a locator must
		// be configured before any save that is not bypassed.
		var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		foreach (var fieldname in this.Fields.GetFieldNames())
		{
			if (this.IsNew && fieldname.EndsWith("CreatedBy"))
			{
				// When the current user has no UserId, the field keeps whatever value it already
				// had. The user is looked up again for the assignment, so both lookups must return
				// the same user.
				if (userService.GetCurrentUser().UserId != null)
					this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;				
			}

			if (this.IsNew && fieldname.EndsWith("CreatedOn"))
			{
				// DateTime.Now is local server time, not UTC. Created and Updated values are read
				// separately, so on a new entity they can differ by a few ticks.
				this.Fields[fieldname].CurrentValue = DateTime.Now;
			}

			if (fieldname.EndsWith("UpdatedBy"))
			{
				if (userService.GetCurrentUser().UserId != null)
					this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;				
			}

			if (fieldname.EndsWith("UpdatedOn"))
			{
				this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
	}

    public bool ByPassAutoAuditing { get; set; }


	/// <summary>
	/// The base handler runs first. After it comes audit stamping, then validation, which throws on
	/// failure, then key generation for new entities.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

	// Auditing comes before validation, so any rule can check the stamped audit values. When
	// ByPassAutoAuditing is true, the caller must fill the audit fields, but validation still
	// runs.
	if (!this.ByPassAutoAuditing)
	{
		SetAuditFields();
	}

		// A failed validation throws before anything is written, and the key is not generated in
		// that case. The message joins every field error currently stored, not only the ones
		// raised by this save.
		if (!ValidateThis())
		{
			StringBuilder errors = new StringBuilder();
			if (this.DataErrorInfoErrorsPerField != null)
			{
			foreach (var item in this.DataErrorInfoErrorsPerField)
			{
				errors.Append(Environment.NewLine);
				errors.Append(item.Value);
			}
			}
		
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
		}

	// Key generation runs only after auditing and validation have passed, so validation rules
	// never see the generated key. A key is generated only when all of these hold: the entity is
	// new, it has exactly one primary key field, that field is a string, and its value is null. An
	// empty string is not null and is kept as it is.
	if (this.IsNew)
	{
		//Check if it is a string and it has not value
		if (this.PrimaryKeyFields.Count == 1)
		{
			if (this.PrimaryKeyFields[0].DataType == typeof(string))
			{
				if (this.PrimaryKeyFields[0].CurrentValue == null)
				{
                    // The key generator is resolved only when a key is actually needed, so saves
                    // that do not generate a key do not require this registration.
                    var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                            
                    // If the generator does not report this entity as using its standard
                    // identifier, no key is assigned. The save then goes ahead with a null key.
                    if (pkGenerator.IsEvraToStandardIdentifier(this))
                    {
                        string value = pkGenerator.GeneratePrimaryKey(this);
                        this.PrimaryKeyFields[0].CurrentValue = value;
                    }
				}
			}
		}
	}

	}

	/// <summary>
	/// This stores an error for a single field, the same way a failed rule does. It does not
	/// recompute IsValidEntity; that happens on the next ValidateThis, and a save fails while the
	/// error remains.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		this.SetEntityFieldError(fieldname, result, false);

		//Force the dataerroinfo update
		OnPropertyChanged(fieldname);
	}


		#endregion
	}
}
