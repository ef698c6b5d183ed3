using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
/// <summary>
/// Entity class which represents the entity 'VatReportAccCompany'.<br/><br/>
/// 
/// </summary>
[Serializable]
public class VatReportAccCompanyEntity : CommonEntityBase
{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	/// <summary>
	/// The static constructor builds the custom-property tables once per type, before any instance
	/// exists, and all instances share them.
	/// </summary>
	static VatReportAccCompanyEntity() 
	{
		SetupCustomPropertyHashtables();
	}
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary>Initializes a new instance of the <see cref="VatReportAccCompanyEntity"/> class.</summary>
	public VatReportAccCompanyEntity():base("VatReportAccCompanyEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary>Initializes a new instance of the <see cref="VatReportAccCompanyEntity"/> class.</summary>
	/// <param name="fields">Fields of this entity</param>
	public VatReportAccCompanyEntity(IEntityFields2 fields):base("VatReportAccCompanyEntity")
	{
		InitClassEmpty(null, fields);
	}
	/// <summary>Initializes a new instance of the <see cref="VatReportAccCompanyEntity"/> class.</summary>
	/// <param name="validator">The custom validator object for this VatReportAccCompanyEntity</param>
	public VatReportAccCompanyEntity(IValidator validator):base("VatReportAccCompanyEntity")
	{
		InitClassEmpty(validator, null);
	}
	/// <summary>Initializes a new instance of the <see cref="VatReportAccCompanyEntity"/> class.</summary>
	/// <param name="vraId">PK value for VatReportAccCompany which data should be fetched into this VatReportAccCompany object</param>
	public VatReportAccCompanyEntity(System.String vraId):base("VatReportAccCompanyEntity")
	{
		InitClassEmpty(null, null);
		// The key is assigned after initialization, so the entity is still new but already has a
		// non-null key. Automatic key generation is therefore skipped when it is saved.
		this.VraId = vraId;
	}
	/// <summary>Initializes a new instance of the <see cref="VatReportAccCompanyEntity"/> class.</summary>
	/// <param name="vraId">PK value for VatReportAccCompany which data should be fetched into this VatReportAccCompany object</param>
	/// <param name="validator">The custom validator object for this VatReportAccCompanyEntity</param>
	public VatReportAccCompanyEntity(System.String vraId, IValidator validator):base("VatReportAccCompanyEntity")
	{
		InitClassEmpty(validator, null);
		this.VraId = vraId;
	}

		/// <summary>Protected constructor, for deserialization</summary>
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	protected VatReportAccCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// Under fast serialization the base class restores the field data itself. In every other
		// mode the field metadata has to be reattached from the field info provider.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
	/// <remarks>Used by prefetch path logic.</remarks>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		// There are no related-entity properties, so every name falls through and only the partial
		// hook runs.
		switch(propertyName)
		{
			default:
				break;
		}
		this.OnSetRelatedEntityProperty(propertyName, entity);
	}

