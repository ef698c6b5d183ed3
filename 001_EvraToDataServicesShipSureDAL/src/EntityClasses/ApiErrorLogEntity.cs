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
///<summary>The .NET class representing the entity 'ApiErrorLog'.<br/><br/></summary>
[Serializable()]
public class ApiErrorLogEntity : CommonEntityBase
{
    #region Class Property Declarations
    /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
    static ApiErrorLogEntity()
    {
        // This runs once per type before any instance is built, so the shared dictionaries exist
        // before any constructor reads them.
        SetupCustomPropertyHashtables();
    }

    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
    /// <summary>All validation rules to execute.</summary>
    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

    #endregion


    /// <summary> CTor</summary>
    public ApiErrorLogEntity():
		base("ApiErrorLogEntity")
	{
		// Passing null fields makes InitClassEmpty create a new, empty field set.
		InitClassEmpty(null, null);
	}

	/// <summary> CTor</summary>
    /// <remarks>For framework usage.</remarks>
    /// <param name="fields">Fields object to be used for this entity. Used in entity sync framework.</param>
    public ApiErrorLogEntity(IEntityFields2 fields):
		base("ApiErrorLogEntity")
	{
		// Fields passed in are used as they are, without being copied.
		InitClassEmpty(null, fields);
	}

    /// <summary>CTor</summary>
    /// <param name="validator">The custom validator object for this ApiErrorLogEntity</param>
    public ApiErrorLogEntity(IValidator validator):
		base("ApiErrorLogEntity")
	{
		InitClassEmpty(validator, null);
	}

    /// <summary>CTor</summary>
    /// <param name="aesId">PK value for ApiErrorLog which data should be fetched into this ApiErrorLog object</param>
	public ApiErrorLogEntity(System.Int64 aesId):
		base("ApiErrorLogEntity")
	{
		InitClassEmpty(null, null);
        // The key is set after initialization, because SetValue needs the fields created above.
        this.AesId = aesId;
	}

    /// <summary>CTor</summary>
    /// <param name="aesId">PK value for ApiErrorLog which data should be fetched into this ApiErrorLog object</param>
    /// <param name="validator">The custom validator object for this ApiErrorLogEntity</param>
    public ApiErrorLogEntity(System.Int64 aesId, IValidator validator):
		base("ApiErrorLogEntity")
	{
		InitClassEmpty(validator, null);
        this.AesId = aesId;
	}
		
