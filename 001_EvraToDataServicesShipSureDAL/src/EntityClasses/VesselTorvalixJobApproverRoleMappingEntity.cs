namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Text;
  using System.Linq.Expressions;
  using System.Xml.Serialization;
  using System.Collections;
  using System.Runtime.Serialization;
  using SD.LLBLGen.Pro.ORMSupportClasses;
  using EvraTo.DataServices.ShipSure.DAL;
  using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
  using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
  using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
  using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

  using EvraTo.DataServices.Shared.Interfaces;
  using Microsoft.Practices.ServiceLocation;

  /// <summary>
  /// Entity class which represents the entity 'VesselTorvalixJobApproverRoleMapping'.<br/><br/>
  /// </summary>
  [Serializable]
  public class VesselTorvalixJobApproverRoleMappingEntity : CommonEntityBase
  {
    private RoleEntity _role;
    private VesselEntity _vessel;

    private static Dictionary<string, string> _customProperties;
    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
    private bool _isValid;

	#region Custom Property Hashtable Setup
	/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
    static VesselTorvalixJobApproverRoleMappingEntity()
    {
		// The static tables are filled once per type, before any instance exists. Every field gets
		// an entry, even if empty, so lookups by field name do not miss.
		SetupCustomPropertyHashtables();
    }

    /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
    private static void SetupCustomPropertyHashtables()
    {
        // Both tables are shared by all instances and are never changed after this point. Changing
        // them at runtime would not be thread safe.
        _customProperties = new Dictionary<string, string>();
        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, string> fieldHashtable;
        fieldHashtable = new Dictionary<string, string>();
		// The keys are the exact property names. A field renamed without updating its key here
		// loses its custom-property entry.
		_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VesId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrCancelled", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VjrUpdatedOn", fieldHashtable);

    }
	#endregion

	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	/// <summary> CTor</summary>
    /// <remarks>Only provided to satisfy our sanity. Will be ignored when handed to the entity factory. This ctor will setup the default property values.</remarks>
	public VesselTorvalixJobApproverRoleMappingEntity():base("VesselTorvalixJobApproverRoleMappingEntity")
	{
		// Starts as a new, empty entity with no validator and default fields.
		InitClassEmpty(null, null);
		
	}
	
	/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>A fieldsobject is required for an entity, and can't be null. </remarks>
	public VesselTorvalixJobApproverRoleMappingEntity(IEntityFields2 fields):base("VesselTorvalixJobApproverRoleMappingEntity")
	{
		InitClassEmpty(null, fields);
	}
	
   /// <summary> CTor</summary>
   /// <param name="validator">The custom validator object for this VesselTorvalixJobApproverRoleMappingEntity</param>
	public VesselTorvalixJobApproverRoleMappingEntity(IValidator validator):base("VesselTorvalixJobApproverRoleMappingEntity")
	{
		InitClassEmpty(validator, null);
	}
	
	/// <summary> CTor</summary>
	/// <param name="vjrId">PK value for VesselTorvalixJobApproverRoleMapping which data should be fetched into this VesselTorvalixJobApproverRoleMapping object</param>
	public VesselTorvalixJobApproverRoleMappingEntity(System.String vjrId):base("VesselTorvalixJobApproverRoleMappingEntity")
	{
		InitClassEmpty(null, null);
		// Only the key value is set here and nothing is fetched. The entity stays new until it is
		// filled from the database.
		this.VjrId = vjrId;
	}
				/// <summary> CTor</summary>
	/// <param name="vjrId">PK value for VesselTorvalixJobApproverRoleMapping which data should be fetched into this VesselTorvalixJobApproverRoleMapping object</param>
	/// <param name="validator">The custom validator object for this VesselTorvalixJobApproverRoleMappingEntity</param>
	public VesselTorvalixJobApproverRoleMappingEntity(System.String vjrId, IValidator validator):base("VesselTorvalixJobApproverRoleMappingEntity")
	{
		InitClassEmpty(validator, null);
		this.VjrId = vjrId;
	}
	
	/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
 	protected VesselTorvalixJobApproverRoleMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		// A fresh, empty rule set is created for the deserialized instance, because the rule
		// delegates are not part of the serialized data.
		_validationRules = new Dictionary<string, Func<string>>();
		// With Fast optimization the related entities are not in the stream, so Role and Vessel
		// stay null after deserialization. The keys read here must match the ones written in
		// GetObjectData.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
			if(_role!=null)
			{
				// The AfterSave handlers are reattached because event subscriptions do not survive
				// serialization.
				_role.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// This runs only after both related entities are restored, so the fixup sees the
			// complete graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Performs the desync setup when a FK field changed. In effect it will clear the obect relation by setting a new instance for the relation which doesn't have any relations set / fields set.
	/// Due to this, the entities which are related using that relation are desync'ed.</summary>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		// When a foreign key value changes, the matching navigator is dropped so Role or Vessel
		// cannot point at a different row than RoleIdentifier or VesId. The key field itself is
		// not reset (false), because it holds the new value.
		switch((VesselTorvalixJobApproverRoleMappingFieldIndex)fieldIndex)
		{
			case VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier:
				DesetupSyncRole(true, false);
				break;
			case VesselTorvalixJobApproverRoleMappingFieldIndex.VesId:
				DesetupSyncVessel(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}

	/// <summary> Sets a related entity as a property (public), not 1:1 sync-ed, using its name, instead of the relation name.</summary>
	/// <param name="propertyName">The name to look for.</param>
	/// <param name="entity">Entity to associate with the related entity defined by the name</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "Role":
				Role = (RoleEntity)entity;
				break;
			case "Vessel":
				Vessel = (VesselEntity)entity;
				break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}

	/// <summary> Gets all the RelationCollections of 1:n relations with an entity of the entity type of this entity</summary>
	internal static RelationCollection GetRelationsForField(string fieldName)
	{
		// Unknown field names return an empty collection, not an error.
		RelationCollection relations = new RelationCollection();

		switch(fieldName)
		{
			case "Role":
				relations.Add(Relations.RoleEntityUsingRoleIdentifier);
				break;
			case "Vessel":
				relations.Add(Relations.VesselEntityUsingVesId);
				break;
			default:
				break;
		}
		return relations;
	}

	/// <summary> Gets all RelationCollections</summary>
	protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return GetRelationsForField(fieldName);
	}

	/// <summary> Determines whether this entity has the one way relations it self. If this entity is an entity in an inheritance hierarchy, it will call CheckOneWayRelations on its supertype.</summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <returns>true if a self managed relation is found</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfOneWayRelations = 0;
		switch(propertyName)
		{
			default:
				break;
		}
		// No relations are managed one way here, so the answer comes entirely from the base class.
		return (numberOfOneWayRelations > 0)|| base.CheckOneWayRelations(propertyName);
	}
	/// <summary>Sets the related entity property to null or DesyncSetup, depending if the passed in entity is null or not. Used by the deserializer.</summary>
	/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
	/// <param name="fieldName">Name of the field which is mapped onto the relation to set.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "Role":
			SetupSyncRole(relatedEntity);
				break;
			case "Vessel":
			SetupSyncVessel(relatedEntity);
				break;
			default:
				break;
		}
	}

	/// <summary>Unsets the related entity property, if it's the passed in entity, to null and / or DesyncSetup. Used by the deserializer.</summary>
	/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
	/// <param name="fieldName">Name of the field which is mapped onto the relation to unset.</param>
	/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side if the collection is a 1:n relation</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
	{
		switch(fieldName)
		{
			case "Role":
			DesetupSyncRole(false, true);
				break;
			case "Vessel":
			DesetupSyncVessel(false, true);
				break;
			default:
				break;
		}
	}
	/// <summary>Gets a list of all entity instances which have a dependent relation (so fk field) to this entity instance. </summary>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}
	/// <summary>Gets a list of all entity instances which are dependent of this entity instance by a dependent relation (so this entity is the 'pk' side of that relation)</summary>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		// Role and Vessel are the primary key side of this entity's relations, so they are
		// returned here and get saved before this row, whose foreign keys depend on them. Null
		// navigators are skipped.
		List<IEntity2> toReturn = new List<IEntity2>();
		if(_role!=null)
		{
			toReturn.Add(_role);
		}
		if(_vessel!=null)
		{
			toReturn.Add(_vessel);
		}
		return toReturn;
	}



	/// <summary>Gets a list of all entity collection where the entity of this entity is related to.</summary>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

		/// <summary>Implementation of ISerializable.GetObjectData.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
 	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			// An entity marked for deletion is serialized without its related Role and Vessel, so
			// they are not carried along with it.
			info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

		}
		base.GetObjectData(info, context);
	}

	/// <summary>Returns all related entity logics.</summary>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new VesselTorvalixJobApproverRoleMappingRelations().GetAllRelations();
	}

	/// <summary>Gets the IRelationPredicateBucket object for the relation which is represented by the passed in field.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoRole()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The predicate uses the current RoleIdentifier value. If it is null, the predicate
		// compares against null, which matches no row by key.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
		return bucket;
	}
	/// <summary>Gets the IRelationPredicateBucket object for the relation which is represented by the passed in field.</summary>
	public virtual IRelationPredicateBucket GetRelationInfoVessel()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The predicate uses the current VesId value, with the same behaviour as the Role version
		// when it is null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
		return bucket;
	}


	/// <summary>Gets the related data of the 1:1 relations this entity has, in a dictionary</summary>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		// Null navigators are included under their names, so consumers always find both keys.
		toReturn.Add("Role", _role);
		toReturn.Add("Vessel", _vessel);
		return toReturn;
	}

	/// <summary> Creates a new IEntityFactory2 object which is meant for this entity type</summary>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(VesselTorvalixJobApproverRoleMappingEntityFactory));
	}


	/// <summary>Adds the member entity collections to queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary>Gets the member entity collections from queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary>Determines whether this entity instance has any member entity collections with items.</summary>
	/// <returns>
	/// 	<c>true</c> if this instance has any member entity collections with items; otherwise, <c>false</c>.
	/// </returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		return base.HasPopulatedMemberEntityCollections();
	}

	/// <summary>Creates the member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">a queue of required bits</param>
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
	/// <param name="validatorToUse">Validator to use.</param>
	/// <param name="fields">Fields of this entity</param>
	private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
	{
		OnInitializing();
		// Fields must exist before the validator and members are set up, because both work on
		// them. A null fields argument produces a fresh field set.
		this.Fields = fields ?? CreateFields();
		this.Validator = validatorToUse;
		InitClassMembers();
		OnInitialized();
	}



		#region Custom Event Subscribers

		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VesselTorvalixJobApproverRoleMappings" names the collection on the Role side that this
			// entity is removed from. It must match the name used in the Role setter.
			PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTorvalixJobApproverRoleMappingRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "VesselTorvalixJobApproverRoleMappings", resetFKFields, new int[]{ (int)VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier } );
			_role=null;
		}
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set returns early, avoiding a pointless
			// unsubscribe and resubscribe of the change handlers.
			if(_role==relatedEntity)
			{
				return;
			}
			// The old entity is detached first, with the foreign key reset, before the new one is
			// attached. Otherwise the old entity would keep this mapping in its
			// VesselTorvalixJobApproverRoleMappings collection.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTorvalixJobApproverRoleMappingRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
		}
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncRole for Vessel. Only the VesId field is reset, and only
			// when resetFKFields is true.
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTorvalixJobApproverRoleMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTorvalixJobApproverRoleMappings", resetFKFields, new int[] { (int)VesselTorvalixJobApproverRoleMappingFieldIndex.VesId } );
			_vessel=null;
		}
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTorvalixJobApproverRoleMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion
		/// <summary> Called by the entity logic when we're initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary> Gets the relations factory.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTorvalixJobApproverRoleMappingRelations Relations
		{
			// A new relations object is built on every access, so callers do not share mutable
			// state through it.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTorvalixJobApproverRoleMappingRelations(); }
		}

		/// <summary> Gets the custom properties hashtable (name-value pairs) which are meant for the entity type itself. 
		/// These hashtables are not bound to an instance of an entity. </summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties; }
		}
		/// <summary>Gets the prefetch path element which will fetch all related entities of this type with one query. Uses the relation object passed in.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// Index 0 relies on GetRelationsForField("Role") returning exactly one relation. A
			// misspelled name would give an empty collection and throw here.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory)))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTorvalixJobApproverRoleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Gets the prefetch path element which will fetch all related entities of this type with one query. Uses the relation object passed in.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Likewise, this relies on "Vessel" producing exactly one relation.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTorvalixJobApproverRoleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the field custom properties hashtable (name-value pairs) containing the custom properties for all fields in this entity, which are
		/// mapped onto a field in the Resultset this entity represents. This means that only fields which are in use are available in this hashtable. 
		/// These hashtables are not bound to an instance of an entity. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable (name-value pairs) which is generated in code for the field with the fieldname specified
		/// from the ResultFields hashtable. It Returns an empty Dictionary if no custom properties are present. This means that only fields which are in use are available in 
		/// this hashtable and point to the hashtable with its custom properties, which might be empty.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary> The RoleIdentifier property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.RoleIdentifier, value); }
		}
		/// <summary> The Rowguid property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.Rowguid, value); }
		}
		/// <summary> The VesId property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VesId, value); }
		}
		/// <summary> The VjrCancelled property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.Boolean VjrCancelled
		{
			get { return (System.Boolean)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCancelled, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCancelled, value); }
		}
		/// <summary> The VjrCreatedBy property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.String VjrCreatedBy
		{
			get { return (System.String)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedBy, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedBy, value); }
		}
		/// <summary> The VjrCreatedOn property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.DateTime VjrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedOn, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrCreatedOn, value); }
		}
		/// <summary> The VjrId property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.String VjrId
		{
			get { return (System.String)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrId, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrId, value); }
		}
		/// <summary> The VjrUpdatedBy property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.String VjrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedBy, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedBy, value); }
		}
		/// <summary> The VjrUpdatedOn property of the Entity VesselTorvalixJobApproverRoleMapping<br/><br/></summary>
		public virtual System.DateTime VjrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedOn, true); }
			set	{ SetValue((int)VesselTorvalixJobApproverRoleMappingFieldIndex.VjrUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			// During deserialization the navigator logic is skipped and the reference is wired
			// directly, because the other side of the relation may not be rebuilt yet.
			set { if(!this.IsDeserializing)
				  {
					 SetSingleRelatedEntityNavigator(value, "VesselTorvalixJobApproverRoleMappings", "Role", _role, true); 
				   }
				   else
				   {
						SetupSyncRole(value);
				   }
				}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// This is the same split as in the Role setter: SetupSyncVessel wires the reference
			// directly while deserializing.
			set { if(!this.IsDeserializing)
				  {
					 SetSingleRelatedEntityNavigator(value, "VesselTorvalixJobApproverRoleMappings", "Vessel", _vessel, true); 
				   }
				   else
				   {
						SetupSyncVessel(value);
				   }
				}
		}




		/// <summary>Gets a value indicating which type in the inheritance hierarchy tree this entity is in.</summary>
		/// <value>
		/// 	<see cref="InheritanceHierarchyType.None"/> if the entity is not in any inheritance hierarchy, or
		///		<see cref="InheritanceHierarchyType.RootType"/> if the entity is the root type of the hierarchy, or
		///		<see cref="InheritanceHierarchyType.SubType"/> if the entity is a sub type of the hierarchy.
		/// </value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity instance is a subtype of an hierarchy type.</summary>
		/// <value>
		/// `	<c>true</c> if this entity instance is a subtype of an hierarchy; otherwise, <c>false</c>.
		/// </value>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of this entity instance</summary>
		/// <remarks>Mainly useful when inheritance is used.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTorvalixJobApproverRoleMappingEntity; }
		}


		/// <summary> Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> The IsValidEntity property indicates wether the entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{  
				// ValidationChanged fires only on an actual change of state, so setting the same
				// value twice raises nothing.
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

		/// <summary>Runs all validation rules on all properties and returns whether the entity is valid.</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means it passed. Failures are
			// added to the existing field errors, and passing rules clear nothing, so errors from
			// earlier calls stay until cleared elsewhere.
			foreach (var rule in this._validationRules)
			{
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// The third argument false adds this error without replacing other errors on
					// the same field. The property change notification that follows lets bound
					// views show it.
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is derived from all recorded field errors, not only those from the rules
			// above. A null or empty error map counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created and updated audit fields from the current user and time
		/// </summary>
		private void SetAuditFields()
		{
			// The current user is resolved through the service locator. A container without an
			// IContextUserService registration makes every audited save fail here.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Enumerates the collection of all field which belong to this entity
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				// Set created fields for new entities
				if (this.IsNew)
				{
					// Created fields are written only while the entity is new, so later saves
					// never overwrite the original creator or creation time.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
							(this.Fields[fieldName]).CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
					{
						(this.Fields[fieldName]).CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are written on every save, new or existing.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Set updated fields for every entity being saved
					if (contextUserService.GetCurrentUser().UserId != null)
						(this.Fields[fieldName]).CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					(this.Fields[fieldName]).CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By pass the auto auditing of updated by and updated fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates a primary key for new entities before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled first so the checks below see the final
			// values. Validation runs next, so an invalid entity throws before a key is generated.
			// A key is therefore drawn only for data that will actually be saved.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own created/updated values are saved
			// unchanged.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, so the save is aborted. The message lists every
			// per-field error, each on its own line, including errors recorded earlier through
			// SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				StringBuilder errorFields = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						errorFields.Append(Environment.NewLine);
						errorFields.Append(item.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorFields.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, that is still null. Composite keys, non-string keys and keys already set by
			// the caller (for example through the vjrId constructor) are left as they are.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If not, the key stays null and the save goes ahead without
							// one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary> Set custom error information manually to the entity and notifies via the OnPropertyChanged</summary>
		/// <param name="fieldname">the fieldaname</param>
		/// <param name="result">the validation error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error that no rule produces. It is kept through the next
			// ValidateThis, which will then report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Provides access to the names of the members of this entity</summary> 
		public static class MemberNames
		{
			/// <summary>Member name Role</summary> 
			public static readonly string Role = "Role";
			/// <summary>Member name Vessel</summary> 
			public static readonly string Vessel = "Vessel";
		}
    }
}