	/// <summary>Gets the relations this Entity type has for the field passed in.</summary>
	/// <param name="fieldName">Name of the field.</param>
	/// <returns>RelationCollection with the related entities</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return VatReportAccCompanyEntity.GetRelationsForField(fieldName);
	}

	/// <summary>Gets the relations for field.</summary>
	/// <param name="fieldName">Name of the field.</param>
	/// <returns>RelationCollection with the related entities</returns>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection toReturn = new RelationCollection();
		// No field has relations, so an empty collection is always returned.
		switch(fieldName)
		{
			default:
				break;
		}
		return toReturn;
	}

	/// <summary>Checks the one way relations.</summary>
	/// <param name="propertyName">The propertyname for which the check is requested</param>
	/// <returns>True if a valid relation is present</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfOneWayRelations = 0;
		switch(propertyName)
		{
			case null:
				// This entity declares no one-way relations, so the count stays zero and the
				// decision is always left to the base class.
				return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null);
			default:
				break;
		}
		return base.CheckOneWayRelations(propertyName);
	}

	/// <summary>Sets the related entity property/ies, depending on the relationtype.</summary>
	/// <param name="relatedEntity">The related entity.</param>
	/// <param name="fieldName">Name of the field.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			default:
				break;
		}
	}

	/// <summary>Unsets the related entity property/ies, depending on the relationtype.</summary>
	/// <param name="relatedEntity">Related entity</param>
	/// <param name="fieldName">Name of the field.</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			default:
				break;
		}
	}

	/// <summary>Gets a list of all entities this entity depends on (have a mandatory relation with these entities), which haven't been persisted yet.</summary>
	/// <returns>List with entities this entity depends on, which are new.</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		// The entity has no mandatory relations, so save ordering never needs to persist other
		// entities first.
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary>Gets a list of all entities which depend on this entity (has mandatory relation with this entity)</summary>
	/// <returns>List of entities which depend on this entity.</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary>Gets a list of all entities this entity has a relation to, via a collection property (so these are entities which are related by 1:n relations)</summary>
	/// <returns>List of related entities</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

	/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
	/// <param name="info">The serialization info.</param>
	/// <param name="context">The streaming context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		// No extra members are added, so serialization here is exactly what the base class writes.
		base.GetObjectData(info, context);
	}

	/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
	/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new VatReportAccCompanyRelations().GetAllRelations();
	}

	/// <summary>Creates the entity factory for this type.</summary>
	/// <returns>The entity factory for this entity type.</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(VatReportAccCompanyEntityFactory));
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

	/// <summary>Gets all related data objects, stored in member variables. </summary>
	/// <returns>Dictionary with per member variable name the related data, or an empty collection if nothing is referenced.</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		return toReturn;
	}

	/// <summary>Initializes the class members</summary>
	private void InitClassMembers()
	{
		// Dependency injection runs before OnInitClassMembersComplete, so the completion hook can
		// already rely on injected members.
		PerformDependencyInjection();
		OnInitClassMembersComplete();
	}

	/// <summary>WCF & Validation helper routine, initilizes the custom property hashtable, which is used during deserialization/validation checking if some properties are valid.</summary>
	private static void SetupCustomPropertyHashtables()
	{
				_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		// Every mapped field gets an entry, even an empty one, so lookups by field name find a key
		// for each property.
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraCoyid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraIsDeleted", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VraUpdatedOn", fieldHashtable);
	}

	/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this VatReportAccCompanyEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Fields passed in by the caller are used as they are. Only when none are given are fresh
		// empty fields created, which makes the entity count as new.
		this.Fields = fields ?? CreateFields();
		// The validator may be null, and then no custom validator object is attached.
		this.Validator = validator;
		InitClassMembers();

		OnInitialized();
	}

	#region Custom Entity code

	/// <summary>Returns a new relations object which holds all relations of this entity.</summary>
	public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VatReportAccCompanyRelations Relations { get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VatReportAccCompanyRelations();}	}

		/// <summary>The custom properties for this entity.</summary>
	public static new Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType { get { return VatReportAccCompanyEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VatReportAccCompanyEntity.FieldsCustomProperties;}}

		/// <summary> The Rowguid property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)VatReportAccCompanyFieldIndex.Rowguid, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.Rowguid, value); }
	}

		/// <summary> The VraCoyid property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_COYID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.String VraCoyid
	{
		get { return (System.String)GetValue((int)VatReportAccCompanyFieldIndex.VraCoyid, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraCoyid, value); }
	}

		/// <summary> The VraCreatedBy property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.String VraCreatedBy
	{
		get { return (System.String)GetValue((int)VatReportAccCompanyFieldIndex.VraCreatedBy, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraCreatedBy, value); }
	}

		/// <summary> The VraCreatedOn property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.DateTime VraCreatedOn
	{
		get { return (System.DateTime)GetValue((int)VatReportAccCompanyFieldIndex.VraCreatedOn, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraCreatedOn, value); }
	}

		/// <summary> The VraId property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
	public virtual System.String VraId
	{
		get { return (System.String)GetValue((int)VatReportAccCompanyFieldIndex.VraId, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraId, value); }
	}

		/// <summary> The VraIsDeleted property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_IS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.Boolean VraIsDeleted
	{
		get { return (System.Boolean)GetValue((int)VatReportAccCompanyFieldIndex.VraIsDeleted, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraIsDeleted, value); }
	}

		/// <summary> The VraUpdatedBy property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.String VraUpdatedBy
	{
		get { return (System.String)GetValue((int)VatReportAccCompanyFieldIndex.VraUpdatedBy, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraUpdatedBy, value); }
	}

		/// <summary> The VraUpdatedOn property of the Entity VatReportAccCompany<br/><br/></summary>
	/// <remarks>Mapped on  table field: "VatReportAccCompany.VRA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
	public virtual System.DateTime VraUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)VatReportAccCompanyFieldIndex.VraUpdatedOn, true); }
		set	{ SetValue((int)VatReportAccCompanyFieldIndex.VraUpdatedOn, value); }
	}

	/// <summary>Returns true if this entity is a subType of another entity. If so, the overriding properties will be shown.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType	{ get { return InheritanceHierarchyType.None;}	}
	/// <summary>Returns true if this is a subType</summary>
	protected override bool LLBLGenProIsSubType	{ get { return false;}	}

	/// <summary>Returns the value of the LLBLGenProEntityName property.</summary>
	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlIgnore]
	protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VatReportAccCompanyEntity; } }

	public event System.EventHandler ValidationChanged;

	public bool IsValidEntity {
		get { return _isValid; }
		set {
			// ValidationChanged fires only when the value actually flips, so repeated validations
			// with the same outcome raise no event.
			if (_isValid != value)
			{
				_isValid = value;
				if (this.ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
	}

	/// <summary>
	/// Each rule returns null or empty when it passes, and a message when it fails. A failing rule
	/// adds its error to the field named by its key and raises PropertyChanged for that field so
	/// bound views refresh.
	/// </summary>
	public bool ValidateThis()
	{
		// The rules dictionary starts empty and nothing in this class adds to it, so unless rules
		// are registered elsewhere the result depends only on errors already stored on the entity.
		foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
		{
			var result = rule.Value();
			if (!string.IsNullOrEmpty(result))
			{
				// There is a rule broken against this field.
				// Apply its error message and mark it as invalid.
				this.SetEntityFieldError(rule.Key, result, false);
				this.OnPropertyChanged(rule.Key);
			}
		}

		// Errors are only added here, never cleared, so once a field holds an error the entity
		// stays invalid until that error is removed elsewhere.
		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}

	/// <summary>
	/// Sets the audit fields CreatedBy/UpdatedBy and CreatedOn/UpdatedOn, should not be implemented by the generated entities
	/// </summary>
	private void SetAuditFields()
	{
		// The service is resolved on every save, so a ServiceLocator must be configured before any
		// entity of this type is saved. Fields are matched by name suffix rather than by index, so
		// for this entity VraCreatedBy, VraCreatedOn, VraUpdatedBy and VraUpdatedOn are the ones
		// touched, and any renamed field that keeps the suffix is picked up too.
		var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		foreach(var fieldName in this.Fields.GetFieldNames())
		{			
			// Check if this is a insert, and if it is, determine if CreatedBy exist, if it does set Value.
			if (this.IsNew)
			{
				if(fieldName.EndsWith("CreatedBy"))
				{
				
                    // When the current user has no UserId, the field keeps whatever value it
                    // already had rather than being cleared. GetCurrentUser is called once for the
                    // check and again for the value.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue =
                            contextUserService.GetCurrentUser().UserId;
                    }
				}

				if(fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC, so stored times follow the clock
					// and zone of the machine doing the save.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			// Regardless of if this is a Insert or an update, establish if the field exists and then adjust value.
			if(fieldName.EndsWith("UpdatedBy"))
			{
                // This runs on every save, insert or update, so a value set by hand on
                // VraUpdatedBy is overwritten unless ByPassAutoAuditing is true.
                if (contextUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
			}

			if(fieldName.EndsWith("UpdatedOn"))
			{
				this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}

	/// <summary>
	/// If true, this entity will not auto adjust audit fields, should not be implemented by the generated entities
	/// </summary>
	public bool ByPassAutoAuditing { get; set; }

	/// <summary>
	/// The order matters here: audit fields are filled first, so validation rules see them
	/// populated; validation runs second, so an invalid entity throws before a primary key is
	/// generated for it.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();
		// With ByPassAutoAuditing set, the caller owns all four audit fields, and none of them is
		// filled here.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Validity also counts errors already stored on the entity, such as those set through
		// SetRelatedEntityFieldError, not only the rules evaluated in this pass.
		if (!ValidateThis())
		{
			var result = new System.Text.StringBuilder();
			if (this.DataErrorInfoErrorsPerField != null)
			{
				foreach (var error in this.DataErrorInfoErrorsPerField)
				{
					result.Append(Environment.NewLine);
					result.Append(error.Value);
				}
			}

			// Each field error is placed on its own line after the fixed message, and the entity
			// is passed along so the caller can inspect the stored errors.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
		}

		// String PK, ensure identifier PK if required
		if (this.IsNew)
		{
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. An empty string is not null, so it is kept as is, and the
			// constructors that take vraId already set the key, so this step is skipped for them.
			if (this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof (System.String))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator =
							Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the key stays null and the save goes ahead without one.
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var newPrimaryKey = generator.GeneratePrimaryKey(this);
							// set new PK
							this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// This lets outside code put an error on a field. Because ValidateThis checks all stored
	/// errors, that error also blocks the next save.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}

	/// <summary>
	/// Called when this entity is initialized - when all fields, collections and references are initialized. Is called from all constructors.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}
	#endregion
}
}
