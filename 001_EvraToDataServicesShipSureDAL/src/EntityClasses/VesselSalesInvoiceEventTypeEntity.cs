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
///<summary>Class which represents the entity 'VesselSalesInvoiceEventType'. <br/><br/></summary>
[Serializable]
public class VesselSalesInvoiceEventTypeEntity : CommonEntityBase
{
	private EntityCollection<VesselSalesInvoiceAuditLogEntity> _vesselSalesInvoiceAuditLogs;

	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	private bool _isValid;
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	#region Class Constructors

	///<summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
	static VesselSalesInvoiceEventTypeEntity()
	{
		SetupCustomPropertyHashtables();
	}
	
	
	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	public VesselSalesInvoiceEventTypeEntity() 
		: base("VesselSalesInvoiceEventTypeEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	///<param name="fields">Fields object to set as the fields for this entity.</param>
	public VesselSalesInvoiceEventTypeEntity(IEntityFields2 fields)
		: base("VesselSalesInvoiceEventTypeEntity")
	{
		InitClassEmpty(null, fields);
	}

	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	///<param name="validator">The custom validator object for this VesselSalesInvoiceEventTypeEntity</param>
	public VesselSalesInvoiceEventTypeEntity(IValidator validator)
		: base("VesselSalesInvoiceEventTypeEntity")
	{
		InitClassEmpty(validator, null);
	}

	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	/// <param name="vseId">PK value for VesselSalesInvoiceEventType which data should be fetched into this VesselSalesInvoiceEventType object</param>
	public VesselSalesInvoiceEventTypeEntity(System.String vseId) : base("VesselSalesInvoiceEventTypeEntity")
	{
		InitClassEmpty(null, null);
		// The key is set after InitClassEmpty, since that call replaces Fields; this constructor
		// only assigns the key and fetches nothing.
		VseId = vseId;
	}
	
	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	/// <param name="vseId">PK value for VesselSalesInvoiceEventType which data should be fetched into this VesselSalesInvoiceEventType object</param>
	///<param name="validator">The custom validator object for this VesselSalesInvoiceEventTypeEntity</param>
	public VesselSalesInvoiceEventTypeEntity(System.String vseId, IValidator validator) : base("VesselSalesInvoiceEventTypeEntity")
	{
		InitClassEmpty(validator, null);
		VseId = vseId;
	}

	/// <summary> Initializes a new instance of the <see cref="VesselSalesInvoiceEventTypeEntity"/> class using lazy loading.</summary>
	/// <param name="info">The serialization info.</param>
	/// <param name="context">The context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected VesselSalesInvoiceEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// With Fast optimization the collection is restored through the member-collection queue
		// methods instead; both sides must use the same mode, or the audit logs are lost.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_vesselSalesInvoiceAuditLogs = (EntityCollection<VesselSalesInvoiceAuditLogEntity>)info.GetValue("_vesselSalesInvoiceAuditLogs", typeof(EntityCollection<VesselSalesInvoiceAuditLogEntity>));

			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	#endregion

	#region Custom Property Hashtable Setup



	/// <summary> Sets the related entity property to the entity specified. Looks up the appropriate relation for the field and sets it accordingly</summary>
	/// <param name="propertyName">Name of the property which maps onto the related field, or a navigator path separated with . (dots) which points to a property on a related entity, or the name of the NavigatorType</param>
	/// <param name="entity">Entity to set as a related entity</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "VesselSalesInvoiceAuditLogs":
				this.VesselSalesInvoiceAuditLogs.Add((VesselSalesInvoiceAuditLogEntity)entity);
				break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}