	/// <summary> Private CTor, for (UN)Serialization</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected ApiErrorLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
        // The fix-up is skipped under Fast serialization, because that mode restores the fields
        // itself.
        if(SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
            FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
        }

	}



	/// <summary>Sets the related entity property by Field Name onto the Relatedentity.</summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="entity">The related entity to set.</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			default:
            { 
				// No property maps to a related entity, so every name is passed on to the handler.
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
            }
		}
	}
		
	/// <summary>Gets the relations for the Relatedentity.</summary>
    /// <param name="fieldName">Name of the field to get the relations for.</param>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return ApiErrorLogEntity.GetRelationsForField(fieldName);
	}

	/// <summary>Gets the relations for the a related field.</summary>
    /// <param name="fieldName">Name of the field to get the relations for.</param>
    internal static RelationCollection GetRelationsForField(string fieldName)
	{
			// This entity has no relations, so every field name gets an empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
	}	
	
	/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it returns if the relation is a single sided relation</summary>
	/// <param name="propertyName">Name of the property mapped onto the relation which has to be examined, or null if the check has to be done for a single sided relation.</param>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		// The count stays zero, so the answer always comes from the base class.
		int numberOfOneWayRelations = 0;
		switch(propertyName)
		{
			default:
				break;
		}

		switch(propertyName)
		{
			default:
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
	}

	/// <summary>Sets the related entity property to the entity specified. If the property name is a member of a fieldname, the referenced entity will be assigned to the field. FieldName is the name of one of the field of this entity which represents a FK.</summary>
	/// <param name="relatedEntity">Entity to set as a related entity</param>
	/// <param name="fieldName">Name of the FieldName mapped onto the property which relatedEntity maps onto, which has to be set.</param>

	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			default:
				break;
		}
	}

	/// <summary>Unsets the related entity property referenced. If fieldName is specified and points to a FK field in this entity the FK field will be set to null. FieldName is ignored for PK / Unique constraint relations.</summary>
	/// <param name="relatedEntity">Entity to unset as a related entity</param>
	/// <param name="fieldName">Name of the FieldName mapped onto the property into which relatedEntity maps, which has to be unset.</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one-to-one or m:1 side of the relationship, otherwise this call will be a no-op.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			default:
				break;
		}
	}


	/// <summary >Returns a list with all related entities which either use a typed projection of the passed in related entity type, or have the related entity type as the source of the relation. This method only looks at directly related entities with this entity, not at entities further away.</summary>
	/// <returns>A list with all these related entities</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		
		// there are no depending entities
		
		return toReturn;
	}
		


		
	/// <summary>Returns a list with all directly related entities, which aren't already fetched with this entity, so the 'owner' of the FK fields.</summary>
	/// <returns>a list with all directly related entities which aren't already fetched, but should be fetched.</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		
		// there are no entities this entity depends on
		
		return toReturn;
	}


	/// <summary>Returns all related entities of this entity in a list.</summary>
	/// <returns>List with all the related entities which are fetched for this entity</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		return new List<IEntityCollection2>();
	}

    /// <summary>Serializes the data of this entity into the SerializationInfo object.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // This branch is empty, so both serialization modes hand straight to the base class.
        if (SerializationHelper.Optimization != SerializationOptimization.Fast)
        {
        }

        // Serialize entity
        base.GetObjectData(info, context);
    }
		
	/// <summary>Gets the relations of this entity with other entity types.</summary>
    /// <returns>A list with all relations this entity has with other member types.</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new ApiErrorLogRelations().GetAllRelations();
	}

	/// <summary>Creates the entity factory for this entity type.</summary>
    /// <returns>The IEntityFactory2 which is used to create the entity.</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		// The factory is taken from a shared cache rather than created for each call.
		return EntityFactoryCache2.GetEntityFactory(typeof(ApiErrorLogEntityFactory));
	}

	/// <summary>Adds fields to member collection queue if not null.</summary>
	/// <param name="collectionsQueue">Collection queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
	    base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}
	
	/// <summary>Gets fields from member collection queue if not null.</summary>
	/// <param name="collectionsQueue">Collection queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
	    base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}
	
	/// <summary>Returns true if entity has populated at least one member entity collection.</summary>
	/// <returns>True if any of member entity collections have elements, false otherwise.</returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
	    var isPopulated = false;
	
	    // With no member collections of its own, the result always comes from the base class.
	    return isPopulated ||
	           base.HasPopulatedMemberEntityCollections();;
	}
	
	/// <summary>Creates collections for member entities that are not null in specified parent collections.</summary>
	/// <param name="collectionsQueue">Collections queue to fill.</param>
	/// <param name="requiredQueue">required queue to fill.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
	    base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}
	
	/// <summary>Gets a list of values from database generated fields.</summary>
	/// <returns>Values used to update database generated values after insert and update queries.</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		var toReturn = new Dictionary<string, object>();
		return toReturn;
	}


