#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EUMRVMonitoringMethod'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EUMRVMonitoringMethodEntity : CommonEntityBase
{
	private EUMRVAttributeLookupEntity _eUMRVAttributeLookup;
	private VesselEntity _vessel;
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	private bool _isValid;
	
	#region Static Constructor

	static EUMRVMonitoringMethodEntity()
	{
		// The custom property tables are filled once per type, before any instance exists.
		// Instances share them through the static properties.
		SetupCustomPropertyHashtables();
	}

	#endregion


			/// <summary>A dictionary that contains all the validation rules that are implemented for the Aggregate. They key in the dictionary is the name of the property to which the rule applies</summary>
			private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";
			public static readonly string Vessel = "Vessel";
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public	static EUMRVMonitoringMethodRelations Relations 
		{
			// A new relations object is built on every access, so callers should not rely on the
			// same instance being returned.
			get	{ return new EUMRVMonitoringMethodRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path element to fetch the related entity of type 'EUMRVAttributeLookup', using relation EUMRVMonitoringMethod.EUMRVAttributeLookupEntityUsingEalId. </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup
		{
			// This is a many-to-one path, so at most one lookup is fetched for each monitoring
			// method.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMonitoringMethodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The prefetch path element to fetch the related entity of type 'Vessel', using relation EUMRVMonitoringMethod.VesselEntityUsingVesId. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMonitoringMethodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Entity's field which represents the EntityField 'EalId'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)EUMRVMonitoringMethodFieldIndex.EalId, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EalId, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmCreatedBy'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.String EmmCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmCreatedBy, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmCreatedBy, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmCreatedOn'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.DateTime EmmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmCreatedOn, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmCreatedOn, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmDeleted'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.Boolean EmmDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmDeleted, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmDeleted, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmId'</summary>
		/// <returns>Member of the . The entity instance will not be saved until this field is set.</returns>
		public virtual System.String EmmId
		{
			get { return (System.String)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmId, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmId, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmUncertaintyLevel'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.Decimal EmmUncertaintyLevel
		{
			get { return (System.Decimal)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUncertaintyLevel, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUncertaintyLevel, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmUpdatedBy'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.String EmmUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedBy, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedBy, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'EmmUpdatedOn'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.DateTime EmmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedOn, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.EmmUpdatedOn, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'Rowguid'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVMonitoringMethodFieldIndex.Rowguid, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.Rowguid, value); }
		}

		/// <summary> The Entity's field which represents the EntityField 'VesId'</summary>
		/// <returns>Member of the .</returns>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVMonitoringMethodFieldIndex.VesId, true); }
			set { SetValue((int)EUMRVMonitoringMethodFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'EUMRVAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get
			{
				return _eUMRVAttributeLookup;
			}
			set
			{
				// During deserialization the link is restored directly, without the navigator.
				// This keeps the other side's collection from being signalled while both graphs
				// are still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncEUMRVAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator updates the inverse
					// EUMRVMonitoringMethods collection on the lookup and syncs the EalId foreign
					// key.
					SetSingleRelatedEntityNavigator(value, "EUMRVMonitoringMethods", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// As with the lookup, this keeps the vessel's EUMRVMonitoringMethods
					// collection and VesId in step with the assigned vessel.
					SetSingleRelatedEntityNavigator(value, "EUMRVMonitoringMethods", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Returns true if this entity is in a hierarchy of type inheritance of the entity represented by this instance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a sub type. If true, this entity is the subtype of an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The type value to discriminate the type of this instance in an inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMonitoringMethodEntity; } }

	/// <summary>ctor</summary>
	public EUMRVMonitoringMethodEntity():base("EUMRVMonitoringMethodEntity")
	{
		InitClassEmpty(null, null);
	}

	/// <summary>ctor</summary>
	/// <param name="fields">Fields object to control what properties/ fields will get initialized with what values after construction</param>
	public EUMRVMonitoringMethodEntity(IEntityFields2 fields):base("EUMRVMonitoringMethodEntity")
	{
		InitClassEmpty(null, fields);
	}

	/// <summary>ctor</summary>
	/// <param name="validator">The custom validator object for this EUMRVMonitoringMethodEntity</param>
	public EUMRVMonitoringMethodEntity(IValidator validator):base("EUMRVMonitoringMethodEntity")
	{
		InitClassEmpty(validator, null);
	}
		
	/// <summary>ctor</summary>
	/// <param name="emmId">PK value for EUMRVMonitoringMethod which data should be fetched into this EUMRVMonitoringMethod object</param>
	public EUMRVMonitoringMethodEntity(System.String emmId)
		: base("EUMRVMonitoringMethodEntity")
	{
		InitClassEmpty(null, null);
		// The key is assigned after initialization because the fields object only exists after
		// InitClassEmpty has run.
		this.EmmId = emmId;

	}
	/// <summary>ctor</summary>
	/// <param name="emmId">PK value for EUMRVMonitoringMethod which data should be fetched into this EUMRVMonitoringMethod object</param>
	/// <param name="validator">The custom validator object for this EUMRVMonitoringMethodEntity</param>
	public EUMRVMonitoringMethodEntity(System.String emmId, IValidator validator)
		: base("EUMRVMonitoringMethodEntity")
	{
		InitClassEmpty(validator, null);
		this.EmmId = emmId;

	}

	/// <summary>Protected constructor for deserialization.</summary>
	/// <param name="info">Serialization info</param>
	/// <param name="context">Context</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected EUMRVMonitoringMethodEntity(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		_validationRules = new Dictionary<string, Func<string>>();
		// With the Fast optimization the related entities are not read back, and the fixup is
		// skipped. That matches GetObjectData, which writes them only when the optimization is not
		// Fast.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
			if(_eUMRVAttributeLookup!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription is added again
				// on each restored related entity.
				_eUMRVAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
	}

	/// <summary>Performs the desync setup when a FK field has been changed. This method will unset the related entity based on the FK, if it is set. It will unset that relation
	/// so the entity returned by the property which represents that relation will return null.</summary>
	/// <param name="fieldIndex">The fieldindex.</param>
	protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	{
		switch((EUMRVMonitoringMethodFieldIndex)fieldIndex)
		{
			// A direct change to the foreign key value drops the cached related object, so the
			// property no longer returns an entity that doesn't match the key. The FK fields
			// themselves are not reset, because the caller has just set them.
			case EUMRVMonitoringMethodFieldIndex.EalId:
				DesetupSyncEUMRVAttributeLookup(true, false);
				break;
			case EUMRVMonitoringMethodFieldIndex.VesId:
				DesetupSyncVessel(true, false);
				break;
			default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
		}
	}


	/// <summary> Sets the related entity property to the entity specified. </summary>
	/// <param name="propertyName">The property name to set the related entity on.</param>
	/// <param name="entity">Instance of entity to set as the related entity.</param>
	protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
	{
		switch(propertyName)
		{
			case "EUMRVAttributeLookup":
				EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)entity;
				break;
			case "Vessel":
				Vessel = (VesselEntity)entity;
				break;
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
		}
	}

	/// <summary>Gets the relation objects for the field with the name specified.</summary>
	protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
	{
		return EUMRVMonitoringMethodEntity.GetRelationsForField(fieldName);
	}

	/// <summary>Returns the relation objects for the field with the name specified. If there aren't any, it will return an empty collection.</summary>
	/// <param name="fieldName">Name of the field.</param>
	internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
	{
		SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
		// An unknown field name returns an empty collection rather than throwing. The prefetch
		// paths index [0], so they rely on the names "EUMRVAttributeLookup" and "Vessel" matching
		// these cases exactly.
		switch(fieldName)
		{
			case "EUMRVAttributeLookup":
				toReturn.Add(Relations.EUMRVAttributeLookupEntityUsingEalId);
				break;
			case "Vessel":
				toReturn.Add(Relations.VesselEntityUsingVesId);
				break;
			default:
				break;
		}
		return toReturn;
	}

	/// <summary>Checks the one way relations.</summary>
	/// <param name="propertyName">Name of the property.</param>
	/// <returns>True if there's an instance linked to the entity represented by the property with name propertyName</returns>
	protected override bool CheckOneWayRelations(string propertyName)
	{
		int numberOfOneWayRelations = 0;
		switch(propertyName)
		{
			default:
				break;
		}
		// No one-way relations exist here, so the answer comes from the base class alone.
		return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
	}
	
	/// <summary> Sets the related entity property to the entity specified.</summary>
	/// <param name="relatedEntity">The related entity.</param>
	/// <param name="fieldName">Name of the field.</param>
	protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
	{
		switch(fieldName)
		{
			case "EUMRVAttributeLookup":
				SetupSyncEUMRVAttributeLookup(relatedEntity);
				break;
			case "Vessel":
				SetupSyncVessel(relatedEntity);
				break;
			default:
				break;
		}
	}

	/// <summary> Sets the related entity property to NULL if the entity is currently set as the related entity for that property.
	/// Used by cascaded deletes for example. </summary>
	/// <param name="relatedEntity">The related entity.</param>
	/// <param name="fieldName">Name of the field.</param>
	/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
	protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
	{
	
		switch(fieldName)
		{
			// In this path the related entity has already dropped its side of the link, so it is
			// not signalled again. The FK field is reset to match the removed link.
			case "EUMRVAttributeLookup":
				DesetupSyncEUMRVAttributeLookup(false, true);
				break;
			case "Vessel":
				DesetupSyncVessel(false, true);
				break;
			default:
				break;
		}
	}

	/// <summary>Gets a list of all entities related to this entity which depend on this entity, meaning entities which can't exist without this entity</summary>
	protected override List<IEntity2> GetDependingRelatedEntities()
	{
		// Nothing depends on this entity, so this list is always empty.
		List<IEntity2> toReturn = new List<IEntity2>();
		return toReturn;
	}

	/// <summary>Gets a list of all entities related to this entity which this entity depends on, meaning this entity can't exist without them</summary>
	protected override List<IEntity2> GetDependentRelatedEntities()
	{
		List<IEntity2> toReturn = new List<IEntity2>();
		// These are the entities this one depends on, the lookup and the vessel. Only the ones
		// that are currently set are returned, so an unset link adds nothing.
		if(_eUMRVAttributeLookup !=null)
		{
			toReturn.Add(_eUMRVAttributeLookup);
		}
		if(_vessel !=null)
		{
			toReturn.Add(_vessel);
		}
		return toReturn;
	}

	/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
	protected override List<IEntityCollection2> GetMemberEntityCollections()
	{
		List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		return toReturn;
	}

	/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class's
	/// implementation to serialize the rest.</summary>
	/// <param name="info">The serialization info.</param>
	/// <param name="context">The serialization context.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		// When the entity is marked for deletion, its related entities are written as null, so a
		// deleted entity does not carry its links along in the serialized graph.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
		{
			info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion?_eUMRVAttributeLookup:null));
			info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

		}
		base.GetObjectData(info, context);

	}
	
	/// <summary>Gets all relations of this entity. </summary>
	protected override List<IEntityRelation> GetAllRelations()
	{
		return new EUMRVMonitoringMethodRelations().GetAllRelations();
	}

	/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EUMRVAttributeLookup' to this entity.</summary>
	/// <returns>A new IRelationPredicateBucket based on the relation of this entity to the related entity.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		// The filter uses the current EalId value. If EalId is null, the bucket is still built
		// with a null comparison value.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));
		return bucket;
	}
	
	/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
	/// <returns>A new IRelationPredicateBucket based on the relation of this entity to the related entity.</returns>
	public virtual IRelationPredicateBucket GetRelationInfoVessel()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		// The filter uses the current VesId value, so it reflects any unsaved change to the
		// foreign key.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
		return bucket;
	}

	/// <summary>Creates a new instance of the factory related to this entity</summary>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVMonitoringMethodEntityFactory));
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


	/// <summary>Determines whether the entity has Populated member entity collections..</summary>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		bool toReturn = false;
		return toReturn || base.HasPopulatedMemberEntityCollections();
	}

	/// <summary>Creates the member entity collections queue.</summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

	/// <summary>Gets the related entities which are related to this entity. These are all entities which are set in the
	/// related data member. The name of the entity is used as the key in the hashtable which is used to look op the entity/entities. </summary>
	protected override Dictionary<string, object> GetRelatedData()
	{
		Dictionary<string, object> toReturn = new Dictionary<string, object>();
		
		// Both keys are always present in the result, with null values when no related entity is
		// set.
		toReturn.Add("EUMRVAttributeLookup", _eUMRVAttributeLookup);
		toReturn.Add("Vessel", _vessel);
		return toReturn;
	}

	/// <summary>Initializes the class members</summary>
	private void InitClassMembers()
	{
		PerformDependencyInjection();
		
				OnInitClassMembersComplete();
	}

	/// <summary>Initializes the custom property hashtables for this entity type</summary>
	private static void SetupCustomPropertyHashtables()
	{
		_customProperties = new Dictionary<string, string>();
		_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
		System.Collections.Generic.Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
		// Every mapped field gets an entry, even an empty one, so a lookup by any of these field
		// names finds a dictionary.
		_fieldsCustomProperties.Add("EalId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmCreatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmCreatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmDeleted", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmId", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmUncertaintyLevel", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmUpdatedBy", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("EmmUpdatedOn", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		fieldHashtable = new Dictionary<string, string>();
		_fieldsCustomProperties.Add("VesId", fieldHashtable);
	}

	/// <summary> Removes the sync logic for member _eUMRVAttributeLookup</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_eUMRVAttributeLookup, new PropertyChangedEventHandler(OnEUMRVAttributeLookupPropertyChanged), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMonitoringMethodRelations.EUMRVAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "EUMRVMonitoringMethods", resetFKFields, new int[] { (int)EUMRVMonitoringMethodFieldIndex.EalId } );		
		// The field is cleared after the base call, because the base call needs the old instance
		// to detach its handler.
		_eUMRVAttributeLookup = null;
	}
	
	/// <summary> setups the sync logic for member _eUMRVAttributeLookup</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
	{
		// This is a reference comparison, so reassigning the same instance does nothing. For a
		// different instance, the old link is removed first, including its property-changed
		// handler and FK value, and then the new one is wired up.
		if(_eUMRVAttributeLookup!=relatedEntity)
		{		
			DesetupSyncEUMRVAttributeLookup(true, true);
			_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMonitoringMethodRelations.EUMRVAttributeLookupEntityUsingEalIdStatic, true, new string[] {  } );
		}
	}
	
	/// <summary>Event handler which is triggered when a property is changed on a member. Used for supporting databinding and IDataErrorInfo implementations</summary>
	/// <param name="sender">Sender of the event</param>
	/// <param name="e">Event args object containing the name of the property to trigger the event for</param>
	private void OnEUMRVAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}
	
	/// <summary> Removes the sync logic for member _vessel</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMonitoringMethodRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVMonitoringMethods", resetFKFields, new int[] { (int)EUMRVMonitoringMethodFieldIndex.VesId } );		
		// The field is cleared last for the same reason: the base call needs the old vessel to
		// detach its handler.
		_vessel = null;
	}
	
	/// <summary> setups the sync logic for member _vessel</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncVessel(IEntityCore relatedEntity)
	{
		// This works the same way as the lookup: the same instance is a no-op, and a different one
		// unhooks the old vessel and resets VesId before the new vessel is attached.
		if(_vessel!=relatedEntity)
		{		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVMonitoringMethodRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
	}
	
	/// <summary>Event handler which is triggered when a property is changed on a member. Used for supporting databinding and IDataErrorInfo implementations</summary>
	/// <param name="sender">Sender of the event</param>
	/// <param name="e">Event args object containing the name of the property to trigger the event for</param>
	private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}
	
	/// <summary>Initialize members. Creates not ready objects initially. The object is set ready after the entity which called this constructor is ready.</summary>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields) { this.OnInitializing();
		// Passing null fields creates the default field set, so every constructor ends up with a
		// full set of fields.
		this.Fields = fields ?? this.CreateFields();
		this.Validator = validator;

		InitClassMembers();

		this.OnInitialized();
	}
		
				/// <summary>Called when the entity is initialized. Calls the Initialized method of the parent entity class if applicable.</summary>
				protected override void OnInitialized()
				{
					base.OnInitialized();
				}
	
        /// <summary> Event handler implementation </summary>
        [Browsable(false)]
        public event EventHandler ValidationChanged;

        /// <summary>Property exposing the current state of whether the entity is valid</summary>
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes. Repeated
                // validations with the same outcome raise no event.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if(ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        
        /// <summary> This method should be used to validate entity from Presenters, Dialogs and etc. </summary>
        /// <returns>bool</returns>
        public bool ValidateThis()
        {
			// Each rule returns an error message, or null or empty when the field passes. A rule
			// can only add an error and never clears one, so errors left by earlier calls stay
			// until they are removed elsewhere.
			foreach (var validationFunc in this._validationRules)
			{
				var errorMessage = validationFunc.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					this.SetEntityFieldError(validationFunc.Key, errorMessage, false);
					this.OnPropertyChanged(validationFunc.Key);
				}
			}

            // Validity is based on all recorded field errors, not only the ones found in this
            // pass. Errors set through SetRelatedEntityFieldError also make the entity invalid.
            // With no rules and no recorded errors, the result is true.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return this.IsValidEntity;
        }

		/// <summary>Sets the created and updated audit fields from the current user and time</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so every field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means EmmCreatedBy,
			// EmmCreatedOn, EmmUpdatedBy and EmmUpdatedOn.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new. On later saves
				// their stored values are kept.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its existing
						// value instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The updated fields are written on every save, including the first one. A new row
				// therefore starts with matching created and updated values, up to the moment each
				// DateTime.Now call returns.
				if (fieldName.EndsWith("UpdatedBy"))
				{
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

		/// <summary>When true, the audit fields are not set automatically before save</summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>On before save implementation</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order is fixed. Audit fields are filled first so validation sees them, and the
			// key is generated only after validation passes. An invalid entity therefore never
			// uses up a generated key.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller must set the created and updated fields
			// itself, because nothing else here fills them.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			if(!this.ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(error.Value);
					}
                }

                // Throwing here aborts the save, so no key is generated and the entity is not
                // persisted. The message lists every field error on its own line after the fixed
                // prefix.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, and
			// only when that field is a string that is still null. Composite keys, non-string keys
			// and keys already assigned by the caller are left as they are.
			if (this.IsNew == true)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. If it declines, the key stays null and the save goes ahead
							// without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = keyValue;
							}
						}
					}
				}
			}
		}


        /// <summary>
        /// Sets the error message for the field
        /// </summary>
        /// <param name="fieldname">field name</param>
        /// <param name="result">message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The property change is raised after the error is stored, so bound views re-read the
            // field and show the new message.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}

#pragma warning restore 1591
