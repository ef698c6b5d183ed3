using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>
/// Entity class which represents the entity 'BudgetCrwAssumpSeniorityDet'.<br/><br/>
/// </summary>
[Serializable()]
public class BudgetCrwAssumpSeniorityDetEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
{
#region Class Member Declarations
private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityHdrEntity _budgetCrwAssumpSeniorityHdr;
	private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity _crwPayScaleYear;
	private EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity _crewRank;
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	private bool _isValid;
    #endregion
	
    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary>
	/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is  created.
	/// </summary>
	static BudgetCrwAssumpSeniorityDetEntity()
	{
		SetupCustomPropertyHashtables();
	}

	/// <summary> 
	/// Default constructor. 
	/// </summary>
	public BudgetCrwAssumpSeniorityDetEntity()
		: base("BudgetCrwAssumpSeniorityDetEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary> 
	/// Constructor to create a new Entity using the passed in EntityFields object. 
	/// </summary> 
	/// <param name="fields">The EntityFields object which will is used for the PK values.</param>
	public BudgetCrwAssumpSeniorityDetEntity(IEntityFields2 fields) 
		: base("BudgetCrwAssumpSeniorityDetEntity") 
	{
		InitClassEmpty(null, fields);
	}

	/// <summary>
	/// CTor
	/// </summary>
	/// <param name="validator">The custom validator object for this BudgetCrwAssumpSeniorityDetEntity</param>
	public BudgetCrwAssumpSeniorityDetEntity(IValidator validator)
		: base("BudgetCrwAssumpSeniorityDetEntity")
	{
		InitClassEmpty(validator, null);
	}

	/// <summary> 
	/// CTor
	/// </summary> 
	/// <param name="sedId">PK value for BudgetCrwAssumpSeniorityDet which data should be fetched into this BudgetCrwAssumpSeniorityDet object</param> 
	public BudgetCrwAssumpSeniorityDetEntity(System.String sedId)
		: base("BudgetCrwAssumpSeniorityDetEntity")
	{
		InitClassEmpty(null, null);
		this.SedId = sedId;
	}
	
	/// <summary> 
	/// CTor
	/// </summary> 
	/// <param name="sedId">PK value for BudgetCrwAssumpSeniorityDet which data should be fetched into this BudgetCrwAssumpSeniorityDet object</param> 
	/// <param name="validator">The custom validator object for this BudgetCrwAssumpSeniorityDetEntity</param>
	public BudgetCrwAssumpSeniorityDetEntity(System.String sedId, IValidator validator)
		: base("BudgetCrwAssumpSeniorityDetEntity")
	{
		InitClassEmpty(validator, null);
		this.SedId = sedId;
	}

	/// <summary> Protected constructor for deserialization.</summary>
	/// <param name="info">Serialization info.</param>
	/// <param name="context">Serialization context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected BudgetCrwAssumpSeniorityDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		_validationRules = new Dictionary<string, Func<string>>();
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_budgetCrwAssumpSeniorityHdr = (BudgetCrwAssumpSeniorityHdrEntity)info.GetValue("_budgetCrwAssumpSeniorityHdr", typeof(BudgetCrwAssumpSeniorityHdrEntity));
			if(_budgetCrwAssumpSeniorityHdr!=null)
			{
				_budgetCrwAssumpSeniorityHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_crwPayScaleYear = (CrwPayScaleYearEntity)info.GetValue("_crwPayScaleYear", typeof(CrwPayScaleYearEntity));
			if(_crwPayScaleYear!=null)
			{
				_crwPayScaleYear.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
			if(_crewRank!=null)
			{
				_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Performs check if a FK field change has to be undone by a delete because an updated FK field caused this entity to be orphaned.</summary>
	/// <param name="fieldIndex">Index of the field which is to be checked.</param>
	protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
	{
		switch((BudgetCrwAssumpSeniorityDetFieldIndex)fieldIndex)
		{
			case BudgetCrwAssumpSeniorityDetFieldIndex.PsyId:
				DesetupSyncCrwPayScaleYear(true, false);
				break;
			case BudgetCrwAssumpSeniorityDetFieldIndex.RnkId:
				DesetupSyncCrewRank(true, false);
				break;
			case BudgetCrwAssumpSeniorityDetFieldIndex.SehId:
				DesetupSyncBudgetCrwAssumpSeniorityHdr(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}

	/// <summary> Sets the related entity property to the passed in entity.</summary>
	/// <param name="entity">Entity to set as a related entity.</param>
	/// <param name="propertyName">Name of the property.</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "BudgetCrwAssumpSeniorityHdr":
				{
					this.BudgetCrwAssumpSeniorityHdr = (BudgetCrwAssumpSeniorityHdrEntity)entity;
					break;
				}
			case "CrwPayScaleYear":
				{
					this.CrwPayScaleYear = (CrwPayScaleYearEntity)entity;
					break;
				}
			case "CrewRank":
				{
					this.CrewRank = (CrewRankEntity)entity;
					break;
				}
			default:
				{
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
		}
	}

	/// <summary> Gets the relations to the entity passed for the field name which has an one-way relation configured in the fixed framework</summary>
	/// <param name="fieldName">Name of the field of which the collection of relations is wanted.</param>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}

	/// <summary> Gets the relations to the entity passed for the field name which has an one-way relation configured in the fixed framework</summary>
	/// <param name="fieldName">Name of the field of which the collection of relations is wanted.</param>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection relations = new RelationCollection();
		switch(fieldName)
		{
			case "BudgetCrwAssumpSeniorityHdr":
				relations.Add(BudgetCrwAssumpSeniorityDetEntity.Relations.BudgetCrwAssumpSeniorityHdrEntityUsingSehId);
				break;
			case "CrwPayScaleYear":
				relations.Add(BudgetCrwAssumpSeniorityDetEntity.Relations.CrwPayScaleYearEntityUsingPsyId);
				break;
			case "CrewRank":
				relations.Add(BudgetCrwAssumpSeniorityDetEntity.Relations.CrewRankEntityUsingRnkId);
				break;
		}
		return relations;
	}

	/// <summary>Checks the one-way relations for the property with the given name.</summary>
	/// <param name="propertyName">Name of the property.</param>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		switch(propertyName)
		{
			default:
				return base.CheckOneWayRelations(propertyName);
		}
	}

	/// <summary>
	/// Sets the related entity property to the passed in entity, using the field name (so not the property name) to look up which property should be set.
	/// </summary>
	/// <param name="relatedEntity">Entity to set as a related entity</param>
	/// <param name="fieldName">Name of the field which related entity should be sent.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "BudgetCrwAssumpSeniorityHdr":
				SetupSyncBudgetCrwAssumpSeniorityHdr(relatedEntity);
				break;
			case "CrwPayScaleYear":
				SetupSyncCrwPayScaleYear(relatedEntity);
				break;
			case "CrewRank":
				SetupSyncCrewRank(relatedEntity);
				break;
		}
	}

	/// <summary>
	/// Unsets the related entity property to the passed in entity, using the field name (so not the property name) to look up which property should be unset.
	/// </summary>
	/// <param name="relatedEntity">Entity to unset the relation with.</param>
	/// <param name="fieldName">Name of the field which the related entity is released from.</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the other side, if false it will not.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "BudgetCrwAssumpSeniorityHdr":
				DesetupSyncBudgetCrwAssumpSeniorityHdr(false, true);
				break;
			case "CrwPayScaleYear":
				DesetupSyncCrwPayScaleYear(false, true);
				break;
			case "CrewRank":
				DesetupSyncCrewRank(false, true);
				break;
		}
	}

	/// <summary>Gets a list of all entity references which point to related entities which have to be updated when the
	/// correct id of this entity is known. The current entity (this) will be updated with those values</summary>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary>Gets a list with all EntityReferences to other entities which have to be updated when the id's of this entity are updated. The
	/// id's of those other entities are read from this entity</summary>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		if(_budgetCrwAssumpSeniorityHdr!=null)
		{
			toReturn.Add(_budgetCrwAssumpSeniorityHdr);
		}
		if(_crwPayScaleYear!=null)
		{
			toReturn.Add(_crwPayScaleYear);
		}
		if(_crewRank!=null)
		{
			toReturn.Add(_crewRank);
		}

		return toReturn;
	}


	/// <summary>
	/// Gets a list of all entity collections which store related entities of this entity. The list contains entries of the type 'EntityCollection'
	/// </summary>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

	/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
	/// <param name="info">Serialization info.</param>
	/// <param name="context">Serialization context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			info.AddValue("_budgetCrwAssumpSeniorityHdr", (!this.MarkedForDeletion ? _budgetCrwAssumpSeniorityHdr : null));
			info.AddValue("_crwPayScaleYear", (!this.MarkedForDeletion ? _crwPayScaleYear : null));
			info.AddValue("_crewRank", (!this.MarkedForDeletion ? _crewRank : null));
		}
		base.GetObjectData(info, context);
	}

	/// <summary> Gets all the EntityAssociations present in the Type Hierarchy</summary>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new BudgetCrwAssumpSeniorityDetRelations().GetAllRelations();
	}



	/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related entity 'BudgetCrwAssumpSeniorityHdr' which is related to this entity.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpSeniorityHdr()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpSeniorityHdrFields.SehId, null, ComparisonOperator.Equal, this.SehId));
		return bucket;
	}
	/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related entity 'CrwPayScaleYear' which is related to this entity.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoCrwPayScaleYear()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwPayScaleYearFields.PsyId, null, ComparisonOperator.Equal, this.PsyId));
		return bucket;
	}
	/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related entity 'CrewRank' which is related to this entity.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
		return bucket;
	}


	/// <summary>Creates a new IEntityFactory2 object which is used to create a completely new and empty Entity of this type using  the Factory Method pattern.
	/// This method is short-hand for the singleton pattern implementation EntityFactoryCache2.GetEntityFactory(EntityTypes.XX) which can also be used to create empty
	/// entity classes. The direct call is more efficient. XX is BudgetCrwAssumpSeniorityDetEntity</summary>
	/// <returns>New IEntityFactory2 object ready for use</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityDetEntityFactory));
	}


	/// <summary>
	/// Adds the member collection queues which have to be saved before this entity.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary>
	/// Gets the member collection queues which have to be saved after this entity.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}


	/// <summary>
	/// Determines whether this entity has any populated member entity collections.
	/// </summary>
	/// <returns>
	///     <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
	/// </returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		bool toReturn = false;
		return toReturn || base.HasPopulatedMemberEntityCollections();
	}

	/// <summary>
	/// Creates the member entity collections queues.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required states queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

	/// <summary>
	/// Gets the related entities of this entity, keyed by their property name
	/// </summary>
	/// <returns>Dictionary of related entity and its attribute name</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		toReturn.Add(nameof(BudgetCrwAssumpSeniorityHdr), this._budgetCrwAssumpSeniorityHdr);
		toReturn.Add(nameof(CrwPayScaleYear), this._crwPayScaleYear);
		toReturn.Add(nameof(CrewRank), this._crewRank);
		return toReturn;
	}

	/// <summary>Initializes the class members</summary>
	private void InitClassMembers()
	{

		this.PerformDependencyInjection();
		
		OnInitClassMembersComplete();
	}

	/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("IsDefaultSeniority", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("PsyId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("RnkId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedCost", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SedUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("SehId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VggId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VtyId", fieldHashtable);
	}
	
	/// <summary>Removes the sync logic for member _budgetCrwAssumpSeniorityHdr</summary>
	private void DesetupSyncBudgetCrwAssumpSeniorityHdr(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpSeniorityHdr, new PropertyChangedEventHandler(OnBudgetCrwAssumpSeniorityHdrPropertyChanged), "BudgetCrwAssumpSeniorityHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.BudgetCrwAssumpSeniorityHdrEntityUsingSehIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpSeniorityDets", resetFKFields, new int[] { (int)BudgetCrwAssumpSeniorityDetFieldIndex.SehId } );
		_budgetCrwAssumpSeniorityHdr = null;
	}

	/// <summary>setups the sync logic for member _budgetCrwAssumpSeniorityHdr</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncBudgetCrwAssumpSeniorityHdr(IEntityCore relatedEntity)
	{
		if(_budgetCrwAssumpSeniorityHdr!=relatedEntity)
		{		
			DesetupSyncBudgetCrwAssumpSeniorityHdr(true, true);
			_budgetCrwAssumpSeniorityHdr = (BudgetCrwAssumpSeniorityHdrEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpSeniorityHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpSeniorityHdrPropertyChanged ), "BudgetCrwAssumpSeniorityHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.BudgetCrwAssumpSeniorityHdrEntityUsingSehIdStatic, true, new string[] {  } );
		}
	}
	
	/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
	/// <param name="sender">The object which fired the event.</param>
	/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
	private void OnBudgetCrwAssumpSeniorityHdrPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Removes the sync logic for member _crwPayScaleYear</summary>
	private void DesetupSyncCrwPayScaleYear(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _crwPayScaleYear, new PropertyChangedEventHandler(OnCrwPayScaleYearPropertyChanged), "CrwPayScaleYear", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.CrwPayScaleYearEntityUsingPsyIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpSeniorityDets", resetFKFields, new int[] { (int)BudgetCrwAssumpSeniorityDetFieldIndex.PsyId } );
		_crwPayScaleYear = null;
	}

	/// <summary>setups the sync logic for member _crwPayScaleYear</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCrwPayScaleYear(IEntityCore relatedEntity)
	{
		if(_crwPayScaleYear!=relatedEntity)
		{		
			DesetupSyncCrwPayScaleYear(true, true);
			_crwPayScaleYear = (CrwPayScaleYearEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crwPayScaleYear, new PropertyChangedEventHandler( OnCrwPayScaleYearPropertyChanged ), "CrwPayScaleYear", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.CrwPayScaleYearEntityUsingPsyIdStatic, true, new string[] {  } );
		}
	}
	
	/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
	/// <param name="sender">The object which fired the event.</param>
	/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
	private void OnCrwPayScaleYearPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Removes the sync logic for member _crewRank</summary>
	private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpSeniorityDets", resetFKFields, new int[] { (int)BudgetCrwAssumpSeniorityDetFieldIndex.RnkId } );
		_crewRank = null;
	}

	/// <summary>setups the sync logic for member _crewRank</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCrewRank(IEntityCore relatedEntity)
	{
		if(_crewRank!=relatedEntity)
		{		
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpSeniorityDetRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}
	}
	
	/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
	/// <param name="sender">The object which fired the event.</param>
	/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
	private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
	/// <param name="validator">The validator object for this BudgetCrwAssumpSeniorityDetEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		this.Fields = fields ?? CreateFields();
		this.Validator = validator;


		InitClassMembers();

		OnInitialized();
	}




	/// <summary>Returns a new BudgetCrwAssumpSeniorityDetRelations object which holds the relations of this entity.</summary>
	public static BudgetCrwAssumpSeniorityDetRelations Relations
	{
		get	{ return new BudgetCrwAssumpSeniorityDetRelations(); }
	}

	/// <summary>The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties;}
	}




	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the navigator related to field 'BudgetCrwAssumpSeniorityHdr'</summary>
	/// <returns>IPrefetchPathElement2 ready to use for prefetching</returns>
	public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpSeniorityHdr
	{
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpSeniorityHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpSeniorityHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the navigator related to field 'CrwPayScaleYear'</summary>
	/// <returns>IPrefetchPathElement2 ready to use for prefetching</returns>
	public static IPrefetchPathElement2 PrefetchPathCrwPayScaleYear
	{
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwPayScaleYearEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPayScaleYear")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPayScaleYearEntity, 0, null, null, null, null, "CrwPayScaleYear", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities for the navigator related to field 'CrewRank'</summary>
	/// <returns>IPrefetchPathElement2 ready to use for prefetching</returns>
	public static IPrefetchPathElement2 PrefetchPathCrewRank
	{
		get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
	}

	/// <summary>Gets the custom properties hastable per type, to which this entity object belongs.</summary>
	/// <value>The custom properties.</value>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return BudgetCrwAssumpSeniorityDetEntity.CustomProperties;}
	}

	/// <summary>CustomProperty hashtable per field, containing the custom properties for the fields of this entity.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties;}
	}
	
	/// <summary>Gets the fields custom properties for the fields this entity type has.</summary>
	/// <value>The fields custom properties.</value>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
	{ 
		get { return BudgetCrwAssumpSeniorityDetEntity.FieldsCustomProperties;}
	}

	/// <summary>The IsDefaultSeniority property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.Nullable<System.Boolean> IsDefaultSeniority
	{
		get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.IsDefaultSeniority, false); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.IsDefaultSeniority, value); }
	}
	/// <summary>The PsyId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String PsyId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.PsyId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.PsyId, value); }
	}
	/// <summary>The RnkId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String RnkId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.RnkId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.RnkId, value); }
	}
	/// <summary>The Rowguid property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.Rowguid, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.Rowguid, value); }
	}
	/// <summary>The SedCost property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.Nullable<System.Decimal> SedCost
	{
		get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCost, false); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCost, value); }
	}
	/// <summary>The SedCreatedBy property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String SedCreatedBy
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedBy, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedBy, value); }
	}
	/// <summary>The SedCreatedOn property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.Nullable<System.DateTime> SedCreatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedOn, false); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedOn, value); }
	}
	/// <summary>The SedId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String SedId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedId, value); }
	}
	/// <summary>The SedUpdatedBy property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String SedUpdatedBy
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedBy, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedBy, value); }
	}
	/// <summary>The SedUpdatedOn property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.Nullable<System.DateTime> SedUpdatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedOn, false); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedOn, value); }
	}
	/// <summary>The SehId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String SehId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SehId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.SehId, value); }
	}
	/// <summary>The VggId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String VggId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.VggId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.VggId, value); }
	}
	/// <summary>The VtyId property of the Entity BudgetCrwAssumpSeniorityDet<br/><br/></summary>
	public virtual System.String VtyId
	{
		get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.VtyId, true); }
		set	{ SetValue((int)BudgetCrwAssumpSeniorityDetFieldIndex.VtyId, value); }
	}



	/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpSeniorityHdrEntity' which has to be handled as a single instance. </summary>
	[Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityHdrEntity BudgetCrwAssumpSeniorityHdr
	{
		get { return _budgetCrwAssumpSeniorityHdr; }
		set
		{
			if(this.IsDeserializing)
			{
				SetupSyncBudgetCrwAssumpSeniorityHdr(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpSeniorityDets", "BudgetCrwAssumpSeniorityHdr", _budgetCrwAssumpSeniorityHdr, true);
			}
		}
	}

	/// <summary>Gets / sets related entity of type 'CrwPayScaleYearEntity' which has to be handled as a single instance. </summary>
	[Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity CrwPayScaleYear
	{
		get { return _crwPayScaleYear; }
		set
		{
			if(this.IsDeserializing)
			{
				SetupSyncCrwPayScaleYear(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpSeniorityDets", "CrwPayScaleYear", _crwPayScaleYear, true);
			}
		}
	}

	/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be handled as a single instance. </summary>
	[Browsable(false)]
	public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRank
	{
		get { return _crewRank; }
		set
		{
			if(this.IsDeserializing)
			{
				SetupSyncCrewRank(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpSeniorityDets", "CrewRank", _crewRank, true);
			}
		}
	}


	/// <summary>Returns the hierarchy type of this entity, which is part of the complete hierarchy the entity is part of.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

	/// <summary>Returns true if this entity is a subtype, false otherwise. </summary>
	protected override bool LLBLGenProIsSubType { get { return false; } }
	
	/// <summary>Returns the entity type value of this entity.</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity; } }

	/// <summary>Called when the entity has been initialized.</summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();

	}

	// Declare the event.
	public event EventHandler ValidationChanged;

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
				if (ValidationChanged is not null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
	}

	public bool ValidateThis()
	{
		foreach (var kvp in _validationRules)
		{
			var errorMessage = kvp.Value();
			if (!string.IsNullOrEmpty(errorMessage))
			{
				SetEntityFieldError(kvp.Key, errorMessage, false);
				OnPropertyChanged(kvp.Key);
			}
		}

		IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		return IsValidEntity;
	}

	private void SetAuditFields() {
		var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
		var fieldNames = ((IEntityFieldsCore)Fields).GetFieldNames();
		foreach (var fieldName in fieldNames)
		{

			if (IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}

			if (fieldName.EndsWith("UpdatedBy"))
			{
				if (userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
			}

			if (fieldName.EndsWith("UpdatedOn"))
			{
				Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}
	}

	public bool ByPassAutoAuditing { get; set; } = false;

	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		if (!ValidateThis())
		{
			var errorsStringBuilder = new System.Text.StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var error in DataErrorInfoErrorsPerField)
				{
					errorsStringBuilder.Append(Environment.NewLine);
					errorsStringBuilder.Append(error.Value);
				}
			}
			throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}" + errorsStringBuilder.ToString(), this);
		}

		if (IsNew)
		{
			if (PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						var isIdentity = primaryKeyGenerator.IsEvraToStandardIdentifier(this);
						if (isIdentity)
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}
	}

	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}

	public static class MemberNames
	{
		public static readonly string BudgetCrwAssumpSeniorityHdr = nameof(BudgetCrwAssumpSeniorityHdr);
		public static readonly string CrwPayScaleYear = nameof(CrwPayScaleYear);
		public static readonly string CrewRank = nameof(CrewRank);
	}
}