#region Custom Property Hashtable Setup

	/// <summary> Initializes this entity class with custom empty collections, as well as the instance variables which will store the
    /// values for the entity's fields, and sets their default values, when applicable.</summary>
	private void InitClassMembers()
	{
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

         PerformDependencyInjection();

		// __LLBLGENPRO_USER_CODE_REGION_END
        OnInitClassMembersComplete();
	}
		
	private static void SetupCustomPropertyHashtables()
	{
		// These dictionaries are shared by all instances. Changes made through the public
		// properties affect every entity of this type.
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		
		
		// Each field gets its own empty dictionary. Add throws if a field name is listed twice.
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Action", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("AdditionalInfo", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("AesId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("ApiName", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Controller", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("DatabaseVersion", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("DateRecordedUtc", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("ExceptionCategory", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("ExceptionMessage", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("ExceptionType", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Host", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("InnerException", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Port", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SitId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SourceApplication", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("StackTrace", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("UllId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("UserId", fieldHashtable);
	}
    #endregion


	/// <summary> Initializes this Entity instance</summary>
    /// <param name="validator">The validator object for this ApiErrorLogEntity</param>
    /// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Fields must exist before InitClassMembers runs, because the dependency injection and the
		// initialized hooks may read them.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;

		// Dependency injection happens inside InitClassMembers, after the validator is set and
		// before OnInitialized.
		InitClassMembers();

		OnInitialized();
	}

	///<summary> The relations object holding all relations of this entity with other entity classes. </summary>
	public static ApiErrorLogRelations Relations
	{
		// Each call returns a new relations object, so callers should not rely on getting the same
		// instance back.
		get	{ return new ApiErrorLogRelations(); }
	}
		
	/// <summary>Returns all the custom properties on type level.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get	{ return _customProperties; }
	}

	/// <summary> All custom properties on type level.</summary>
    [Browsable(false), XmlIgnore()]
	protected override Dictionary<string, string> CustomPropertiesOfType
    {
        get { return ApiErrorLogEntity.CustomProperties; }
    }

    /// <summary>Returns all the fields custom properties on field level.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
        get { return _fieldsCustomProperties; }
	}

	/// <summary> All custom properties on fields level, for each field a dictionary of propertyname-value pairs.</summary>
    [Browsable(false), XmlIgnore()]
    protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
    {
		get	{ return ApiErrorLogEntity.FieldsCustomProperties;}
    }

	/// <summary> Represents the field 'Action'</summary>
	public virtual System.String Action 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.Action, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.Action, value); }
	}
	/// <summary> Represents the field 'AdditionalInfo'</summary>
	public virtual System.String AdditionalInfo 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.AdditionalInfo, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.AdditionalInfo, value); }
	}
	/// <summary> Represents the field 'AesId'</summary>
	public virtual System.Int64 AesId 
	{
		get { return (System.Int64)GetValue((int)ApiErrorLogFieldIndex.AesId, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.AesId, value); }
	}
	/// <summary> Represents the field 'ApiName'</summary>
	public virtual System.String ApiName 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.ApiName, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.ApiName, value); }
	}
	/// <summary> Represents the field 'Controller'</summary>
	public virtual System.String Controller 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.Controller, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.Controller, value); }
	}
	/// <summary> Represents the field 'DatabaseVersion'</summary>
	public virtual System.String DatabaseVersion 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.DatabaseVersion, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.DatabaseVersion, value); }
	}
	/// <summary> Represents the field 'DateRecordedUtc'</summary>
	public virtual System.DateTime DateRecordedUtc 
	{
		get { return (System.DateTime)GetValue((int)ApiErrorLogFieldIndex.DateRecordedUtc, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.DateRecordedUtc, value); }
	}
	/// <summary> Represents the field 'ExceptionCategory'</summary>
	public virtual System.String ExceptionCategory 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.ExceptionCategory, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.ExceptionCategory, value); }
	}
	/// <summary> Represents the field 'ExceptionMessage'</summary>
	public virtual System.String ExceptionMessage 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.ExceptionMessage, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.ExceptionMessage, value); }
	}
	/// <summary> Represents the field 'ExceptionType'</summary>
	public virtual System.String ExceptionType 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.ExceptionType, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.ExceptionType, value); }
	}
	/// <summary> Represents the field 'Host'</summary>
	public virtual System.String Host 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.Host, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.Host, value); }
	}
	/// <summary> Represents the field 'InnerException'</summary>
	public virtual System.String InnerException 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.InnerException, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.InnerException, value); }
	}
	/// <summary> Represents the field 'Port'</summary>
	public virtual System.String Port 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.Port, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.Port, value); }
	}
	/// <summary> Represents the field 'Rowguid'</summary>
	public virtual System.Guid Rowguid 
	{
		get { return (System.Guid)GetValue((int)ApiErrorLogFieldIndex.Rowguid, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.Rowguid, value); }
	}
	/// <summary> Represents the field 'SitId'</summary>
	public virtual System.String SitId 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.SitId, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.SitId, value); }
	}
	/// <summary> Represents the field 'SourceApplication'</summary>
	public virtual System.String SourceApplication 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.SourceApplication, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.SourceApplication, value); }
	}
	/// <summary> Represents the field 'StackTrace'</summary>
	public virtual System.String StackTrace 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.StackTrace, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.StackTrace, value); }
	}
	/// <summary> Represents the field 'UllId'</summary>
	public virtual System.String UllId 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.UllId, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.UllId, value); }
	}
	/// <summary> Represents the field 'UserId'</summary>
	public virtual System.String UserId 
	{
		get { return (System.String)GetValue((int)ApiErrorLogFieldIndex.UserId, true); }
        set { SetValue((int)ApiErrorLogFieldIndex.UserId, value); }
	}
	
	/// <summary>Returns the relevance level of this entity within its inheritance hierarchy. </summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
	{
		get { return InheritanceHierarchyType.None; }
	}

	/// <summary>returns true if this entity is the subtype of another entity.</summary>
	protected override bool LLBLGenProIsSubType
	{
		get { return false;}
	}

    /// <summary>Returns the value of the EntityType field.</summary>
    [Browsable(false), XmlIgnore()]
    protected override int LLBLGenProEntityTypeValue
	{
		get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiErrorLogEntity; }
	}

#region Custom Entity Code

