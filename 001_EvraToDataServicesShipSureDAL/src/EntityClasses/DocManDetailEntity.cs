using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;
/// <summary>
/// Entity class which represents the entity 'DocManDetail'.<br/><br/>
/// </summary>
[System.Serializable]
public class DocManDetailEntity : CommonEntityBase
{
    private EntityCollection<DocManSubscriptionVesselEntity> _docManSubscriptionVessels;
    private EntityCollection<DocManCloudFileEntity> _docManCloudFiles;
    private EntityCollection<DocManDetailsSubscriptionLogEntity> _docManDetailsSubscriptionLogs;
    private EntityCollection<DocManSubscriptionTreeNodeEntity> _docManSubscriptionTreeNodes;
    private VesselEntity _vessel;
    private UserDetailEntity _userDetail; 
   
    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
    /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary> 
    static DocManDetailEntity()
    {
        // The custom property maps are static and built once for the type, before any instance
        // exists, so the instance getters never see null.
        SetupCustomPropertyHashtables();
    }
    
    /// <summary>
    /// Maps a field name to a check that returns an error message, or null or empty when the field
    /// is valid. Nothing shown adds entries, so ValidateThis then depends only on errors recorded
    /// elsewhere.
    /// </summary>
    private readonly Dictionary<string, Func<string>> _validationRules = new();
/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
    public static DocManDetailRelations Relations { get { return new DocManDetailRelations(); } }

