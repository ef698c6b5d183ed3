using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
/// <summary>
/// Entity class which represents the entity 'BudgetMasterVsOperationalCostDiff'.
/// </summary>
[Serializable]
public class BudgetMasterVsOperationalCostDiffEntity : CommonEntityBase
{
	private AccountMasterEntity _accountMaster;
	private BudgetBudgetOptionEntity _budgetBudgetOption;

	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	/// <summary>
	/// The shared custom property tables are built once per type, before any instance exists, so
	/// the static getters never return null.
	/// </summary>
	static BudgetMasterVsOperationalCostDiffEntity()
	{
		SetupCustomPropertyHashtables();
	}

    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

    #region Class Constructors

	/// <summary> 
	/// Initializes a new instance of the <see cref="BudgetMasterVsOperationalCostDiffEntity"/> class.
	/// </summary>
	public BudgetMasterVsOperationalCostDiffEntity():base("BudgetMasterVsOperationalCostDiffEntity")
	{
		InitClassEmpty(null, null);
	}
	
	/// <summary> 
	/// Initializes a new instance of the <see cref="BudgetMasterVsOperationalCostDiffEntity"/> class.
	/// </summary>
	/// <param name="fields">Fields object to set as the fields for this entity.</param>
	public BudgetMasterVsOperationalCostDiffEntity(IEntityFields2 fields):base("BudgetMasterVsOperationalCostDiffEntity")
	{
		InitClassEmpty(null, fields);
	}		
		
	/// <summary> 
	/// Initializes a new instance of the <see cref="BudgetMasterVsOperationalCostDiffEntity"/> class using a predefined IValidator instance.
	/// </summary>
	/// <param name="validator">Validator instance to use for this entity.</param>
	public BudgetMasterVsOperationalCostDiffEntity(IValidator validator):base("BudgetMasterVsOperationalCostDiffEntity")
	{
		InitClassEmpty(validator, null);
	}

	/// <summary> 
	/// Initializes a new instance of the <see cref="BudgetMasterVsOperationalCostDiffEntity"/> class.
	/// </summary>
	/// <param name="mocId">PK value for BudgetMasterVsOperationalCostDiff which data should be fetched into this BudgetMasterVsOperationalCostDiff object</param>
	public BudgetMasterVsOperationalCostDiffEntity(System.String mocId):base("BudgetMasterVsOperationalCostDiffEntity")
	{
		// The key is assigned only after the fields exist, because MocId writes into the field set
		// that InitClassEmpty creates. Setting it earlier would have no fields to hold it.
		InitClassEmpty(null, null);
		MocId = mocId;
	}
	
	/// <summary> 
	/// Initializes a new instance of the <see cref="BudgetMasterVsOperationalCostDiffEntity"/> class.
	/// </summary>
	/// <param name="mocId">PK value for BudgetMasterVsOperationalCostDiff which data should be fetched into this BudgetMasterVsOperationalCostDiff object</param>
	/// <param name="validator">Validator instance to use for this entity.</param>
	public BudgetMasterVsOperationalCostDiffEntity(System.String mocId, IValidator validator):base("BudgetMasterVsOperationalCostDiffEntity")
	{
		InitClassEmpty(validator, null);
		MocId = mocId;
	}		
		
