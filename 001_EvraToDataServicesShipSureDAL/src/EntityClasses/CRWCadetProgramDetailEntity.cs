using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
///<summary>
/// Entity class which represents the entity 'CRW_CadetProgramDetail'.<br/><br/>
/// 
/// </summary>
[Serializable]
public class CRWCadetProgramDetailEntity : CommonEntityBase
{
	private CrewPersonalDetailEntity _crewPersonalDetail;
	private CRWCadetProgramTypeEntity _cRWCadetProgramType;
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	/// <summary>
	/// Keyed by field name, each rule returns an error text or null or empty. ValidateThis uses the
	/// key as the field the error is recorded against.
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	/// <summary>
	/// Holds the outcome of the last ValidateThis call. It starts false until validation runs.
	/// </summary>
	private bool _isValid;

	/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
	static CRWCadetProgramDetailEntity()
	{
		// Runs once per type before any instance is created, so the static property tables are
		// always present.
		SetupCustomPropertyHashtables();
	}
		
	/// <summary> CTor</summary>
	public CRWCadetProgramDetailEntity():base("CRWCadetProgramDetailEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary> CTor</summary>
	/// <param name="fields">Fields object to control what properties will be loaded.</param>
	public CRWCadetProgramDetailEntity(IEntityFields2 fields):base("CRWCadetProgramDetailEntity")
	{
		InitClassEmpty(null, fields);
	}

	/// <summary> CTor</summary>
	/// <param name="validator">The custom validator object for this CRWCadetProgramDetailEntity</param>
	public CRWCadetProgramDetailEntity(IValidator validator):base("CRWCadetProgramDetailEntity")
	{
		InitClassEmpty(validator, null);
	}
		
	/// <summary> CTor</summary>
	/// <param name="cdtId">PK value for CRWCadetProgramDetail which data should be fetched into this CRWCadetProgramDetail object</param>
	public CRWCadetProgramDetailEntity(System.String cdtId) : this(cdtId, null)
	{
	}

	/// <summary> CTor</summary>
	/// <param name="cdtId">PK value for CRWCadetProgramDetail which data should be fetched into this CRWCadetProgramDetail object</param>
	/// <param name="validator">The custom validator object for this CRWCadetProgramDetailEntity</param>
	public CRWCadetProgramDetailEntity(System.String cdtId, IValidator validator):base("CRWCadetProgramDetailEntity")
	{
		InitClassEmpty(validator, null);
		// Assigned after initialization, because the fields must exist before the key can be set.
		this.CdtId = cdtId;
	}

	/// <summary>Protected CTor for deserialization</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected CRWCadetProgramDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		_validationRules = new Dictionary<string, Func<string>>();
		// With Fast serialization the related entities are not written to the stream, so there is
		// nothing to read back here and the base handles restoration.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
			if(_crewPersonalDetail!=null)
			{
				// Event subscriptions do not survive binary serialization, so the AfterSave
				// handler is attached again to each restored related entity.
				_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_cRWCadetProgramType = (CRWCadetProgramTypeEntity)info.GetValue("_cRWCadetProgramType", typeof(CRWCadetProgramTypeEntity));
			if(_cRWCadetProgramType!=null)
			{
				_cRWCadetProgramType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// Rebuilds field metadata that was not serialized. It must run after the related
			// entities are restored.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Performs the desync setup when a FK field of this entity was changed.</summary>
	/// <param name="fieldIndex">Index of the field which was changed.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// When a foreign key field is changed directly, the matching related entity is dropped
		// because it no longer matches the key.
		switch((CRWCadetProgramDetailFieldIndex)fieldIndex)
		{
			case CRWCadetProgramDetailFieldIndex.CcpId:
				// Signals the related entity but leaves the foreign key field alone, because it
				// already holds the newly set value.
				DesetupSyncCRWCadetProgramType(true, false);
				break;
			case CRWCadetProgramDetailFieldIndex.CrwId:
				DesetupSyncCrewPersonalDetail(true, false);
				break;
			default:
				// Any other field index is left to the base handling.
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}

	/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
	/// <remarks> Used by prefetch path logic.</remarks>
	/// <param name="propertyName">Name of the property.</param>
	/// <param name="entity">Entity to set as an related entity</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "CrewPersonalDetail":
				this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
				break;
			case "CRWCadetProgramType":
				this.CRWCadetProgramType = (CRWCadetProgramTypeEntity)entity;
				break;
			default:
				OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}

	/// <summary> Gets the relations collection for the field with the name specified</summary>
	/// <param name="fieldName">Name of the field to get the relations of.</param>
	/// <returns>RelationCollection with the relations for this entity and fieldname.</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}

	/// <summary> Gets the relations collection for the field with the name specified, which is of this entity class</summary>
	/// <param name="fieldName">Name of the field to get the relations of.</param>
	/// <returns>RelationCollection with the relations for this entity and fieldname, which extend on this entity</returns>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		// An unknown field name gives an empty collection rather than an exception.
		RelationCollection toReturn = new RelationCollection();
		switch(fieldName)
		{
			case "CrewPersonalDetail":
				toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
				break;
			case "CRWCadetProgramType":
				toReturn.Add(Relations.CRWCadetProgramTypeEntityUsingCcpId);
				break;
			default:
				break;
		}
		return toReturn;
	}

	/// <summary> Checks one-way relations, returns true if the relateName specified is one of the not many-to-one related entities in this entity.</summary>
	/// <param name="propertyName">Name of the property which represents the related entity.</param>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfOneWayRelations = 0;
		switch(propertyName) {
			case null:
				// property is not a related entity field. Check it this entity has 1:1 relations where the related entity has a FK to this entity, and if so, get the number
				// so the count returned is the correct one.
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
		}
		return base.CheckOneWayRelations(propertyName);
	}
	