    /// <summary> The custom properties for this entity type.</summary>
    public new static Dictionary<string, string> CustomProperties { get { return _customProperties;} }


    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathDocManSubscriptionVessels { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionVesselEntityFactory))), (IEntityRelation)GetRelationsForField("DocManSubscriptionVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionVesselEntity, 0, null, null, null, null, "DocManSubscriptionVessels", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathDocManCloudFiles { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFiles", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathDocManDetailsSubscriptionLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetailsSubscriptionLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailsSubscriptionLogEntity, 0, null, null, null, null, "DocManDetailsSubscriptionLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathDocManSubscriptionTreeNodes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionTreeNodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionTreeNodeEntityFactory))), (IEntityRelation)GetRelationsForField("DocManSubscriptionTreeNodes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionTreeNodeEntity, 0, null, null, null, null, "DocManSubscriptionTreeNodes", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

    /// <summary> Collection containing all relations of this entity with prefetch path elements.</summary>
    public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}}


	
	#region Custom Properties
	/// <summary> The custom properties for this entity type.</summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
	protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

    /// <summary> The custom properties for the type of this entity instance.</summary>
	public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
	
	/// <summary> The custom properties for the type of this entity instance.</summary>
    [System.ComponentModel.Browsable(false)]
    [System.Xml.Serialization.XmlIgnore]
	protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
    #endregion

	#region Constructors
    /// <summary> CTor</summary>
	public DocManDetailEntity():base("DocManDetailEntity")
	{
		InitClassEmpty(null, null);
	}

    /// <summary> CTor</summary>
    /// <param name="fields">Fields object to set as the fields for this entity.</param>
	public DocManDetailEntity(IEntityFields2 fields):base("DocManDetailEntity")
	{
		InitClassEmpty(null, fields);
	}

    /// <summary> CTor</summary>
    /// <param name="validator">The validator object for this DocManDetailEntity</param>
	public DocManDetailEntity(IValidator validator):base("DocManDetailEntity")
	{
		InitClassEmpty(validator, null);
	}
		
	/// <summary> CTor</summary>
	/// <param name="dmId">PK value for DocManDetail which data should be fetched into this DocManDetail object</param>
	public DocManDetailEntity(System.String dmId):base("DocManDetailEntity")
	{
		InitClassEmpty(null, null);
        this.DmId = dmId;
	}
		
	/// <summary> CTor</summary>
	/// <param name="dmId">PK value for DocManDetail which data should be fetched into this DocManDetail object</param>
    /// <param name="validator">The custom validator object for this DocManDetailEntity</param>
	public DocManDetailEntity(System.String dmId, IValidator validator):base("DocManDetailEntity")
	{
		InitClassEmpty(validator, null);
        this.DmId = dmId;
	}

	/// <summary>Protected CTor for deserialization</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	protected DocManDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		// Deserialization does not run field initializers, so the rule dictionary must be created
		// here or ValidateThis would hit a null dictionary.
		_validationRules = new();
			// With Fast optimization the members were never written by GetObjectData, so reading
			// them here would fail; the two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_docManSubscriptionVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>)info.GetValue("_docManSubscriptionVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>));
				_docManCloudFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>)info.GetValue("_docManCloudFiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>));
				_docManDetailsSubscriptionLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>)info.GetValue("_docManDetailsSubscriptionLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>));
				_docManSubscriptionTreeNodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionTreeNodeEntity>)info.GetValue("_docManSubscriptionTreeNodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionTreeNodeEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				// Related entities come back without their event wiring, so the AfterSave handler
				// is attached again for each one that is present.
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored so the fixup sees the related entities and
				// collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


	
	/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, is unset.</summary>
	/// <param name="fieldIndex">The field index.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// Changing an FK field detaches the related entity it pointed to. It does not signal the
		// related side but resets the FK, so the navigator and the field cannot disagree.
		switch((DocManDetailFieldIndex)fieldIndex)
		{
			case DocManDetailFieldIndex.DmUpdatedBy:
				DesetupSyncUserDetail(true, false);
				break;
			case DocManDetailFieldIndex.VesId:
				DesetupSyncVessel(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}


	/// <summary>Sets the related entity property to the entity specified. If the properyName specified is recognized as a valid navigator property, the related entity is set and if the propertyname
	/// specified is the name of a single value navigator, it will set the connected entity fields as well. Properties of entities related via 1:1 relations will also be set, if the propertyname
	/// is recognized as a valid property. If the name is not recognized, nothing happens. 
	/// </summary>
	/// <param name="propertyName">Name of the property which should be set, or the name of the property which instances the entity to set</param>
	/// <param name="entity">Entity to set as an related entity</param>
	/// <remarks>Mainly used by generated code but can be used by developers directly.</remarks>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "Vessel":
				this.Vessel = (VesselEntity)entity;
				break;
			case "DocManSubscriptionVessels":
				this.DocManSubscriptionVessels.Add((DocManSubscriptionVesselEntity)entity);
				break;
			case "DocManCloudFiles":
				this.DocManCloudFiles.Add((DocManCloudFileEntity)entity);
				break;
			case "DocManDetailsSubscriptionLogs":
				this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)entity);
				break;
			case "DocManSubscriptionTreeNodes":
				this.DocManSubscriptionTreeNodes.Add((DocManSubscriptionTreeNodeEntity)entity);
				break;
			case "UserDetail":
				this.UserDetail = (UserDetailEntity)entity;
				break;
			default:
				// Unknown names go to the extension hook instead of being silently ignored.
				OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}

	/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
	/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
	/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
	protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}

	/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
	/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
	/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		RelationCollection toReturn = new RelationCollection();
		switch(fieldName)
		{
			case "Vessel":
				toReturn.Add(Relations.VesselEntityUsingVesId);
				break;
			case "DocManSubscriptionVessels":
				toReturn.Add(Relations.DocManSubscriptionVesselEntityUsingDmId);
				break;
			case "DocManCloudFiles":
				toReturn.Add(Relations.DocManCloudFileEntityUsingDmId);
				break;
			case "DocManDetailsSubscriptionLogs":
				toReturn.Add(Relations.DocManDetailsSubscriptionLogEntityUsingDmId);
				break;
			case "DocManSubscriptionTreeNodes":
				toReturn.Add(Relations.DocManSubscriptionTreeNodeEntityUsingDmId);
				break;
			case "UserDetail":
				toReturn.Add(Relations.UserDetailEntityUsingDmUpdatedBy);
				break;
			default:
				break;				
		}
		return toReturn;
	}

	/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
	/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
	/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfOneWayRelations = 0;
		switch(propertyName)
		{
			case null:
				// This entity has no one-way relations of its own, so the count stays zero and the
				// answer comes from the base class.
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			default:
				return base.CheckOneWayRelations(propertyName);
		}
	}

	/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "Vessel":
				SetupSyncVessel(relatedEntity);
				break;
			case "DocManSubscriptionVessels":
				this.DocManSubscriptionVessels.Add((DocManSubscriptionVesselEntity)relatedEntity);
				break;
			case "DocManCloudFiles":
				this.DocManCloudFiles.Add((DocManCloudFileEntity)relatedEntity);
				break;
			case "DocManDetailsSubscriptionLogs":
				this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)relatedEntity);
				break;
			case "DocManSubscriptionTreeNodes":
				this.DocManSubscriptionTreeNodes.Add((DocManSubscriptionTreeNodeEntity)relatedEntity);
				break;
			case "UserDetail":
				SetupSyncUserDetail(relatedEntity);
				break;
			default:
				break;
		}
	}

	/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
	/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
	/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "Vessel":
				DesetupSyncVessel(false, true);
				break;
			case "DocManSubscriptionVessels":
				this.PerformRelatedEntityRemoval(this.DocManSubscriptionVessels, relatedEntity, signalRelatedEntityManyToOne);
				break;
			case "DocManCloudFiles":
				this.PerformRelatedEntityRemoval(this.DocManCloudFiles, relatedEntity, signalRelatedEntityManyToOne);
				break;
			case "DocManDetailsSubscriptionLogs":
				this.PerformRelatedEntityRemoval(this.DocManDetailsSubscriptionLogs, relatedEntity, signalRelatedEntityManyToOne);
				break;
			case "DocManSubscriptionTreeNodes":
				this.PerformRelatedEntityRemoval(this.DocManSubscriptionTreeNodes, relatedEntity, signalRelatedEntityManyToOne);
				break;
			case "UserDetail":
				DesetupSyncUserDetail(false, true);
				break;
			default:
				break;
		}
	}

	/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
	/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		// Always empty, so the four child collections are not listed here as dependants.
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}
	
	/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
	/// entities will have to be persisted before this entity during a recursive save.</summary>
	/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		// Vessel and UserDetail are saved before this entity in a recursive save, since their keys
		// supply VesId and DmUpdatedBy.
		List<IEntity2> toReturn = new List<IEntity2>();
		if(_vessel!=null)
		{
			toReturn.Add(_vessel);
		}
		if(_userDetail!=null)
		{
			toReturn.Add(_userDetail);
		}
		return toReturn;
	}
	
	/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
	/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		toReturn.Add(this.DocManSubscriptionVessels);
		toReturn.Add(this.DocManCloudFiles);
		toReturn.Add(this.DocManDetailsSubscriptionLogs);
		toReturn.Add(this.DocManSubscriptionTreeNodes);
		return toReturn;
	}

	/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// Empty collections, and everything on an entity marked for deletion, are written as
			// null to keep the payload small. The reader must accept null for every member.
			info.AddValue("_docManSubscriptionVessels", ((_docManSubscriptionVessels!=null) && (_docManSubscriptionVessels.Count>0) && !this.MarkedForDeletion)?_docManSubscriptionVessels:null);
			info.AddValue("_docManCloudFiles", ((_docManCloudFiles!=null) && (_docManCloudFiles.Count>0) && !this.MarkedForDeletion)?_docManCloudFiles:null);
			info.AddValue("_docManDetailsSubscriptionLogs", ((_docManDetailsSubscriptionLogs!=null) && (_docManDetailsSubscriptionLogs.Count>0) && !this.MarkedForDeletion)?_docManDetailsSubscriptionLogs:null);
			info.AddValue("_docManSubscriptionTreeNodes", ((_docManSubscriptionTreeNodes!=null) && (_docManSubscriptionTreeNodes.Count>0) && !this.MarkedForDeletion)?_docManSubscriptionTreeNodes:null);
			info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
		}
		base.GetObjectData(info, context);
	}
	
	/// <summary> Gets a predicateexpression which filters on this entity</summary>
	/// <returns>ready to use predicateexpression</returns>
	/// <remarks>Only useful in entity fetches.</remarks>
	public IPredicateExpression ConstructFilterForUCDmUpdatedBy()
	{
		IPredicateExpression filter = new PredicateExpression();
		// Filters on the current value of DmUpdatedBy, so unsaved changes to that field are used
		// in the filter.
		filter.Add(DocManDetailFields.DmUpdatedBy == this.Fields.GetCurrentValue((int)DocManDetailFieldIndex.DmUpdatedBy));
		return filter;
	}