#region __ __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
    protected override void OnInitialized()
	{
		base.OnInitialized();

        // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

        // __LLBLGENPRO_USER_CODE_REGION_END
    }
    #endregion


	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode1
    #region Validation Methods
    /// <summary>
    /// Delegate for validate this entity property event handlers
    /// </summary>
    public event EventHandler ValidationChanged;

    /// <summary>
    /// Property for determine if this entity is valid.
    /// </summary>
    public bool IsValidEntity
    {
        get
        {
            return _isValid;
        }
        set
        {
            // ValidationChanged fires only when the value actually changes. Setting the same value
            // twice raises it once.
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
    /// Executing all validation rules
    /// </summary>
    public bool ValidateThis()
    {
        // Rules run in dictionary order, and every rule runs even after one has failed, so all
        // field errors are collected in one pass.
        foreach (var fieldValidator in _validationRules)
        {
            string result = fieldValidator.Value();
            // A null or empty string from a rule means the field passed. Any other text is the
            // error message.
            if (!string.IsNullOrEmpty(result))
            {
                // Errors are only added here, never cleared, so an error recorded earlier stays
                // until it is removed elsewhere.
                SetEntityFieldError(fieldValidator.Key, result, false);
                OnPropertyChanged(fieldValidator.Key);
            }
        }
        // Validity depends on every recorded field error, including ones set through
        // SetRelatedEntityFieldError, not only on the rules run above.
        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
    }
    #endregion
    
    #region Set Audit Fields

    /// <summary>
    /// A new entity starts as not valid until ValidateThis has run.
    /// </summary>
    private bool _isValid = false;

    /// <summary>
    ///     Should be true when database has default values or triggers that handle setting audit columns
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    /// <summary>
    ///     This method fills the createdby/createdon and updatedby/updatedon audit columns automatically.
    ///     Note that the update columns are filled when our entities are newly created or have modifications,
    ///     and the create audit columns are set when they are newly created.
    /// </summary>

    private void SetAuditFields()
    {
        // The user service is resolved on every call through the global service locator. A
        // container must be configured before any save, or this call fails.
        var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

        // Audit columns are found by name suffix, not by a fixed list. Any field whose name ends
        // in one of the four suffixes is stamped.
        foreach (string fieldName in Fields.GetFieldNames())
        {
            // Created fields are written only for new records, so a later update keeps the
            // original creator and time.
            if (this.IsNew)
            {
                if (fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the created-by field keeps whatever
                    // value it already had. It is not cleared.
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue =  currentUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, unlike the UTC naming used by
                    // DateRecordedUtc.
                    this.Fields[fieldName].CurrentValue =  DateTime.Now;
                }
            }

            // Updated fields are stamped on every save, including the first insert. A new record
            // therefore gets both created and updated values.
            if (fieldName.EndsWith("UpdatedBy"))
            {
                // When the current user has no UserId, the updated-by field is left unchanged.
                if (currentUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldName].CurrentValue =  currentUserService.GetCurrentUser().UserId;
                }
            }
            if (fieldName.EndsWith("UpdatedOn"))
            {
                this.Fields[fieldName].CurrentValue =  DateTime.Now;
            }
        }
    }

    #endregion
    #region Custom Audit Methods

    #region __/// Performs pre save tasks
    /// <summary>
    /// Setting values of the audit fields when any entity is going to be saved in database
    /// </summary>
    protected override void OnBeforeEntitySave()
    {
        // The base pre-save work runs first, then audit stamping, then validation, then key
        // generation. Audit values are therefore in place before the rules run, and a record that
        // fails validation throws before it is given a new key.
        base.OnBeforeEntitySave();
        // Set ByPassAutoAuditing when the database fills the audit columns itself. Validation and
        // key generation still run either way.
        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }

        // Validation failure stops the save. It throws instead of returning, so the caller never
        // gets a partly saved record.
        if (!ValidateThis())
        {
            StringBuilder fieldsValidationErrors = new StringBuilder();
            // DataErrorInfoErrorsPerField may be null when no error was ever recorded. In that
            // case the message carries no field details.
            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (var fieldValidationError in this.DataErrorInfoErrorsPerField)
                {
                    // Each field error goes on its own line. For example, two errors give
                    // "...errors - " followed by a newline, then each error on its own line.
                    fieldsValidationErrors.Append(System.Environment.NewLine);
                    fieldsValidationErrors.Append(fieldValidationError.Value);
                }
            }

            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + fieldsValidationErrors.ToString(), this);
        }
        // Keys are filled in only for new records. Existing records keep the key they were fetched
        // with.
        if (IsNew)
        {
            //if primary key is of type string and it has no value then set new guid
            if (this.PrimaryKeyFields.Count == 1)
            {
                // The key is generated only when there is exactly one key field, it is a string,
                // and it is still null. Composite keys and keys of any other type are left as they
                // are.
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // A key the caller already set is never overwritten.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        //Only overrides the primary key with guid algorithm if the table adheres to the EvraTo standard for unique identifier
                        //i.e any primary key field that is of type string and fits either of the patterns of XXXGuid or XXXRowguid
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            // The generator is used only when it reports that this entity follows
                            // its identifier pattern. Otherwise the key stays null and the save
                            // goes ahead with it.
                            var newGuid = primaryKeyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newGuid;
                        }
                    }
                }
            }
        }
    }
    #endregion




    /// <summary>
    /// Records an error against a field and raises the change notification. The error then counts
    /// against the next ValidateThis and blocks the save.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        this.SetEntityFieldError(fieldname, result, false);
        this.OnPropertyChanged(fieldname);
    }

    #endregion

    #endregion

}
}