	/// <summary> Gets the relations collection for the passed in field</summary>
	/// <param name="fieldName">Name of the field to get the collection for</param>
	/// <returns>RelationCollection with the relations which are required to navigate from this entity to the related field</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}
	
	
		/// <summary> Gets the relations between the this Entity and a related enity. </summary>	
		/// <param name="fieldName">Name of the field to get the relation for</param>
		/// <returns>RelationCollection with the relations which are required to navigate from this entity to the related field. Side effect: if the name is not resolvable, an ORMQueryConstructionException is thrown.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection rather than throwing, despite the
			// summary.
			switch(fieldName)
			{
				case "VesselSalesInvoiceAuditLogs":
					toReturn.Add(VesselSalesInvoiceEventTypeEntity.Relations.VesselSalesInvoiceAuditLogEntityUsingVseId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		
	/// <summary>Checks the one way relations based on name of the property.</summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <returns>true if a one way relation was found, otherwise the result of the base class.</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfFoundRelations = 0;
		switch(propertyName)
		{
			// No one-way relations are declared, so the counter stays 0 and the answer comes from
			// the base class.
			case null:
				return ((numberOfFoundRelations > 0) || base.CheckOneWayRelations(null));
			default:
				return base.CheckOneWayRelations(propertyName);
		}
	}

	/// <summary> Sets the related entity property to the entity specified. If the property is not found, the call is forwarded to the base class.</summary>
	/// <param name="relatedEntity">Entity to set as a related entity.</param>
	/// <param name="fieldName">Name of the property.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown name is ignored here rather than passed
			// on.
			case "VesselSalesInvoiceAuditLogs":
				this.VesselSalesInvoiceAuditLogs.Add((VesselSalesInvoiceAuditLogEntity)relatedEntity);
				break;
		}
	}

	/// <summary> Unsets the related entity property to the entity specified. If the property is not found, the call is forwarded to the base class.</summary>
	/// <param name="relatedEntity">Entity to unset as a related entity.</param>
	/// <param name="fieldName">Name of the property.</param>
	/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone relation of the property that was changed.</param>

	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "VesselSalesInvoiceAuditLogs":
				base.PerformRelatedEntityRemoval(this.VesselSalesInvoiceAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
				break;
			default:
				break;
		}
	}

	/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities have to be removed before this entity can be removed.</summary>
	/// <returns>A list of entities having an FK to this entity.</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		// Returns an empty list although audit logs reference this entity by VseId, so deletes are
		// not ordered around them here.
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities have to be removed after this entity has been removed.</summary>
	/// <returns>A list of entities this entity has an FK to.</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}


	/// <summary> Gets all related data objects, described by the collections it references</summary>
	/// <returns>Collection with all related EntityCollections</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections() 
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		toReturn.Add(VesselSalesInvoiceAuditLogs);
		return toReturn;
	}

	/// <summary>Gets the object data for serialization. Populated related collections are only serialized when the entity isn't marked for deletion.</summary>
	/// <param name="info">The serialization info.</param>
	/// <param name="context">The context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An empty collection, or one on an entity marked for deletion, is written as null, so
			// after deserialization the field is null and the property creates a new empty
			// collection on first access.
			info.AddValue("_vesselSalesInvoiceAuditLogs", ((_vesselSalesInvoiceAuditLogs != null) && (_vesselSalesInvoiceAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _vesselSalesInvoiceAuditLogs : null);
		}
		base.GetObjectData(info, context);
	}

	#endregion
	
	#region Custom Serialization code optimization
	
	/// <summary> Gets all members which are of collection type. These members are also recursively serialized as they are complex type</summary>
	/// <param name="collectionsQueue">Queue to add members to which represent collections, which are members of an entity. </param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		collectionsQueue.Enqueue(this._vesselSalesInvoiceAuditLogs);
	}

	/// <summary> Inherited. Gets a set of collection which have been populated. These were placed on the queue in the call AddToMemberEntityCollectionsQueue.</summary>
	/// <param name="collectionsQueue">Queue to read collections from which are required in the entity in a certain order.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		// The dequeue must match the enqueue in AddToMemberEntityCollectionsQueue item for item,
		// after the base class has taken its own items; adding a collection on one side only
		// shifts every later item.
		this._vesselSalesInvoiceAuditLogs = (EntityCollection<VesselSalesInvoiceAuditLogEntity>)collectionsQueue.Dequeue();
	}

	/// <summary> Gets whether or not the collection referenced by class member of this class should be serialized or not.</summary>
	/// <returns>true if serialization is to be performed, false otherwise </returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{		
		bool toReturn=false;
		// A collection that exists but is empty still counts as populated here.
		toReturn |= (this._vesselSalesInvoiceAuditLogs != null);
		return (toReturn || base.HasPopulatedMemberEntityCollections());
	}

	/// <summary> Creates an entity collection for a member collection of this class, it instantiates it</summary>
	/// <param name="collectionsQueue">Queue to add instantiated collections to</param>
	/// <param name="requiredQueue">Boolean Queue</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		// One flag is read from requiredQueue per member collection, in the same order as the
		// other queue methods; when the flag is false a null is queued so the positions still line
		// up.
		collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselSalesInvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselSalesInvoiceAuditLogEntityFactory))) : null);
	}

	/// <summary>Gets all the related data, in an array of tuples in which is stored per related property the name and the collection. Name is of format RelatedEntity_PropertyName, e.g. a related AccountEntity in property Account will return { "Account_", accountEntityCollection }</summary>
	/// <returns>Filled dictionary for population in derived classes.</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		toReturn.Add("VesselSalesInvoiceAuditLogs", this._vesselSalesInvoiceAuditLogs);
		return toReturn;
	}

	private void InitClassMembers()
	{
		PerformDependencyInjection();

		OnInitClassMembersComplete();
	}

	private static void SetupCustomPropertyHashtables()
	{
		// These run once per type from the static constructor and are shared by all instances; the
		// per-field dictionaries are empty, and each field name must match a property name.
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseName", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VseUpdatedOn", fieldHashtable);
	}
	#endregion
	
	#region Class Initialization
	
	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this VesselSalesInvoiceEventTypeEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		
		// Supplied fields are used as given, otherwise a fresh set is created; the validator may
		// be null.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		InitClassMembers();

		

		OnInitialized();
	}

	#endregion

	/// <summary>Initializes the relation objects for the relations defined in the entity.</summary>
	/// <returns>A fully initialized IRelationCollection</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new VesselSalesInvoiceEventTypeRelations().GetAllRelations();
	}


	/// <summary>Gets an IRelationPredicateBucket object which contains a predicateexpression and relationcollection which represent the relation 1:n between this entity (the PK side: 'VesselSalesInvoiceEventType') and the 'VesselSalesInvoiceAuditLog' entity (the FK side: 'VesselSalesInvoiceAuditLog')</summary>
	/// <returns>A fully initialized IRelationPredicateBucket instance</returns>
	public virtual IRelationPredicateBucket GetRelationInfoVesselSalesInvoiceAuditLogs()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The filter uses the current VseId; while a new entity has no key yet this matches audit
		// logs whose VseId equals null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselSalesInvoiceAuditLogFields.VseId, null, ComparisonOperator.Equal, this.VseId));
		return bucket;
	}




	/// <summary>
	/// Creates a new instance of the factory related to this entity
	/// </summary>
	protected override IEntityFactory2 CreateEntityFactory() {
		return EntityFactoryCache2.GetEntityFactory(typeof(VesselSalesInvoiceEventTypeEntityFactory));	
	}

	#region Class Property Declarations

	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
	public static VesselSalesInvoiceEventTypeRelations Relations { get { return new VesselSalesInvoiceEventTypeRelations(); } }



	/// <summary> The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
	
	/// <summary> Returns a new IPrefetchPathElement object which contains an empty expression, no sub-ExcludedIncludedFields and an empty collection of sub-prefetch paths which represents a prefetch path for a prefetch of entity 'VesselSalesInvoiceAuditLog'.</summary>
	public static IPrefetchPathElement2 PrefetchPathVesselSalesInvoiceAuditLogs 
	{ 
		get 
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name. A new instance is built on each get, so callers may change it freely.
			return new PrefetchPathElement2(new EntityCollection<VesselSalesInvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselSalesInvoiceAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselSalesInvoiceAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceAuditLogEntity, 0, null, null, null, null, "VesselSalesInvoiceAuditLogs", RelationType.OneToMany);
		}
	}
	
	/// <summary>The CustomProperties of this entity type</summary>
	[System.ComponentModel.Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return VesselSalesInvoiceEventTypeEntity.CustomProperties;}
	}

	/// <summary>The FieldsCustomProperties of this entity type</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

	/// <summary>The FieldsCustomProperties of this entity</summary>
	[System.ComponentModel.Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return VesselSalesInvoiceEventTypeEntity.FieldsCustomProperties;}
	}

	/// <summary>Returns the value of the field 'Rowguid'. </summary>
	/// <returns>Returns currently set value of field 'Rowguid' as a System.Guid value. This method will not cause the entity to be fetched.</returns>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.Rowguid, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.Rowguid, value); }
	}
	/// <summary>Returns the value of the field 'VseCreatedBy'. </summary>
	/// <returns>Returns currently set value of field 'VseCreatedBy' as a System.String value. This method will not cause the entity to be fetched.</returns>
	public virtual System.String VseCreatedBy
	{
		get { return (System.String)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedBy, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedBy, value); }
	}
	/// <summary>Returns the value of the field 'VseCreatedOn'. </summary>
	/// <returns>Returns currently set value of field 'VseCreatedOn' as a System.DateTime value. This method will not cause the entity to be fetched.</returns>
	public virtual System.DateTime VseCreatedOn
	{
		get { return (System.DateTime)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedOn, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseCreatedOn, value); }
	}
	/// <summary>Returns the value of the field 'VseId'. </summary>
	/// <returns>Returns currently set value of field 'VseId' as a System.String value. This method will not cause the entity to be fetched.</returns>
	public virtual System.String VseId
	{
		get { return (System.String)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseId, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseId, value); }
	}
	/// <summary>Returns the value of the field 'VseName'. </summary>
	/// <returns>Returns currently set value of field 'VseName' as a System.String value. This method will not cause the entity to be fetched.</returns>
	public virtual System.String VseName
	{
		get { return (System.String)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseName, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseName, value); }
	}
	/// <summary>Returns the value of the field 'VseUpdatedBy'. </summary>
	/// <returns>Returns currently set value of field 'VseUpdatedBy' as a System.String value. This method will not cause the entity to be fetched.</returns>
	public virtual System.String VseUpdatedBy
	{
		get { return (System.String)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedBy, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedBy, value); }
	}
	/// <summary>Returns the value of the field 'VseUpdatedOn'. </summary>
	/// <returns>Returns currently set value of field 'VseUpdatedOn' as a System.DateTime value. This method will not cause the entity to be fetched.</returns>
	public virtual System.DateTime VseUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedOn, true); }
		set { SetValue((int)VesselSalesInvoiceEventTypeFieldIndex.VseUpdatedOn, value); }
	}
	/// <summary>Gets the EntityCollection with the related entities of type 'VesselSalesInvoiceAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not been fetched yet, a new EntityCollection is created and filled with the related entities, otherwise the current collection is returned.</summary>
	/// <returns>EntityCollection with related entities</returns>
	[TypeContainedAttribute(typeof(VesselSalesInvoiceAuditLogEntity))]
	public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselSalesInvoiceAuditLogEntity> VesselSalesInvoiceAuditLogs { get { return GetOrCreateEntityCollection<VesselSalesInvoiceAuditLogEntity, VesselSalesInvoiceAuditLogEntityFactory>("VesselSalesInvoiceEventType", true, false, ref _vesselSalesInvoiceAuditLogs); } }

	#endregion

	#region Custom Entity code
	/// <summary>Gets the InheritanceType of this entity</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
	/// <summary>Returns true if this entity is a subtype</summary>
	protected override bool LLBLGenProIsSubType { get { return false;} }

	/// <summary>Gets the type of the hierarchy this entity is in.</summary>
	[System.ComponentModel.Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselSalesInvoiceEventTypeEntity; } }

	/// <summary>PostInitializing actions for this entity</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}
	
	/// <summary>Event which is raised when the validation state of this entity changes.</summary>
	public event EventHandler ValidationChanged;

	/// <summary>Whether the current entity has a valid state</summary>
	public bool IsValidEntity 
	{
		get { return _isValid; }
		set
		{
			// The event fires only on an actual change of state, so repeated validations with the
			// same result raise nothing.
			if (_isValid == value) return;
			_isValid = value;
			if (ValidationChanged != null)
			{
				ValidationChanged(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>Calls the validation rules for this entity type</summary>
	/// <returns>Whether the entity is valid</returns>
	public bool ValidateThis()
	{
		// Every rule runs even after one fails, so all field errors are collected in one pass. A
		// rule returning null or empty means the field passed.
		foreach (var rule in _validationRules)
		{
			var result = rule.Value();
			if (string.IsNullOrEmpty(result)) continue;
			// A passing rule does not clear an error that the same field got earlier, so
			// IsValidEntity stays false until the stored errors are cleared some other way.
			SetEntityFieldError(rule.Key, result, false);
			OnPropertyChanged(rule.Key);
		}

		// Update the status
		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}
	
	/// <summary>Sets the audit fields of the enitity on save</summary>
	private void SetAuditFields()
	{
		// The service is resolved through the global ServiceLocator at every save, so a locator
		// without an IContextUserService registration makes the save throw before anything is
		// written.
		var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
		// Audit fields are matched by name suffix, not by name, so any field whose name ends in
		// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that is VseCreatedBy,
		// VseCreatedOn, VseUpdatedBy and VseUpdatedOn.
		foreach (var fieldName in Fields.GetFieldNames())
		{
			// Created fields are stamped only while the entity is new; updated fields are stamped
			// on every save, so on insert both pairs get the same user and a near-identical time.
			if (IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field as it was, so an earlier value or a
					// caller-set value survives. GetCurrentUser is called twice, so both calls
					// must return the same user.
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC; the created and updated times
					// are read in separate calls and may differ slightly.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			if (fieldName.EndsWith("UpdatedBy"))
			{
				if(contextUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
			}
			if (fieldName.EndsWith("UpdatedOn"))
			{
				Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}

	/// <summary>
	/// Flag for auto auditing, defualt is false
	/// </summary>
	public bool ByPassAutoAuditing { get; set; }
	
	/// <summary>
	/// Set audit fields and validate the enitity before persisting
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		// With ByPassAutoAuditing set, the caller must fill the
		// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn fields, because nothing else here sets them.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Validation runs after the audit fields are stamped, so rules on the created/updated
		// fields see the values about to be saved. Any failure throws here and aborts the save.
		if (!ValidateThis())
		{
			var newErrorMessage = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				// Each field's message goes on its own line under the fixed heading; with no
				// recorded errors the heading alone is thrown.
				foreach (var validationMessages in DataErrorInfoErrorsPerField)
				{
					newErrorMessage.Append(Environment.NewLine);
					newErrorMessage.Append(validationMessages.Value);
				}
			}
			
			var validationException = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + newErrorMessage, this);
			throw validationException;
		}
		
		// Key generation runs after validation, so the validation rules see a null key on a new
		// entity; a rule that demands VseId would reject a record whose key was about to be
		// generated.
		if (IsNew)
		{
			// A key is generated only for a new entity with exactly one string key field whose
			// value is still null. An empty string counts as set and is kept, and the generator
			// may also decline through IsEvraToStandardIdentifier, in which case the null key
			// goes to the save unchanged.
			if (PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof (String))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							var newPk = pkGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newPk;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets a validation error for a field + UI update
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}
	
	/// <summary>Member names</summary>
	public static class MemberNames
	{
		/// <summary>Member name VesselSalesInvoiceAuditLogs</summary>
		public static readonly string VesselSalesInvoiceAuditLogs = "VesselSalesInvoiceAuditLogs";
	}
	#endregion
}
}
