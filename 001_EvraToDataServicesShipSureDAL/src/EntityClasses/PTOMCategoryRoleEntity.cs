using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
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
/// Entity class which represents the entity 'PTOMCategoryRole'. <br/><br/>
/// </summary>
[Serializable]
public class PTOMCategoryRoleEntity : CommonEntityBase
{
	// __LLBLGENPRO_USER_CODE_REGION_START CustomPrivateMembers
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	private PTOMCategoryEntity _pTOMCategory;
	private PTOMRoleEntity _pTOMRole;
	



	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	private bool _isValid;



	#region Custom Property Hashtable Setup
	/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
	static PTOMCategoryRoleEntity()
	{
		// Runs once per AppDomain, before first use, so the static custom property tables are
		// shared by all instances.
		SetupCustomPropertyHashtables();
	}

	/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

		Dictionary<string, string> fieldHashtable;
				// Each field gets its own empty dictionary. Reusing one instance would make all
				// fields share their custom properties.
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("CatId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TcrCreatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TcrCreatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TcrId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TcrUpdatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TcrUpdatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
		

		_fieldsCustomProperties.Add("TroId", fieldHashtable);
	}
	#endregion

	/// <summary>
	/// Rules are keyed by field name, and each returns an error message or an empty string. With no
	/// rules registered, validation depends only on errors already present.
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary> CTor</summary>
	public PTOMCategoryRoleEntity():base("PTOMCategoryRoleEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary> CTor</summary>
	/// <param name="fields">Fields object to set as the fields for this entity.</param>
	public PTOMCategoryRoleEntity(IEntityFields2 fields):base("PTOMCategoryRoleEntity")
	{
		InitClassEmpty(null, fields);
	}

	/// <summary> CTor</summary>
	/// <param name="validator">The custom validator object for this PTOMCategoryRoleEntity</param>
	public PTOMCategoryRoleEntity(IValidator validator):base("PTOMCategoryRoleEntity")
	{
		InitClassEmpty(validator, null);
	}
		
	/// <summary> CTor</summary>
	/// <param name="tcrId">PK value for PTOMCategoryRole which data should be fetched into this PTOMCategoryRole object</param>
	public PTOMCategoryRoleEntity(System.String tcrId):base("PTOMCategoryRoleEntity")
	{
		InitClassEmpty(null, null);
		// This only sets the key. Nothing is fetched here, and loading the data is left to the
		// caller's adapter.
		this.TcrId = tcrId;
	}

	/// <summary> CTor</summary>
	/// <param name="tcrId">PK value for PTOMCategoryRole which data should be fetched into this PTOMCategoryRole object</param>
	/// <param name="validator">The custom validator object for this PTOMCategoryRoleEntity</param>
	public PTOMCategoryRoleEntity(System.String tcrId, IValidator validator):base("PTOMCategoryRoleEntity")
	{
		InitClassEmpty(validator, null);
		this.TcrId = tcrId;
	}

	/// <summary>Protected CTor for deserialization</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected PTOMCategoryRoleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// Field initializers do not run when this constructor is used by deserialization, so the
		// rule dictionary is created here. Without it, ValidateThis would fail on a deserialized
		// entity.
		_validationRules = new Dictionary<string, Func<string>>();
	
		// With Fast optimization the related entities were never written by GetObjectData, so they
		// must not be read back here. The two branches must stay symmetrical.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_pTOMCategory = (PTOMCategoryEntity)info.GetValue("_pTOMCategory", typeof(PTOMCategoryEntity));
			if(_pTOMCategory!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscriptions to the related
				// entities are re-attached after they are read back.
				_pTOMCategory.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
			_pTOMRole = (PTOMRoleEntity)info.GetValue("_pTOMRole", typeof(PTOMRoleEntity));
			if(_pTOMRole!=null)
			{
				_pTOMRole.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
			


			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}
	
	/// <summary>Performs the desync setup when a FK field value is changed. </summary>
	/// <param name="fieldIndex">The fieldindex.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// Changing a foreign key field detaches the matching related entity, because it no longer
		// matches the new key. The foreign key values themselves are kept (resetFKFields is
		// false).
		switch((PTOMCategoryRoleFieldIndex)fieldIndex)
		{
			case PTOMCategoryRoleFieldIndex.CatId:
				DesetupSyncPTOMCategory(true, false);
				break;
			case PTOMCategoryRoleFieldIndex.TroId:
				DesetupSyncPTOMRole(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}
	
	/// <summary>Sets the related entity property to the entity specified. </summary>
	/// <param name="propertyName">the name of the property to set</param>
	/// <param name="entity">the entity to set the property to</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "PTOMCategory":
				PTOMCategory = (PTOMCategoryEntity)entity;
				break;
			case "PTOMRole":
				PTOMRole = (PTOMRoleEntity)entity;
				break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}
	
	/// <summary>Gets the relations for the field specified by it's field name. DON'T USE THIS FUNCTION DIRECTLY, it's meant for internal use only. It is used by the different facets, like datasource support. These facets use this function to construct relations needed by them. </summary>
	/// <param name="fieldName"></param>
	/// <returns></returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return PTOMCategoryRoleEntity.GetRelationsForField(fieldName);
	}


	/// <summary>Gets the relations for the field specified by it's field name. DON'T USE THIS FUNCTION DIRECTLY, it's meant for internal use only. It is used by the different facets, like datasource support. These facets use this function to construct relations needed by them. </summary>
	/// <param name="fieldName"></param>
	/// <returns></returns>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection toReturn = new RelationCollection();
		switch(fieldName)
		{
			case "PTOMCategory":
				toReturn.Add(PTOMCategoryRoleEntity.Relations.PTOMCategoryEntityUsingCatId);
				break;
			case "PTOMRole":
				toReturn.Add(PTOMCategoryRoleEntity.Relations.PTOMRoleEntityUsingTroId);
				break;
			default:
				break;
		}
		return toReturn;
	}
	
	
	/// <summary>Checks if for this entity object there is a related entity object of the type specified. If you specify "PTOMCategory" for example, this function will check if this entity
	/// has a 1:1 / m:1 relation with PTOMCategory. This function does not check if a fetch is needed, it just checks if the object is there.</summary>
	/// <param name="propertyName">The name of the property to check.</param>
	/// <returns>True if there is a related entity referenced, otherwise false. Doesn't check for an empty reference, so a reference can point to an empty object and still return true.</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int foreignKeyFieldCount=0; // only used for debugging reasons.
		switch(propertyName)
		{
			default:
				// There are no one-way relations here, so the decision is left to the base class.
				return foreignKeyFieldCount > 0 || base.CheckOneWayRelations(propertyName);
		}
	}


	/// <summary> Sets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity"></param>
	/// <param name="fieldName"></param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "PTOMCategory":
				SetupSyncPTOMCategory(relatedEntity);
				break;
			case "PTOMRole":
				SetupSyncPTOMRole(relatedEntity);
				break;
			default:
				break;
		}
	}


	/// <summary>Unsets the related entity property to the entity specified.
	/// Does not resetFKFields.</summary>
	/// <param name="relatedEntity">the Entity to unset the relation for</param>
	/// <param name="fieldName">the name of the property for which the passed entity has to be unset</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true, and if the relation is m:1 / 1:1 the relatedEntity must be notified.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "PTOMCategory":
				// Called when the related side removes this link. The related entity is not
				// signalled back, which avoids a loop, but the CatId key field is reset.
				DesetupSyncPTOMCategory(false, true);
				break;
			case "PTOMRole":
				DesetupSyncPTOMRole(false, true);
				break;
			default:
				break;
		}
	}

	/// <summary>Gets a list of all entities related to this entity which depend on this entity, meaning entities which are useless without this
	/// entity. e.g.: OrderDetailEntity is useless without its related entity OrderEntity, so OrderEntity is returned in this list.</summary>
	/// <returns>List with all entities depending on this entity, empty list if not applicable</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		// No entity depends on this link, so the list is always empty.
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}


	/// <summary>Gets a list of all entities related to this entity on which this entity depends, meaning entities this entity can't live without. e.g.: this entity is an OrderDetail entity, and it depends on the Order entity, meaning: without a valid Order entity, the OrderDetail entity is useless. The contract is that the entities returned in the list returned from this method are entities this entity is dependent on. If any of those entities is deleted, this entity has to be deleted as well.</summary>
	/// <returns>List with all entities this entity depends on, empty list if not applicable</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		// Both the category and the role are returned as entities this link depends on, so it
		// cannot live without either. Only instances that are currently loaded are included.
		List<IEntity2> toReturn = new List<IEntity2>();
		if(_pTOMCategory!=null)
		{
			toReturn.Add(_pTOMCategory);
		}
		if(_pTOMRole!=null)
		{
			toReturn.Add(_pTOMRole);
		}
		return toReturn;
	}


	/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
	/// <returns>List with all entity collections referenced by member variables in this entity, empty list if not applicable</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}


	/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An entity marked for deletion is serialized without its related entities. After
			// deserialization both navigators are therefore null.
			info.AddValue("_pTOMCategory", (!this.MarkedForDeletion?_pTOMCategory:null));
			info.AddValue("_pTOMRole", (!this.MarkedForDeletion?_pTOMRole:null));
		}
		base.GetObjectData(info, context);
	}


	/// <summary> Removes the sync logic for member _pTOMCategory</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncPTOMCategory(bool signalRelatedEntity, bool resetFKFields)
	{
		this.PerformDesetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", StaticPTOMCategoryRoleRelations.PTOMCategoryEntityUsingCatIdStatic, true, signalRelatedEntity, "PTOMCategoryRoles", resetFKFields, new int[] { (int)PTOMCategoryRoleFieldIndex.CatId } );
		// The field is cleared only after the framework has unhooked the handler from the old
		// instance, because that call needs the old reference.
		_pTOMCategory = null;
	}

	/// <summary> setups the sync logic for member _pTOMCategory</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPTOMCategory(IEntityCore relatedEntity)
	{
		// Reference comparison, so assigning the same instance again is a no-op. A different
		// instance is first fully detached, which signals the old entity and resets CatId, and
		// only then attached.
		if(_pTOMCategory!=relatedEntity)
		{
			DesetupSyncPTOMCategory(true, true);
			_pTOMCategory = (PTOMCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pTOMCategory, new PropertyChangedEventHandler( OnPTOMCategoryPropertyChanged ), "PTOMCategory", StaticPTOMCategoryRoleRelations.PTOMCategoryEntityUsingCatIdStatic, true, new string[] {  } );
		}
	}

	/// <summary>Handles property change events of properties in a related entity.</summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnPTOMCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch( e.PropertyName )
		{
			default:
				break;
		}
	}

	/// <summary> Removes the sync logic for member _pTOMRole</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncPTOMRole(bool signalRelatedEntity, bool resetFKFields)
	{
		this.PerformDesetupSyncRelatedEntity( _pTOMRole, new PropertyChangedEventHandler( OnPTOMRolePropertyChanged ), "PTOMRole", StaticPTOMCategoryRoleRelations.PTOMRoleEntityUsingTroIdStatic, true, signalRelatedEntity, "PTOMCategoryRoles", resetFKFields, new int[] { (int)PTOMCategoryRoleFieldIndex.TroId } );
		_pTOMRole = null;
	}

	/// <summary> setups the sync logic for member _pTOMRole</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPTOMRole(IEntityCore relatedEntity)
	{
		// Same rule as for the category: reassigning the same instance does nothing, and a new one
		// first detaches the old role and resets TroId.
		if(_pTOMRole!=relatedEntity)
		{
			DesetupSyncPTOMRole(true, true);
			_pTOMRole = (PTOMRoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pTOMRole, new PropertyChangedEventHandler( OnPTOMRolePropertyChanged ), "PTOMRole", StaticPTOMCategoryRoleRelations.PTOMRoleEntityUsingTroIdStatic, true, new string[] {  } );
		}
	}

	/// <summary>Handles property change events of properties in a related entity.</summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnPTOMRolePropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch( e.PropertyName )
		{
			default:
				break;
		}
	}


	/// <summary>Determines whether this entity is a subtype</summary>
	/// <returns>
	///  <br>True</br> if this entity is a subtype of another entity, <br>false</br> otherwise.
	///</returns>
	protected override bool LLBLGenProIsSubType 
	{
		get { return false;}
	}



	/// <summary>Gets the type of the hierarchy this entity is in. The value returned will tell if the entity is in a hierarchy, and if so, in which hierarchy. If InheritanceHierarchyType.None is returned, this entity is not in a hierarchy.</summary>
	/// <returns>Value from InheritanceHierarchyType enum, telling which type of hierarchy this entity is in (if any).</returns>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
	{
		get { return InheritanceHierarchyType.None;}
	}



	/// <summary>Gets the type of this entity in integer value. Required for Retrieval Query Generation. </summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue 
	{
		get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryRoleEntity; }
	}





	/// <summary> Gets all relations of the PTOMCategoryRoleEntity as a list of IEntityRelation objects.</summary>
	/// <returns>a list of IEntityRelation objects</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new PTOMCategoryRoleRelations().GetAllRelations();
	}

	/// <summary>Gets the related data of this entity, which is all directly related entities</summary>
	/// <returns>Dictionary with as key the name of the related entity and as value an IEntity or IEntityCollection object.</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		toReturn.Add("PTOMCategory", _pTOMCategory);
		toReturn.Add("PTOMRole", _pTOMRole);
		return toReturn;
	}
	
	/// <summary>Creates the entity factory for this type.</summary>
	/// <returns>The entity factory of this type.</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryRoleEntityFactory));
	}

	/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'PTOMCategory' referenced by this entity.</summary>
	/// <returns>The relation information needed to fetch the related entity</returns>
	public virtual IRelationPredicateBucket GetRelationInfoPTOMCategory()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The filter uses the current CatId value. A null CatId produces a comparison against
		// null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMCategoryFields.CatId, null, ComparisonOperator.Equal, this.CatId));
		return bucket;
	}




	/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'PTOMRole' referenced by this entity.</summary>
	/// <returns>The relation information needed to fetch the related entity</returns>
	public virtual IRelationPredicateBucket GetRelationInfoPTOMRole()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The filter uses the current TroId value, with the same null behaviour as for CatId.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PTOMRoleFields.TroId, null, ComparisonOperator.Equal, this.TroId));
		return bucket;
	}




	/// <summary> Adds the member entity collections to the collections queue: snapshot test in del. code</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary>Gets from the queue: snapshot test in delete code</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}
	

	/// <summary>Determines whether this instance has populated member entity collections.</summary>
	/// <returns>
	/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
	/// </returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		return 
			base.HasPopulatedMemberEntityCollections();
	}
	


	/// <summary>Creates the member entity collections queue needed for queueing: snapshot test in deletion code</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

	/// <summary> Initializes the class members</summary>
	private void InitClassMembers()
	{
		PerformDependencyInjection();
		OnInitClassMembersComplete();
	}

	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this PTOMCategoryRoleEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Passed-in fields are used as given. Otherwise a fresh empty field set is created, as for
		// a new entity.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		InitClassMembers();



		OnInitialized();
	}



	#region Custom Properties
	/// <summary> Gets the Relations collection to walk all possible relations of this entity with other entities.</summary>
	public static PTOMCategoryRoleRelations Relations { get { return new PTOMCategoryRoleRelations(); } }

	/// <summary>Gets the custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties;}
	}

	/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs. </summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties;}
	}

	/// <summary>Gets the custom properties for this entity type</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return PTOMCategoryRoleEntity.CustomProperties;}
	}

	/// <summary>Gets the custom properties for the fields of this entity type</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{
		get { return PTOMCategoryRoleEntity.FieldsCustomProperties;}
	}

	/// <summary>Gets / sets the value of the CatId field.<br/><br/></summary>
	public virtual System.String CatId
	{
		get { return (System.String)GetValue((int)PTOMCategoryRoleFieldIndex.CatId, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.CatId, value);}
	}

	/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)PTOMCategoryRoleFieldIndex.Rowguid, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.Rowguid, value);}
	}

	/// <summary>Gets / sets the value of the TcrCreatedBy field.<br/><br/></summary>
	public virtual System.String TcrCreatedBy
	{
		get { return (System.String)GetValue((int)PTOMCategoryRoleFieldIndex.TcrCreatedBy, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TcrCreatedBy, value);}
	}

	/// <summary>Gets / sets the value of the TcrCreatedOn field.<br/><br/></summary>
	public virtual System.DateTime TcrCreatedOn
	{
		get { return (System.DateTime)GetValue((int)PTOMCategoryRoleFieldIndex.TcrCreatedOn, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TcrCreatedOn, value);}
	}

	/// <summary>Gets / sets the value of the TcrId field.<br/><br/></summary>
	public virtual System.String TcrId
	{
		get { return (System.String)GetValue((int)PTOMCategoryRoleFieldIndex.TcrId, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TcrId, value);}
	}

	/// <summary>Gets / sets the value of the TcrUpdatedBy field.<br/><br/></summary>
	public virtual System.String TcrUpdatedBy
	{
		get { return (System.String)GetValue((int)PTOMCategoryRoleFieldIndex.TcrUpdatedBy, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TcrUpdatedBy, value);}
	}

	/// <summary>Gets / sets the value of the TcrUpdatedOn field.<br/><br/></summary>
	public virtual System.DateTime TcrUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)PTOMCategoryRoleFieldIndex.TcrUpdatedOn, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TcrUpdatedOn, value);}
	}

	/// <summary>Gets / sets the value of the TroId field.<br/><br/></summary>
	public virtual System.String TroId
	{
		get { return (System.String)GetValue((int)PTOMCategoryRoleFieldIndex.TroId, true); }
		set	{ SetValue((int)PTOMCategoryRoleFieldIndex.TroId, value);}
	}
	






	/// <summary>Gets / sets related entity of type 'PTOMCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[Browsable(false)]
	public virtual PTOMCategoryEntity PTOMCategory
	{
		get
		{
			return _pTOMCategory;
		}
		set
		{
			// During deserialization the navigator is wired directly, skipping the normal
			// navigator path so the other side's collection is not changed while the graph is
			// still being rebuilt.
			if(this.IsDeserializing)
			{
				SetupSyncPTOMCategory(value);
			}
			else
			{
				// Outside deserialization the framework also keeps the related entity's
				// PTOMCategoryRoles collection in step with this link.
				SetSingleRelatedEntityNavigator(value, "PTOMCategoryRoles", "PTOMCategory", _pTOMCategory, true);
			}
		}
	}


	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PTOMCategory' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathPTOMCategory
	{
		// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
		// name. A name not handled there would throw here.
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryEntity, 0, null, null, null, null, "PTOMCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary>Gets / sets related entity of type 'PTOMRoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
	[Browsable(false)]
	public virtual PTOMRoleEntity PTOMRole
	{
		get
		{
			return _pTOMRole;
		}
		set
		{
			if(this.IsDeserializing)
			{
				SetupSyncPTOMRole(value);
			}
			else
			{
				// Same as for the category: keeps the role's PTOMCategoryRoles collection in step
				// with this link.
				SetSingleRelatedEntityNavigator(value, "PTOMCategoryRoles", "PTOMRole", _pTOMRole, true);
			}
		}
	}


	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PTOMRole' for this entity.</summary>
	/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
	public static IPrefetchPathElement2 PrefetchPathPTOMRole
	{
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PTOMRoleEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMRole")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryRoleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMRoleEntity, 0, null, null, null, null, "PTOMRole", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}




	/// <summary>
	/// this will be invoked after the entity is initialized by the entity factory. Use this method in an LLBLGen Pro generated entity class
	/// to set default values, create objects for references to other entities mapped on fields of this entity and other initialization work that needs to be done before 
	///  user code is invoked.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();



		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	public event EventHandler ValidationChanged;

	/// <summary>
	/// Indicates whether the entity is valid as a whole, or not. Made public as view models bind on this property.
	/// </summary>
	public bool IsValidEntity 
	{ 
		get
		{
			return _isValid;
		}
		set
		{
			// The event fires only when the value actually changes. Repeated validations with the
			// same outcome stay silent for bound view models.
			if(_isValid != value)
			{	
				_isValid = value;

				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty); 
				}
			}
		}
	}


	/// <summary>
	/// Validates the entity on the DAL side using fluent validation rules defined in a key/value manner as a dictionary.
	/// And sets as an implication the specified errors in the constituent entity fields.
	/// </summary>
	/// <returns>Whether the entity is complately valid or not</returns>
	public bool ValidateThis()
	{
		foreach(var rule in _validationRules)
		{
			var result = rule.Value();
			// A null or empty message from a rule means the rule passed. Any other text is
			// recorded against the field named by the rule's key.
			if(String.IsNullOrEmpty(result) == false)
			{
				this.SetEntityFieldError(rule.Key, result, false);
				// Raising PropertyChanged for the field lets bound views pick up the new error
				// text for that field.
				this.OnPropertyChanged(rule.Key);
			}
		}

		// Validity is derived from all field errors held by the entity, not only from errors
		// raised by the rules above. Errors set earlier through SetRelatedEntityFieldError or by
		// the base class also make the entity invalid. This method only adds errors and never
		// removes them.
		IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

		return IsValidEntity;
	}
	

	/// <summary>
	/// Sets CreatedBy/ CreatedOn / UpdatedBy/ UpdatedOn fields / columns If the column exists in the underlying entity.
	/// </summary>
	private void SetAuditFields()
	{ 
		// The user service is resolved on every save from the global service locator. A locator
		// that has not been configured, or has no IContextUserService registered, makes every
		// audited save fail here.
		var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		// Columns are matched by name suffix, not by exact name. For this entity, TcrCreatedBy,
		// TcrCreatedOn, TcrUpdatedBy and TcrUpdatedOn match, and any other field ending the same
		// way would be stamped too.
		foreach(string fieldName in this.Fields.GetFieldNames())
		{
			// Created columns are written only while the entity is new. Updated columns are
			// written on every save, so a new record gets all four stamped with the same user and
			// almost the same time.
			if(IsNew)
			{
				if(fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the existing CreatedBy value is left
					// untouched rather than cleared. The timestamp columns are still overwritten.
					if(userService.GetCurrentUser().UserId != null) 
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
				}
				if(fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Comparing these columns with UTC
					// values will be off by the server's offset.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			if(fieldName.EndsWith("UpdatedBy"))
			{
				if(userService.GetCurrentUser().UserId != null) 
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
			}

			if(fieldName.EndsWith("UpdatedOn"))
			{
				this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}
	
	
	/// <summary>
	/// Whether to bypass an auto auditing part on the entity save or not.
	/// </summary>
	public bool ByPassAutoAuditing { get; set; }
	
	/// <summary>
	/// A base method which performs an initialization and validation of an entity object, before it gets saved in the database.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();
		
		// Audit fields are filled before validation runs. Rules that check the created/updated
		// columns therefore see the stamped values rather than the caller's.
		if(!ByPassAutoAuditing)
		{
			SetAuditFields();
		}
		
		// Validation runs after auditing but before key generation. An invalid new record
		// therefore never uses up a generated key.
		if(!ValidateThis())
		{
			var builder = new System.Text.StringBuilder();
			
			if(DataErrorInfoErrorsPerField != null)
			{
				foreach(var item in DataErrorInfoErrorsPerField)
				{
					builder.Append(Environment.NewLine);
					builder.Append(item.Value);
				}
			}
			
			// Collects every field error into one message, one per line, so the caller sees all
			// failures at once. Throwing here stops the save before anything is written, and
			// before a primary key is generated for a new record.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
		}

		// Key generation applies only to new records with a single-column string primary key whose
		// value is still null. A caller-supplied key, including an empty string, is kept as is.
		// Composite or non-string keys are left to the database.
		if (this.IsNew)
		{
			if (PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(String)) // currently only applying primary key generation for EvraTo (string based) primary key entities
				{
					// check if the PK value is not null, if it is, then set with a GUID
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						
						//EvraTo standard identifiers
						
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var tagId = primaryKeyGenerator.GeneratePrimaryKey(this);
							
							this.PrimaryKeyFields[0].CurrentValue = tagId;
						}
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// A method which is meant to invoke a validation on the PTOMCategoryRole entity - field level - after updating the entity by its ORM Generated partial class method.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// Records the error and notifies bound views, without running the validation rules. The
		// error stays counted by the next ValidateThis call.
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}
	
	#region MemberNames for variables which points to related objects

	/// <summary> Member names for properties which are in 1:1 or N:1 relationships </summary>

	public static class MemberNames
	{
		public static readonly string PTOMCategory = "PTOMCategory";
		public static readonly string PTOMRole = "PTOMRole";
	}
	#endregion
	#endregion
	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	// __LLBLGENPRO_USER_CODE_REGION_END
	
}
}