	/// <summary> 
	/// Required for Serialization support
	/// </summary>
	/// <param name="info">Serialization info</param>
	/// <param name="context">Serialization context</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected BudgetMasterVsOperationalCostDiffEntity(SerializationInfo info, StreamingContext context) :base(info, context)
	{
        // Deserialization skips the field initializer, so the rule dictionary has to be rebuilt
        // here. Without this, ValidateThis would fail with a null reference on an entity that was
        // deserialized.
        _validationRules = new Dictionary<string, Func<string>>();
        // Related entities are read back only outside Fast serialization, which mirrors
        // GetObjectData. The two branches must stay in step, or the reader will ask for values
        // that were never written.
        if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
			if(_accountMaster!=null)
			{
				// Each restored related entity gets a fresh AfterSave handler, because event
				// subscriptions do not survive serialization.
				_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
			if(_budgetBudgetOption!=null)
			{
				_budgetBudgetOption.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// This runs only after both related entities are restored, so the fixup sees the
			// complete set of references.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}
	#endregion


	/// <summary>Performs the desync setup when a FK field changed.</summary>
	/// <param name="fieldIndex">The field index.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// Changing a foreign key value directly drops the matching related entity, because the
		// loaded object would no longer correspond to the new key value.
		switch((BudgetMasterVsOperationalCostDiffFieldIndex)fieldIndex)
		{
			case BudgetMasterVsOperationalCostDiffFieldIndex.AccId:
				DesetupSyncAccountMaster(true, false);
				break;
			case BudgetMasterVsOperationalCostDiffFieldIndex.BudId:
				DesetupSyncBudgetBudgetOption(true, false);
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
			case "AccountMaster":
				this.AccountMaster = (AccountMasterEntity)entity;
				break;
			case "BudgetBudgetOption":
				this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
				break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}
	
	/// <summary>Gets the relations of this entity which are mapped onto the field specified.</summary>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}
	
	/// <summary>Gets the relations of this entity which are mapped onto the field specified.</summary>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection toReturn = new RelationCollection();
		switch(fieldName)
		{
			case "AccountMaster":
				toReturn.Add(Relations.AccountMasterEntityUsingAccId);
				break;
			case "BudgetBudgetOption":
				toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
				break;
			default:
				break;
		}
		return toReturn;
	}

	/// <summary>Checks the one way relations.</summary>
	/// <param name="propertyName">The name of the property to check; if null, all are checked</param>
	/// <returns>True if a one way relation has a depending one-way relation, otherwise it's false</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int toReturn=0;
		switch(propertyName)
		{
			case null:
				return ((toReturn > 0) || base.CheckOneWayRelations(null));
			default:
				return base.CheckOneWayRelations(propertyName);
		}
	}

	/// <summary>Sets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity">The related entity to set the property to</param>
	/// <param name="fieldName">Name of the field / relation property to set the new relatedentity into</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "AccountMaster":
				SetupSyncAccountMaster(relatedEntity);
				break;
			case "BudgetBudgetOption":
				SetupSyncBudgetBudgetOption(relatedEntity);
				break;
			default:
				break;
		}
	}
	
	/// <summary>Unsets the related entity property, which is the property with name fieldName, if availabe. Otherwise does nothing.</summary>
	/// <param name="relatedEntity">The related entity.</param>
	/// <param name="fieldName">Name of the field mapping onto the property to be UNset</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the manytoone side, if applicable.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 																				
	{
		switch(fieldName)
		{
			case "AccountMaster":
				DesetupSyncAccountMaster(false, true);
				break;
			case "BudgetBudgetOption":
				DesetupSyncBudgetBudgetOption(false, true);
				break;
			default:
				break;
		}
	}

	/// <summary>Gets a collection of all related entities over depending relations, entities which are directly related to this entity.</summary>
	/// <returns>List of entities related to this entity which depend on this entity</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}
	
	/// <summary>Gets a collection of all related entities over dependent relations, i.e. entities directly targeted by this entity.</summary>
	/// <returns>Collection with entities that are dependent on this entity</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		if(_accountMaster!=null)
		{
			toReturn.Add(_accountMaster);
		}
		if(_budgetBudgetOption!=null)
		{
			toReturn.Add(_budgetBudgetOption);
		}
		return toReturn;
	}

	/// <summary>Gets a collection of all member collections which have to be serialized.</summary>
	/// <returns>Collection with the member entity collections</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

	/// <summary>
	/// Required for Serialization support; sets data on the info object.
	/// </summary>
	/// <param name="info">Serialization info</param>
	/// <param name="context">Serialization context</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An entity marked for deletion is serialized without its related entities, so the
			// receiving side does not rebuild links to a row that is being removed.
			info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
			info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
		}
		base.GetObjectData(info, context);
	}

	/// <summary>Returns all relations of this entity type.</summary>
	/// <returns>All relations of this entity.</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new BudgetMasterVsOperationalCostDiffRelations().GetAllRelations();
	}


	/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'AccountMaster'.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The filter uses the current AccId value, so if AccId is null the predicate compares
		// against null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
		return bucket;
	}

	/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetBudgetOption'.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
		return bucket;
	}


	/// <summary>Creates the entity factory for this type.</summary>
	/// <returns>The entity factory</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(BudgetMasterVsOperationalCostDiffEntityFactory));
	}

	/// <summary> Adds the member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary> Gets from member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}
	
	/// <summary>Determines whether the entity had populated any of the member entity collections</summary>
	/// <returns>true if the entity had populated any of the member entity collections, false otherwise</returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		bool toReturn = false;
		return toReturn || base.HasPopulatedMemberEntityCollections();
	}

	/// <summary> Creates the member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

	/// <summary>
	/// Gets the related data of the entity, per related property name.
	/// </summary>
	/// <returns>Dictionary with the related entities of this entity.</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		toReturn.Add("AccountMaster", _accountMaster);
		toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
		return toReturn;
	}
	/// <summary> Initializes the class members</summary>
	private void InitClassMembers()
	{
		PerformDependencyInjection();

		OnInitClassMembersComplete();
	}

	/// <summary> Initializes the custom property hashtables.</summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("AccId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("BudId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocHasDifference", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocInvType", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("MocUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("ViewId", fieldHashtable);
	}

	/// <summary>Removes the sync logic for member _accountMaster</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">Determines wheter to reset the fk fields. They will be reset if this param is true, or if signalRelatedEntity is true.</param>
	private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMasterVsOperationalCostDiffRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetMasterVsOperationalCostDiffs", resetFKFields, new int[] { (int)BudgetMasterVsOperationalCostDiffFieldIndex.AccId } );		
		_accountMaster = null;
	}
	
	/// <summary>setups the sync logic for member _accountMaster</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncAccountMaster(IEntityCore relatedEntity)
	{
		// Assigning the same instance again is a no-op. This avoids unhooking and then re-hooking
		// the same entity, which would reset AccId along the way.
		if(_accountMaster==relatedEntity)
		{
			return;
		}
		// The previous account is detached first, with its side signalled and AccId reset, before
		// the new one is attached. Otherwise the old entity would keep this row in its collection
		// and keep its change handler subscribed.
		DesetupSyncAccountMaster(true, true);
		_accountMaster = (AccountMasterEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMasterVsOperationalCostDiffRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
	}
	
	/// <summary>Handles property change events on the member entity _accountMaster</summary>
	/// <param name="sender">The sending entity</param>
	/// <param name="e">The event args, which contains the PropertyName</param>
	private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName) {
			default:
				break;
		}
	}


	/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">Determines wheter to reset the fk fields. They will be reset if this param is true, or if signalRelatedEntity is true.</param>
	private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMasterVsOperationalCostDiffRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetMasterVsOperationalCostDiffs", resetFKFields, new int[] { (int)BudgetMasterVsOperationalCostDiffFieldIndex.BudId } );		
		_budgetBudgetOption = null;
	}
	
	/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
	{
		// Assigning the same instance again is a no-op, as with the account, so BudId is not reset
		// by a repeated assignment.
		if(_budgetBudgetOption==relatedEntity)
		{
			return;
		}
		DesetupSyncBudgetBudgetOption(true, true);
		_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetMasterVsOperationalCostDiffRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
	}
	
	/// <summary>Handles property change events on the member entity _budgetBudgetOption</summary>
	/// <param name="sender">The sending entity</param>
	/// <param name="e">The event args, which contains the PropertyName</param>
	private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName) {
			default:
				break;
		}
	}

	/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this BudgetMasterVsOperationalCostDiffEntity</param>
	/// <param name="fields">Fields of this entity</param>
    private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// If the caller passes no field set, a fresh one is created, so this entity starts as new.
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;
		InitClassMembers();
        OnInitialized();
    }

	#region Class Property Declarations

	/// <summary>Gets the relations object, which contains all relations of this entity and with that all relations this entity can get as target.</summary>
	public static BudgetMasterVsOperationalCostDiffRelations Relations { get { return new BudgetMasterVsOperationalCostDiffRelations(); } }

	/// <summary>The custom properties for this entity type.</summary>
	/// <remarks>The data returned from this property should be cached in instances of this class</remarks>
	public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

	/// <summary>Returns prefetch path elements with a path to 'AccountMaster'</summary>
	public static IPrefetchPathElement2 PrefetchPathAccountMaster
	{
		// Indexing the relation list at position 0 relies on GetRelationsForField returning
		// exactly one relation for "AccountMaster". A name not handled in that method would give
		// an empty list and throw here.
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMasterVsOperationalCostDiffEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
	}
		
	/// <summary>Returns prefetch path elements with a path to 'BudgetBudgetOption'</summary>
	public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
	{
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMasterVsOperationalCostDiffEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
	}
		
	/// <summary>The custom properties for this entity type.</summary>
	/// <remarks>The data returned from this property should be cached in instances of the generated entity collections / 
	///		this object instance</remarks>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

	/// <summary>The custom properties hashtable for this entity type, based on field</summary>
	/// <remarks>The data returned from this property should be cached in instances of the generated entity collections / 
	///		this object instance</remarks>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

	/// <summary>The custom properties hashtable for this entity type, based on field</summary>
	/// <remarks>The data returned from this property should be cached in instances of the generated entity collections / 
	///		this object instance</remarks>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

	/// <summary>Gets / sets the AccId.</summary>
	public virtual System.String AccId
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.AccId, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.AccId, value); }
	}

	/// <summary>Gets / sets the BudId.</summary>
	public virtual System.String BudId
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.BudId, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.BudId, value); }
	}

	/// <summary>Gets / sets the MocCreatedBy.<br/><br/>Audit information for the creation/update of record.</summary>
	public virtual System.String MocCreatedBy
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedBy, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedBy, value); }
	}

	/// <summary>Gets / sets the MocCreatedOn.<br/><br/>Audit information for the creation/update of record.</summary>
	public virtual System.Nullable<System.DateTime> MocCreatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedOn, false); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedOn, value); }
	}

	/// <summary>Gets / sets the MocHasDifference.</summary>
	public virtual System.Nullable<System.Boolean> MocHasDifference
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocHasDifference, false); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocHasDifference, value); }
	}

	/// <summary>Gets / sets the MocId.</summary>
	public virtual System.String MocId
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocId, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocId, value); }
	}

	/// <summary>Gets / sets the MocInvType.</summary>
	public virtual Nullable<System.Int32> MocInvType
	{
		get { return (Nullable<System.Int32>)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocInvType, false); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocInvType, value); }
	}

	/// <summary>Gets / sets the MocUpdatedBy.<br/><br/>Audit information for the creation/update of record.</summary>
	public virtual System.String MocUpdatedBy
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedBy, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedBy, value); }
	}

	/// <summary>Gets / sets the MocUpdatedOn.<br/><br/>Audit information for the creation/update of record.</summary>
	public virtual System.Nullable<System.DateTime> MocUpdatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedOn, false); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedOn, value); }
	}

	/// <summary>Gets / sets the Rowguid.</summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.Rowguid, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.Rowguid, value); }
	}

	/// <summary>Gets / sets the ViewId.</summary>
	public virtual System.String ViewId
	{
		get { return (System.String)GetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.ViewId, true); }
		set	{ SetValue((int)BudgetMasterVsOperationalCostDiffFieldIndex.ViewId, value); }
	}




	/// <summary>Gets / sets related entity of type 'AccountMasterEntity'.</summary>
	[Browsable(false)]
	public virtual AccountMasterEntity AccountMaster 
	{ 
		get
		{
			return _accountMaster;
		}
		set
		{
			// During deserialization the reference is wired up directly, without the navigator, so
			// that rebuilding the object graph does not trigger the reverse-side and foreign key
			// handling of a normal assignment.
			if(base.IsDeserializing)
			{
				SetupSyncAccountMaster(value);
			}
			else
			{
				// Outside deserialization the navigator updates AccId and the account's
				// BudgetMasterVsOperationalCostDiffs collection together, keeping both sides of
				// the relation consistent.
				SetSingleRelatedEntityNavigator( value, "BudgetMasterVsOperationalCostDiffs", "AccountMaster", _accountMaster, true); 
			}
		}
	}


	/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity'.</summary>
	[Browsable(false)]
	public virtual BudgetBudgetOptionEntity BudgetBudgetOption 
	{ 
		get
		{
			return _budgetBudgetOption;
		}
		set
		{
			if(base.IsDeserializing)
			{
				SetupSyncBudgetBudgetOption(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator( value, "BudgetMasterVsOperationalCostDiffs", "BudgetBudgetOption", _budgetBudgetOption, true); 
			}
		}
	}

	/// <summary>Gets the type of the hierarchy this entity is in.</summary>
	protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

	/// <summary>Gets whether this entity is a subType in an inheritance hierarchy.</summary>
	protected override bool LLBLGenProIsSubType { get { return false;}}

	#endregion
	
	/// <summary>Gets the entity type value of this entity.</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue
	{
		get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMasterVsOperationalCostDiffEntity;}
	}

	#region Custom Entity code


	/// <summary> Calls the OnInitialized method </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

    public event EventHandler ValidationChanged;

    private bool _isValid;

    /// <summary>
    /// ValidationChanged is raised only when the value actually flips, so setting the same value
    /// twice does not notify listeners a second time.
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
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Every rule is run; a rule that returns null or empty passes. A failing rule records its
    /// message against the field named by its key and raises a change notification so bound
    /// controls show it. A rule that passes does not clear an error recorded earlier for its field.
    /// </summary>
    public bool ValidateThis()
    {
        // The rule dictionary starts empty and nothing in this class adds to it. With no rules,
        // the result depends only on errors already recorded on the entity.
        foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
        {
            string result = validationRule.Value();

            if (!string.IsNullOrEmpty(result))
            {
                SetEntityFieldError(validationRule.Key, result, false);
                OnPropertyChanged(validationRule.Key);
            }
        }

        // A null error collection counts the same as an empty one, meaning valid.
        IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

        return IsValidEntity;
    }
    #region Scaffolded Validation Code

    /// <summary>
    /// Audit fields are found by name suffix across every field of the entity rather than by fixed
    /// index. Any field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is therefore
    /// stamped, and for this entity that means the four Moc audit fields.
    /// </summary>
    private void SetAuditFields()
    {
        var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

        foreach (string fieldname in Fields.GetFieldNames())
        {
            // Creation fields are written only while the entity is new, so a later save of an
            // existing row never moves its creation stamp. Update fields are written on every
            // save, new or not.
            if (IsNew)
            {
                if (fieldname.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the user fields keep whatever value
                    // they already had, while the date fields are still stamped.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("CreatedOn"))
                {
                    // Local server time from DateTime.Now is stored, not UTC. When a new entity is
                    // saved, its CreatedOn and UpdatedOn come from separate DateTime.Now calls and
                    // can differ slightly.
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
    #endregion

    public bool ByPassAutoAuditing
    { get; set; }

    /// <summary>
    /// Order matters here: audit fields are set first, then the whole entity is validated, then a
    /// key may be generated. Validation therefore sees the audit values, and a failed validation
    /// throws before any key is assigned.
    /// </summary>
    protected override void OnBeforeEntitySave()
    {

        base.OnBeforeEntitySave();

        // When ByPassAutoAuditing is true, the caller owns all four audit fields and none of them
        // is overwritten on this save.
        if (!ByPassAutoAuditing)
            SetAuditFields();

        // Any field error recorded earlier, for instance through SetRelatedEntityFieldError, also
        // counts here, because validity is judged on all recorded field errors and not only on the
        // rules run in this call.
        if (!ValidateThis())
        {
            var errors = new StringBuilder();

            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (var error in DataErrorInfoErrorsPerField)
                {
                    errors.Append(Environment.NewLine);
                    errors.Append(error.Value);
                }
            }

            // Each recorded field error becomes its own line after the fixed heading. With no
            // recorded messages the heading is still thrown, followed by a bare line break.
            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                        Environment.NewLine + errors.ToString(), this);
        }

        #region If standard identifier - Generate it now, just before Save

        // Runs only after validation and auditing have passed, so a new record whose save is
        // rejected never consumes a generated key. It applies only when there is a single string
        // key that is still null; a key the caller set, including an empty string, is kept as it
        // is.
        if (IsNew)
        {
            if (PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
                    {
                        // The key generator is resolved only when a key is actually needed, so
                        // saves of existing rows and of rows that already carry a key never touch
                        // the service locator for it.
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // Even with a null string key, a key is only written when the generator
                        // accepts this entity as using the standard identifier. Otherwise the null
                        // key goes to the save unchanged.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                            ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = key;
                        }
                    }
                }

            }

        }
        #endregion
    }

    /// <summary>
    /// Lets code outside the entity attach an error to any field name. That error then makes the
    /// next ValidateThis, and therefore the next save, fail until it is cleared.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }
    #endregion


    /// <summary> MemberNames class, which is used to obtain propertynames, suitable for SetProperty() method</summary>
    public static class MemberNames
    {
        /// <summary>Member name AccountMaster</summary>
        public static readonly string AccountMaster = "AccountMaster";
        /// <summary>Member name BudgetBudgetOption</summary>
        public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
    }
}
}