	/// <summary>Sets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
	/// <param name="fieldName">Name of the field mapped onto the related entity's property</param> 
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "CrewPersonalDetail":
				SetupSyncCrewPersonalDetail(relatedEntity);
				break;
			case "CRWCadetProgramType":
				SetupSyncCRWCadetProgramType(relatedEntity);
				break;
			default:
				break;
		}
	}
	
	/// <summary>Unsets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
	/// <param name="fieldName">Name of the field mapped onto the related entity's property</param> 
	/// <param name="signalRelatedEntityManyToOne">if set to false it won't signal the entity it removed itself from if that entity has a m:1 pointing to this entity. Only in that case a recursive call is done to that entity.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "CrewPersonalDetail":
				// Called when the other side removes this entity. The other side is not signalled
				// back, to avoid a loop, and CrwId is reset.
				DesetupSyncCrewPersonalDetail(false, true);
				break;
			case "CRWCadetProgramType":
				// Same as above for the programme type: no signal back, and CcpId is reset.
				DesetupSyncCRWCadetProgramType(false, true);
				break;
			default:
				break;
		}
	}

	/// <summary> Determines which entities (CLIENT-side!, thus not the persisted ones) are depending on this entity. </summary>
	/// <returns>List of entity collections which are dependent on this entity.</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary> Determines which entities (CLIENT-side!, thus not the persisted ones) this entity depends on.</summary>
	/// <returns>List of entities this entity depends on.</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		// The crew member and programme type are returned so they can be saved before this record,
		// since this record holds their keys.
		if(_crewPersonalDetail!=null)
		{
			toReturn.Add(_crewPersonalDetail);
		}
		if(_cRWCadetProgramType!=null)
		{
			toReturn.Add(_cRWCadetProgramType);
		}
		return toReturn;
	}

	/// <summary> Determines which entity collections (CLIENT-side!, thus not the persisted ones) this entity has a relation to.</summary>
	/// <returns>List of entity collections which are related to this entity.</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

	/// <summary> Responsible for all serialization of related entity references.</summary>
	/// <param name="info">The serialization info.</param>
	/// <param name="context">The context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An entity marked for deletion serializes without its related entities, so a deleted
			// record does not carry its graph across.
			info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			info.AddValue("_cRWCadetProgramType", (!this.MarkedForDeletion?_cRWCadetProgramType:null));
			
		}
		// The base call comes after the related references so the base can serialize the field
		// data.
		base.GetObjectData (info, context);
	}

	/// <summary>Gets all the not null related entities of this entity object. </summary>
	/// <returns>List of IEntity objects</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new CRWCadetProgramDetailRelations().GetAllRelations();
	}
	
	/// <summary>Retrieves the related entity using a relation of the specified type</summary>
	/// <returns>A new RelationPredicateBucket instance</returns>
	public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
		// Builds a filter on the current CrwId value. It reflects the foreign key, not any
		// attached CrewPersonalDetail instance.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
		return bucket;
	}
		
	/// <summary>Retrieves the related entity using a relation of the specified type</summary>
	/// <returns>A new RelationPredicateBucket instance</returns>
	public virtual IRelationPredicateBucket GetRelationInfoCRWCadetProgramType()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
	
		// CcpId allows null, so when it is unset the filter compares against null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWCadetProgramTypeFields.CcpId, null, ComparisonOperator.Equal, this.CcpId));
		return bucket;
	}
	
	/// <summary>Creates the entity factory for this type.</summary>
	/// <returns>The entity factory of this entity type</returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(CRWCadetProgramDetailEntityFactory));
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

	/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
	/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
		toReturn.Add("CRWCadetProgramType", _cRWCadetProgramType);
		return toReturn;
	}
	
	#region Custom Property Hashtable Setup
	/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
	private static void SetupCustomPropertyHashtables()
	{
		// Every field gets an empty property table, so a lookup by any field name listed here
		// always finds an entry.
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
		Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CcpId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtBatchNumber", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtEndDate", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtReadyForSea", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtStartDate", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtStudyStageId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CdtUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("CrwId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EstimatedCocReceipt", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	}
	#endregion

	/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCadetProgramDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CRWCadetProgramDetails", resetFKFields, new int[] { (int)CRWCadetProgramDetailFieldIndex.CrwId } );		
		_crewPersonalDetail = null;
	}
	

	/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
	{
		// Setting the same instance again is a no-op. Without this check the relation would be
		// torn down and rebuilt, and CrwId would be reset along the way.
		if(_crewPersonalDetail!=relatedEntity)
		{		
			// The old link is removed first, with its foreign key reset and the old entity
			// signalled, before the new one is attached.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			// Attaching the new entity is expected to sync CrwId from it and subscribe to its
			// property changes.
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCadetProgramDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
	}
	

	/// <summary>Handles property change notifications which are forwared from a related CrewPersonalDetail instance</summary>
	/// <param name="sender">The sender object</param>
	/// <param name="e">The parameter with the event data</param>
	private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		var propertyName = e.PropertyName;
		// __LLBLGENPRO_USER_CODE_REGION_START OnCrewPersonalDetailPropertyChanged
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
	
	/// <summary> Removes the sync logic for member _cRWCadetProgramType</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncCRWCadetProgramType(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity( _cRWCadetProgramType, new PropertyChangedEventHandler( OnCRWCadetProgramTypePropertyChanged ), "CRWCadetProgramType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCadetProgramDetailRelations.CRWCadetProgramTypeEntityUsingCcpIdStatic, true, signalRelatedEntity, "CRWCadetProgramDetails", resetFKFields, new int[] { (int)CRWCadetProgramDetailFieldIndex.CcpId } );		
		_cRWCadetProgramType = null;
	}
	

	/// <summary> setups the sync logic for member _cRWCadetProgramType</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCRWCadetProgramType(IEntityCore relatedEntity)
	{
		// Same guard as for the crew member: re-assigning the current program type changes
		// nothing.
		if(_cRWCadetProgramType!=relatedEntity)
		{		
			// Detaches the old programme type and resets CcpId before the new one is attached.
			DesetupSyncCRWCadetProgramType(true, true);
			_cRWCadetProgramType = (CRWCadetProgramTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWCadetProgramType, new PropertyChangedEventHandler( OnCRWCadetProgramTypePropertyChanged ), "CRWCadetProgramType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWCadetProgramDetailRelations.CRWCadetProgramTypeEntityUsingCcpIdStatic, true, new string[] {  } );
		}
	}
	

	/// <summary>Handles property change notifications which are forwared from a related CRWCadetProgramType instance</summary>
	/// <param name="sender">The sender object</param>
	/// <param name="e">The parameter with the event data</param>
	private void OnCRWCadetProgramTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		var propertyName = e.PropertyName;
		// __LLBLGENPRO_USER_CODE_REGION_START OnCRWCadetProgramTypePropertyChanged
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
		
	/// <summary> Initializes the <see cref="CRWCadetProgramDetailEntity"/> class empty</summary>
	/// <param name="validator">The validator object for this CRWCadetProgramDetailEntity</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Uses the supplied fields when given, so a caller can control which fields are loaded.
		// Otherwise it creates the full set.
		this.Fields = fields ?? CreateFields();
		// Set after the fields exist, so the validator is bound to a complete entity.
		this.Validator = validator;
		InitClassMembers();

		OnInitialized();
	}

	/// <summary> Initializes the class members</summary>
	private void InitClassMembers()
	{
		// Dependency injection runs before the user code region, so injected members are available
		// there.
		PerformDependencyInjection();
		
		// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		OnInitClassMembersComplete();
	}

	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
	public static CRWCadetProgramDetailRelations Relations
	{
		// A new relations object is returned on each access, so callers can change the result
		// without affecting others.
		get	{ return new CRWCadetProgramDetailRelations(); }
	}

	/// <summary> The custom properties for this entity type.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get { return _customProperties;}
	}

	/// <summary> The custom properties for the type of this entity instance.</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType
	{
		get { return CRWCadetProgramDetailEntity.CustomProperties;	}
	}

	/// <summary> The custom properties for the fields of this entity type.</summary>
	public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
	{
		get { return _fieldsCustomProperties;}
	}

	/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
	[Browsable(false), XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
	{ 
		get { return CRWCadetProgramDetailEntity.FieldsCustomProperties; }
	}
	
	/// <summary> Returns a new IPrefetchPathElement2 object which contains the information in this object named: CrewPersonalDetail. <br/><br/>Will return a new IPrefetchPathElement2 object if no path was set.</summary>
	/// <remarks>Meant for internal use.</remarks>
	[Browsable(false), XmlIgnore]
	public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
	{
		get
		{
			// Index zero is valid because GetRelationsForField always adds exactly one relation
			// for this name.
			return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		}
	}
	
	/// <summary> Returns a new IPrefetchPathElement2 object which contains the information in this object named: CRWCadetProgramType. <br/><br/>Will return a new IPrefetchPathElement2 object if no path was set.</summary>
	/// <remarks>Meant for internal use.</remarks>
	[Browsable(false), XmlIgnore]
	public static IPrefetchPathElement2 PrefetchPathCRWCadetProgramType
	{
		get
		{
			// Same as above for CRWCadetProgramType: exactly one relation is returned.
			return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWCadetProgramTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CRWCadetProgramType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramTypeEntity, 0, null, null, null, null, "CRWCadetProgramType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
		}
	}
	
	/// <summary>The CcpId property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CCP_Id".<br/>Type: String, No Primary key field, Allows null values, Entity field, Contains foreign key in this field</remarks>
	public virtual System.String CcpId
	{
		// Allows null, so a record may exist without a programme type.
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CcpId, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CcpId, value); }
	}
	/// <summary>The CdtBatchNumber property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_BatchNumber".<br/>Type: String, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.String CdtBatchNumber
	{
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtBatchNumber, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtBatchNumber, value); }
	}
	/// <summary>The CdtCreatedBy property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_CreatedBy".<br/>Type: String, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.String CdtCreatedBy
	{
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtCreatedBy, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtCreatedBy, value); }
	}
	/// <summary>The CdtCreatedOn property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_CreatedOn".<br/>Type: DateTime, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.DateTime CdtCreatedOn
	{
		// A non-null DateTime. On insert it is set by the audit step unless auditing is bypassed.
		get { return (System.DateTime)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtCreatedOn, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtCreatedOn, value); }
	}
	/// <summary>The CdtEndDate property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_EndDate".<br/>Type: DateTime, No Primary key field, Allows null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.Nullable<System.DateTime> CdtEndDate
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtEndDate, false); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtEndDate, value); }
	}
	/// <summary>The CdtId property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_Id".<br/>Type: String, Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.String CdtId
	{
		// The primary key. When left null on a new record, it may be generated during save.
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtId, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtId, value); }
	}
	/// <summary>The CdtReadyForSea property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_ReadyForSea".<br/>Type: DateTime, No Primary key field, Allows null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.Nullable<System.DateTime> CdtReadyForSea
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtReadyForSea, false); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtReadyForSea, value); }
	}
	/// <summary>The CdtStartDate property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_StartDate".<br/>Type: DateTime, No Primary key field, Allows null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.Nullable<System.DateTime> CdtStartDate
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtStartDate, false); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtStartDate, value); }
	}
	/// <summary>The CdtStudyStageId property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_StudyStageId".<br/>Type: String, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.String CdtStudyStageId
	{
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtStudyStageId, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtStudyStageId, value); }
	}
	/// <summary>The CdtUpdatedBy property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_UpdatedBy".<br/>Type: String, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.String CdtUpdatedBy
	{
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtUpdatedBy, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtUpdatedBy, value); }
	}
	/// <summary>The CdtUpdatedOn property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CDT_UpdatedOn".<br/>Type: DateTime, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.DateTime CdtUpdatedOn
	{
		get { return (System.DateTime)GetValue((int)CRWCadetProgramDetailFieldIndex.CdtUpdatedOn, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CdtUpdatedOn, value); }
	}
	/// <summary>The CrwId property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."CRW_Id".<br/>Type: String, No Primary key field, Does not allow null values, Entity field, Contains foreign key in this field</remarks>
	public virtual System.String CrwId
	{
		// Does not allow null, so a record must be linked to a crew member before it is saved.
		get { return (System.String)GetValue((int)CRWCadetProgramDetailFieldIndex.CrwId, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.CrwId, value); }
	}
	/// <summary>The EstimatedCocReceipt property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."EstimatedCOCReceipt".<br/>Type: DateTime, No Primary key field, Allows null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.Nullable<System.DateTime> EstimatedCocReceipt
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)CRWCadetProgramDetailFieldIndex.EstimatedCocReceipt, false); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.EstimatedCocReceipt, value); }
	}
	/// <summary>The Rowguid property of the Entity CRWCadetProgramDetail<br/><br/></summary>
	/// <remarks>Mapped on  table field: "CRW_CadetProgramDetail"."rowguid".<br/>Type: Guid, No Primary key field, Does not allow null values, Entity field, Contains no foreign key in this field</remarks>
	public virtual System.Guid Rowguid
	{
		// Does not allow null. Nothing in this class sets it, so it must be provided by the caller
		// or the database.
		get { return (System.Guid)GetValue((int)CRWCadetProgramDetailFieldIndex.Rowguid, true); }
		set	{ SetValue((int)CRWCadetProgramDetailFieldIndex.Rowguid, value); }
	}

	/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
	/// 
	/// </summary>
	[Browsable(false)]
	public virtual CrewPersonalDetailEntity CrewPersonalDetail
	{
		get
		{
			return _crewPersonalDetail;
		}
		set
		{
			// During deserialization the sync is set up directly. This skips the navigator logic
			// that would signal the other side while the graph is only partly rebuilt.
			if(this.IsDeserializing)
			{
				SetupSyncCrewPersonalDetail(value);
			}
			else
			{
				// Outside deserialization the navigator keeps both sides in step. It updates CrwId
				// and this entity's place in the crew member's CRWCadetProgramDetails.
				SetSingleRelatedEntityNavigator(value, "CRWCadetProgramDetails", "CrewPersonalDetail", _crewPersonalDetail, true); 
			}
		}
	}

	/// <summary>Gets / sets related entity of type 'CRWCadetProgramTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
	/// 
	/// </summary>
	[Browsable(false)]
	public virtual CRWCadetProgramTypeEntity CRWCadetProgramType
	{
		get
		{
			return _cRWCadetProgramType;
		}
		set
		{
			// Same split as CrewPersonalDetail: direct sync while deserializing, navigator
			// otherwise.
			if(this.IsDeserializing)
			{
				SetupSyncCRWCadetProgramType(value);
			}
			else
			{
				SetSingleRelatedEntityNavigator(value, "CRWCadetProgramDetails", "CRWCadetProgramType", _cRWCadetProgramType, true); 
			}
		}
	}
	
	/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
	protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

	/// <summary>Indicates whether this entity is a subtype of another entity.</summary>
	protected override bool LLBLGenProIsSubType{ get { return false; } }

	/// <summary>Gets the entity type value of this entity.</summary>
	[Browsable(false), XmlIgnore]
	protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCadetProgramDetailEntity; } }

	#region Custom Entity Code
	#region Constructor

	/// <summary>
	/// Fires when all stuff in the constructor has been run
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	#endregion

	#region Validation

	/// <summary> Trigger all validation for this entity </summary>
	public bool ValidateThis()
	{
		// Each rule returns null or empty when it passes. Any other text is recorded as that
		// field's error, and the property-changed event is raised so bound views show it.
		foreach (var validationRule in _validationRules)
		{
			var result = validationRule.Value();
			if (string.IsNullOrEmpty(result)) continue;
			this.SetEntityFieldError(validationRule.Key, result, false);
			this.OnPropertyChanged(validationRule.Key);
		}

		// Validity is judged by all field errors held on the entity, not just those from the rules
		// above. An error set through SetRelatedEntityFieldError also makes the entity invalid
		// until it is cleared.
		IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

		return IsValidEntity;
	}

	/// <summary> Property for entity validation state </summary>
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			// ValidationChanged only fires on a real change. Repeated validation with the same
			// outcome raises no event.
			if (_isValid == value)
				return;

			_isValid = value;
			ValidationChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary> Event which is fired when the validation state changes </summary>
	public event EventHandler ValidationChanged;
	#endregion

	#region Performed Audit
	/// <summary>
	/// Sets the createdby, createdon, updatedby, updatedon.
	/// </summary>
	private void SetAuditFields()
	{
		// Resolved from the service locator on each save, so a registration for
		// IContextUserService must exist before any non-bypassed save.
		EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

		// Fields are matched by name suffix, not by index. CdtCreatedBy, CdtCreatedOn,
		// CdtUpdatedBy and CdtUpdatedOn all match. Any field added later with one of these endings
		// is stamped too.
		foreach (string fieldName in this.Fields.GetFieldNames())
		{
			// The created fields are only set on insert. On update they keep their loaded values,
			// while the updated fields are set on every save.
			if (this.IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the field keeps its previous value. On a
					// new record that may leave the non-null CdtCreatedBy empty.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("CreatedOn"))
				{
					// Uses local server time, not UTC. Each call reads the clock separately, so on
					// insert the created and updated times can differ by a few ticks.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			if (fieldName.EndsWith("UpdatedBy"))
			{
				// As with the creator, a null user id leaves the previous updater in place rather
				// than clearing it.
				if (contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
			}
			if (fieldName.EndsWith("UpdatedOn"))
			{
				this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}
	#endregion
	#region ByPassAutoAuditing
	/// <summary>Gets or sets a value indicating whether ByPassAutoAuditing is true or false.</summary>
	public bool ByPassAutoAuditing
	{
		get;
		set;
	}
	#endregion
	#region On Entity Before Save

	/// <summary>
	/// Terminus for the save process.   All we need to worry about in this structure is to reject anything that
	/// is not valid.  We're not in the business of fixing people's bad data.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		// Runs the base hook first, then stamps the audit fields, then validates. Validation
		// therefore sees the stamped values, and a record that fails validation never reaches key
		// generation.
		base.OnBeforeEntitySave();
		// Set ByPassAutoAuditing when the created and updated values must be saved as the caller
		// set them, for example when copying records. Nothing else in this class reads the flag.
		if (!ByPassAutoAuditing)
		{
			this.SetAuditFields();
		}

		// Any field error fails the save with an exception. Nothing is corrected here, so the
		// caller has to fix the data and save again.
		if (!ValidateThis())
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			var message = new System.Text.StringBuilder();
			// Each field error goes on its own line after the fixed heading. With two errors the
			// message becomes the heading, a newline, then a newline before each error.
			if (this.DataErrorInfoErrorsPerField != null)
			{
				foreach (var fieldError in this.DataErrorInfoErrorsPerField)
				{
					message.Append(Environment.NewLine);
					message.Append(fieldError.Value);
				}
			}

			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		// A key is only assigned on insert. An existing record keeps its key on update.
		if (this.IsNew)
		{
			// Only an entity with one string primary key gets a generated key. Composite or
			// non-string keys are left as the caller set them.
			if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(System.String)) // check for single string pk
			{
				// Only null counts as missing. A key the caller set, including an empty string, is
				// kept as it is.
				if (this.PrimaryKeyFields[0].CurrentValue == null)
				{
					// it needs a PrimaryKey value
					var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier. If
					// it does not, the key stays null and the insert goes ahead without one.
					if (generator.IsEvraToStandardIdentifier(this))
					{
						var key = generator.GeneratePrimaryKey(this);
						// Writes straight to the field's current value, after validation has
						// already run, so the generated key is never checked by the validation
						// rules.
						this.PrimaryKeyFields[0].CurrentValue = key;
					}
				}
			}
		}
	}
	#endregion
	#region Public Methods

	/// <summary>
	/// Method to set a validation error against a specified field
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// Records the error without raising an exception. Raising the property-changed event lets
		// bound views pick it up, as ValidateThis does.
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}

	#endregion

	/// <summary> General property name container, typesafe</summary>
	public static partial class MemberNames
	{
		/// <summary>Member name CrewPersonalDetail</summary>
		public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			
		/// <summary>Member name CRWCadetProgramType</summary>
		public static readonly string CRWCadetProgramType = "CRWCadetProgramType";
	}
	#endregion
}
}