#region Custom Entity code

		/// <summary>
		/// Gets all relations of the DocManDetailEntity as a list of IEntityRelation objects.
		/// </summary>
        protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManDetailRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManSubscriptionVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManSubscriptionVesselFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManCloudFiles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManCloudFileFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetailsSubscriptionLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManDetailsSubscriptionLogFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManSubscriptionTreeNodes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocManSubscriptionTreeNodeFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets all related data objects, where this DocManDetailEntity object is related to, filtered by the passed-in filters
		/// and returns these entities in a List.
		/// </summary>
		/// <returns>List with zero or more IEntity objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches DmUpdatedBy against UsrId, the same key pair as the one-to-one relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.DmUpdatedBy));
			return bucket;
		}
		
		/// <summary>
		/// Creates the entity factory for this type.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory));
		}
		
		/// <summary>
		/// Adds the member collections queues to collectionsQueue for the EntityCollections to fetch.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because the queue is read back by position.
			collectionsQueue.Enqueue(_docManSubscriptionVessels);
			collectionsQueue.Enqueue(_docManCloudFiles);
			collectionsQueue.Enqueue(_docManDetailsSubscriptionLogs);
			collectionsQueue.Enqueue(_docManSubscriptionTreeNodes);
		}
		
		/// <summary>
		/// Gets the member collections queues from collectionsQueue to refill the EntityCollections.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the same order as the enqueue; reordering either side puts a
			// collection in the wrong member or throws an invalid cast.
			_docManSubscriptionVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>)collectionsQueue.Dequeue();
			_docManCloudFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>)collectionsQueue.Dequeue();
			_docManDetailsSubscriptionLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>)collectionsQueue.Dequeue();
			_docManSubscriptionTreeNodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionTreeNodeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has subentities in one or more member subentity collections
		/// </summary>
		/// <returns>true if this kind of entity has one or more subentities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMemberEntityCollections = false;
			// This checks only that a collection exists, not that it holds items, so touching a
			// collection getter is enough to make this true.
			hasPopulatedMemberEntityCollections |= _docManSubscriptionVessels != null;
			hasPopulatedMemberEntityCollections |= _docManCloudFiles != null;
			hasPopulatedMemberEntityCollections |= _docManDetailsSubscriptionLogs != null;
			hasPopulatedMemberEntityCollections |= _docManSubscriptionTreeNodes != null;
			return hasPopulatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Adds the member collections queues to collectionsQueue for the EntityCollections to fetch.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which holds booleans which indicate whether the collection has to be prefetched or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides one collection, in the same fixed order;
			// a null entry means that collection is not prefetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionTreeNodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionTreeNodeEntityFactory))) : null);
		}


        /// <summary> Gets all related instances, stored into a dictionary with as Key the fieldname to which they relate and as value the related instance.</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("Vessel", _vessel);
            toReturn.Add("DocManSubscriptionVessels", _docManSubscriptionVessels);
            toReturn.Add("DocManCloudFiles", _docManCloudFiles);
            toReturn.Add("DocManDetailsSubscriptionLogs", _docManDetailsSubscriptionLogs);
            toReturn.Add("DocManSubscriptionTreeNodes", _docManSubscriptionTreeNodes);
            toReturn.Add("UserDetail", _userDetail);
            return toReturn;
        }
		
		/// <summary> Method which initializes all member fields.</summary>
        private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty property map. A field left out here would be missing from
            // FieldsCustomProperties.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmAccessibleToAllOfficeUsers", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmApplicableForAllVessels", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmFoldername", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIdReference", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmInheritParentSettings", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmInheritParentVesselMapping", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsApplicableForAllRoles", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsAutoDownload", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsAutoSubscribed", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsControlledFolder", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsdeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmIsVesselSensitive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmLabelTypeId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmParentid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmSequenceNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmSiteid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DmUpdatedOnUtc", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsOfficeOnly", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VlkIdIndicationType", fieldHashtable);
        }
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// "DocManDetails" is the navigator name on VesselEntity. Vessel is many-to-one, so the
			// vessel side holds a collection.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManDetails", resetFKFields, new int[] { (int)DocManDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// The reference check makes re-setting the same instance a no-op, so there is no
			// desync and resync and no extra events.
			if(_vessel!=relatedEntity)
			{
				// The old related entity is unhooked and signalled before the new one is attached,
				// so it does not keep this entity in its navigator.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from a related entity viaa the OnPropertyChanged event. Override this method to get a callback when the property changed event is fired using PropertyChanged handlers</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// UserDetail is one-to-one, so the opposite navigator is the singular "DocManDetail";
			// it must match the name used in the UserDetail setter.
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManDetailRelations.UserDetailEntityUsingDmUpdatedByStatic, true, signalRelatedEntity, "DocManDetail", resetFKFields, new int[] { (int)DocManDetailFieldIndex.DmUpdatedBy } );		
			_userDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManDetailRelations.UserDetailEntityUsingDmUpdatedByStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from a related entity viaa the OnPropertyChanged event. Override this method to get a callback when the property changed event is fired using PropertyChanged handlers</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes this class empty + initialize the fields and optional validator that are passed.</summary>
		/// <param name="validator">The validator which should be used for this entity object.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are; otherwise a fresh field set is created. Fields
			// must be in place before InitClassMembers runs any injected code.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The DmAccessibleToAllOfficeUsers property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmAccessibleToAllOfficeUsers
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmAccessibleToAllOfficeUsers, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmAccessibleToAllOfficeUsers, value); }
		}

		/// <summary> The DmApplicableForAllVessels property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmApplicableForAllVessels
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmApplicableForAllVessels, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmApplicableForAllVessels, value); }
		}

		/// <summary> The DmCreatedBy property of the Entity DocManDetail</summary>
		public virtual System.String DmCreatedBy
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmCreatedBy, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmCreatedBy, value); }
		}

		/// <summary> The DmCreatedOn property of the Entity DocManDetail</summary>
		public virtual Nullable<System.DateTime> DmCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocManDetailFieldIndex.DmCreatedOn, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmCreatedOn, value); }
		}

		/// <summary> The DmFoldername property of the Entity DocManDetail</summary>
		public virtual System.String DmFoldername
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmFoldername, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmFoldername, value); }
		}

		/// <summary> The DmId property of the Entity DocManDetail</summary>
		public virtual System.String DmId
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmId, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmId, value); }
		}

		/// <summary> The DmIdReference property of the Entity DocManDetail</summary>
		public virtual System.String DmIdReference
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmIdReference, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIdReference, value); }
		}

		/// <summary> The DmInheritParentSettings property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmInheritParentSettings
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmInheritParentSettings, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmInheritParentSettings, value); }
		}

		/// <summary> The DmInheritParentVesselMapping property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmInheritParentVesselMapping
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmInheritParentVesselMapping, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmInheritParentVesselMapping, value); }
		}

		/// <summary> The DmIsApplicableForAllRoles property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmIsApplicableForAllRoles
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmIsApplicableForAllRoles, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsApplicableForAllRoles, value); }
		}

		/// <summary> The DmIsAutoDownload property of the Entity DocManDetail</summary>
		public virtual System.Boolean DmIsAutoDownload
		{
			get { return (System.Boolean)GetValue((int)DocManDetailFieldIndex.DmIsAutoDownload, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsAutoDownload, value); }
		}

		/// <summary> The DmIsAutoSubscribed property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmIsAutoSubscribed
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmIsAutoSubscribed, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsAutoSubscribed, value); }
		}

		/// <summary> The DmIsControlledFolder property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Boolean> DmIsControlledFolder
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocManDetailFieldIndex.DmIsControlledFolder, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsControlledFolder, value); }
		}

		/// <summary> The DmIsdeleted property of the Entity DocManDetail</summary>
		public virtual System.Boolean DmIsdeleted
		{
			get { return (System.Boolean)GetValue((int)DocManDetailFieldIndex.DmIsdeleted, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsdeleted, value); }
		}

		/// <summary> The DmIsVesselSensitive property of the Entity DocManDetail</summary>
		public virtual System.Boolean DmIsVesselSensitive
		{
			get { return (System.Boolean)GetValue((int)DocManDetailFieldIndex.DmIsVesselSensitive, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmIsVesselSensitive, value); }
		}

		/// <summary> The DmLabelTypeId property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Int32> DmLabelTypeId
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocManDetailFieldIndex.DmLabelTypeId, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmLabelTypeId, value); }
		}

		/// <summary> The DmParentid property of the Entity DocManDetail</summary>
		public virtual System.String DmParentid
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmParentid, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmParentid, value); }
		}

		/// <summary> The DmSequenceNo property of the Entity DocManDetail</summary>
		public virtual Nullable<System.Decimal> DmSequenceNo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DocManDetailFieldIndex.DmSequenceNo, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmSequenceNo, value); }
		}

		/// <summary> The DmSiteid property of the Entity DocManDetail</summary>
		public virtual System.String DmSiteid
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmSiteid, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmSiteid, value); }
		}

		/// <summary> The DmUpdatedBy property of the Entity DocManDetail</summary>
		public virtual System.String DmUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.DmUpdatedBy, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmUpdatedBy, value); }
		}

		/// <summary> The DmUpdatedOn property of the Entity DocManDetail</summary>
		public virtual Nullable<System.DateTime> DmUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocManDetailFieldIndex.DmUpdatedOn, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmUpdatedOn, value); }
		}

		/// <summary> The DmUpdatedOnUtc property of the Entity DocManDetail</summary>
		public virtual Nullable<System.DateTime> DmUpdatedOnUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocManDetailFieldIndex.DmUpdatedOnUtc, false); }
			set	{ SetValue((int)DocManDetailFieldIndex.DmUpdatedOnUtc, value); }
		}

		/// <summary> The IsOfficeOnly property of the Entity DocManDetail</summary>
		public virtual System.Boolean IsOfficeOnly
		{
			get { return (System.Boolean)GetValue((int)DocManDetailFieldIndex.IsOfficeOnly, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.IsOfficeOnly, value); }
		}

		/// <summary> The Rowguid property of the Entity DocManDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity DocManDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.VesId, value); }
		}

		/// <summary> The VlkIdIndicationType property of the Entity DocManDetail</summary>
		public virtual System.String VlkIdIndicationType
		{
			get { return (System.String)GetValue((int)DocManDetailFieldIndex.VlkIdIndicationType, true); }
			set	{ SetValue((int)DocManDetailFieldIndex.VlkIdIndicationType, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DocManSubscriptionVesselEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DocManSubscriptionVesselEntity))]
		public virtual EntityCollection<DocManSubscriptionVesselEntity> DocManSubscriptionVessels { get { return GetOrCreateEntityCollection<DocManSubscriptionVesselEntity, DocManSubscriptionVesselEntityFactory>("DocManDetail", true, false, ref _docManSubscriptionVessels); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'DocManCloudFileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DocManCloudFileEntity))]
		public virtual EntityCollection<DocManCloudFileEntity> DocManCloudFiles { get { return GetOrCreateEntityCollection<DocManCloudFileEntity, DocManCloudFileEntityFactory>("DocManDetail", true, false, ref _docManCloudFiles); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'DocManDetailsSubscriptionLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DocManDetailsSubscriptionLogEntity))]
		public virtual EntityCollection<DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLogs { get { return GetOrCreateEntityCollection<DocManDetailsSubscriptionLogEntity, DocManDetailsSubscriptionLogEntityFactory>("DocManDetail", true, false, ref _docManDetailsSubscriptionLogs); } }

		/// <summary> Gets the EntityCollection with the related entities of type 'DocManSubscriptionTreeNodeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DocManSubscriptionTreeNodeEntity))]
		public virtual EntityCollection<DocManSubscriptionTreeNodeEntity> DocManSubscriptionTreeNodes { get { return GetOrCreateEntityCollection<DocManSubscriptionTreeNodeEntity, DocManSubscriptionTreeNodeEntityFactory>("DocManDetail", true, false, ref _docManSubscriptionTreeNodes); } }

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization only the local wiring is rebuilt; the related side is
				// restored from its own data.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the base helper does the setup and tells the
					// vessel's collection about this entity.
					SetSingleRelatedEntityNavigator(value, "DocManDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
					// Unlike Vessel, the one-to-one partner has to be told about this entity even
					// during deserialization, because its singular navigator is not rebuilt from a
					// collection.
					CallSetRelatedEntityDuringDeserialization(value, "DocManDetail");
				}
				else
				{
					// Null detaches the current user and raises PropertyChanged only when one was
					// attached before, so clearing an empty navigator is silent.
					if(value==null)
					{
						bool raisePropertyChanged = (_userDetail !=null);
						DesetupSyncUserDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						// The other side is told about this entity first, then the local sync is
						// set up; the order keeps both ends of the one-to-one pointing at each
						// other.
						if(_userDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "DocManDetail");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value for this entity class.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// Must match the 919 used as the source type in the prefetch paths above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity Events
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Validate all editor fields and the entity's properties.</summary>
		/// <returns>True if the validation passed no errors were found. False if there are errors.</returns>
		public bool ValidateThis()
		{
			// Rules returning null or empty count as passed. Errors are only added here, never
			// cleared, so an error set earlier stays until something else removes it.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if(string.IsNullOrEmpty(result))continue;
				SetEntityFieldError(rule.Key,result,false);
				OnPropertyChanged(rule.Key);
			}
			// Validity is judged on all field errors recorded on the entity, including ones set
			// through SetRelatedEntityFieldError, not only on the rules run in this loop.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Starts false, so a new entity counts as invalid until ValidateThis has run once.
		/// </summary>
		bool _isValid;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise no ValidationChanged.
				if(_isValid == value)return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>Updates the caller info for the current entity</summary>
		private void SetAuditFields()
		{
			// The current user service is resolved through the service locator on each call, so a
			// locator provider must be configured before any save; otherwise this throws.
			var contextUserInfo = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by index, so any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. DmUpdatedOnUtc ends in
			// "Utc" and is not touched here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; updated fields are
				// written on every save, including the first.
				if (this.IsNew)
				{
					// A null user id leaves the existing value in place rather than clearing it.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserInfo.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserInfo.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// DmUpdatedBy is also the foreign key to UserDetail, so stamping it with a
				// different user id triggers PerformDesyncSetupFKFieldChange and drops any
				// attached UserDetail.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserInfo.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserInfo.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>Gets or sets a value indicating whether [automatic auditing].</summary>
		/// <value><c>true</c> if [automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary> Called before the entity is persisted</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so the audit stamp, validation and key generation below
			// come after anything the base class does before a save.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever created and updated values the caller put
			// in; otherwise they are overwritten on every save.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
 
			// Validation runs after the audit stamp, so rules that inspect the audit fields see
			// the values about to be written. A failed validation throws before any key is
			// generated, so a rejected new entity keeps a null key.
			if (ValidateThis() == false)
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// The message joins every field error, each on its own line after the header; with
				// no error dictionary the header is followed by an empty list.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}
 
			// A key is generated only for a new entity with a single string primary key that is
			// still null; a caller-supplied key is never overwritten, and composite or non-string
			// keys are left alone.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
			{
				if(PrimaryKeyFields[0].CurrentValue == null)
				{
					var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity follows the standard identifier
					// scheme; when it does not, the key stays null and the save proceeds without
					// one.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						var pk = pkGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = pk;
					}
				}
			}			
		}
 
		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added without clearing the others, so it stays until cleared elsewhere
			// and makes the next ValidateThis fail.
			SetEntityFieldError(fieldname, result, false); // sets the error state of the field, which drives HasErrors
			OnPropertyChanged(fieldname); // triggers the new state with IsValid data error notification.
		}
        #endregion Custom Entity Events
 		#endregion Custom Entity code

    /// <summary>Member names class for intellisense purposes and compiler refactoring</summary>
    public static class MemberNames
    {
        public static readonly string Vessel = "Vessel";
        public static readonly string DocManSubscriptionVessels = "DocManSubscriptionVessels";
        public static readonly string DocManCloudFiles = "DocManCloudFiles";
        public static readonly string DocManDetailsSubscriptionLogs = "DocManDetailsSubscriptionLogs";
        public static readonly string DocManSubscriptionTreeNodes = "DocManSubscriptionTreeNodes";
        public static readonly string UserDetail = "UserDetail";
    }
}
