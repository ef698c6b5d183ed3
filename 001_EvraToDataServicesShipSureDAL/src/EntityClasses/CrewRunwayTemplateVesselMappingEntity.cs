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
	/// <summary>
	/// Entity class which represents the entity 'CrewRunwayTemplateVesselMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewRunwayTemplateVesselMappingEntity : CommonEntityBase
	{
		private VesselEntity _vessel;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static CrewRunwayTemplateVesselMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRunwayTemplateVesselMappingEntity"/> class.</summary>
		public CrewRunwayTemplateVesselMappingEntity() : base("CrewRunwayTemplateVesselMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRunwayTemplateVesselMappingEntity"/> class using the specified fields.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRunwayTemplateVesselMappingEntity(IEntityFields2 fields) : base("CrewRunwayTemplateVesselMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRunwayTemplateVesselMappingEntity"/> class using a specified validator, with default values set.</summary>
		/// <param name="validator">The IValidator implementation to use during save/set actions.</param>
		public CrewRunwayTemplateVesselMappingEntity(IValidator validator) : base("CrewRunwayTemplateVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRunwayTemplateVesselMappingEntity"/> class.</summary>
		/// <param name="rvtId">PK value for CrewRunwayTemplateVesselMapping which data should be fetched into this CrewRunwayTemplateVesselMapping object</param>
		public CrewRunwayTemplateVesselMappingEntity(System.String rvtId) : base("CrewRunwayTemplateVesselMappingEntity")
		{
			// The key is assigned after initialization so that it lands in freshly created fields.
			// It only marks which row to fetch and does not load data by itself.
			InitClassEmpty(null, null);
			RvtId = rvtId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewRunwayTemplateVesselMappingEntity"/> class.</summary>
		/// <param name="rvtId">PK value for CrewRunwayTemplateVesselMapping which data should be fetched into this CrewRunwayTemplateVesselMapping object</param>
		/// <param name="validator">The custom validator implementation for this CrewRunwayTemplateVesselMappingEntity</param>
		public CrewRunwayTemplateVesselMappingEntity(System.String rvtId, IValidator validator) : base("CrewRunwayTemplateVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
			RvtId = rvtId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRunwayTemplateVesselMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_CodeRegion
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_vessel" must match the one written in GetObjectData. With Fast
				// serialization optimization neither side stores the vessel, so it stays null
				// here.
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The AfterSave subscription is not carried by serialization, so it is
					// re-attached after deserializing. Without it this entity would not react when
					// the vessel is saved.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_Deserialization_CodeRegion
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalInitialize_CodeRegion
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Custom Attributes

		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Private Methods

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			CrewRunwayTemplateVesselMappingFieldIndex index = (CrewRunwayTemplateVesselMappingFieldIndex)fieldIndex;
			switch(index)
			{
				// Changing VesId directly detaches the current Vessel object so the navigator
				// cannot point at a vessel that no longer matches the foreign key. The vessel is
				// signalled, but VesId itself is not reset, because it holds the new value.
				case CrewRunwayTemplateVesselMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
		
			switch(fieldName)
			{
				case "Vessel":
					// Unknown field names return an empty collection rather than throwing.
					relations.Add(CrewRunwayTemplateVesselMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}

			return relations;
		}
		
		/// <summary>
		/// Checks if one non nullable, m:1 or 1:1 relation is dirty and already saved.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <remarks>Is used in conjunction with FKs becoming dirty, causing infinite loops in the recursive save routines</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer for null comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field that is mapped to the related entity's PK field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field that is mapped to the related entity's PK field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the currently related entities that a relation has been set.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting the vessel resets VesId as well. The vessel is not signalled back,
					// since the call comes from the vessel's side of the relation.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>	Collects all related entities. </summary>
		/// <returns>	List of all related entities to this Entity instance. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this mapping, so nothing needs saving after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>	Collects all related entities. </summary>
		/// <returns>	List of all related entities to this Entity instance. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is the only entity this one depends on. It is returned so that recursive
			// saves persist the vessel before this mapping, whose VesId refers to it.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		

		/// <summary>	Collects all related collections. </summary>
		/// <returns>	List of all related collections to this Entity instance. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Performs the serialization process.
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START StoreEntityData_CodeRegion
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related vessel is not serialized when this entity is marked for deletion, so a
				// deserialized copy of a deleted mapping arrives without its vessel graph.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewRunwayTemplateVesselMappingRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters vessels on this entity's current VesId. A null VesId gives a predicate that
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		#region Custom Method-Call Code
		// __LLBLGENPRO_USER_CODE_REGION_START MethodCallCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>
		/// Creates an <see cref="IEntityFactory2"/> instance, which is capable of creating instances of this entity and its subtypes.
		/// </summary>
		/// <returns>the entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewRunwayTemplateVesselMappingEntityFactory));
		}

		/// <summary>	Adds the member entity collections to queue for deep saves.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>	Gets the member entity collections from queue for processing after deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary>	Determines whether this Entity instance has any populated member entity collections. </summary>
		/// <returns>	
		/// true if this instance has populated member entity collections; otherwise, false. 
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>	Creates the member entity collections queue. Use only with DEEP save.</summary>
		/// <param name="collectionsQueue">	The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}	
		
		/// <summary>
		/// Creates a dictionary which contains the related per entity type entities, it contains: dependent and depending entities that are directly related to this entity.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when _vessel is null, so callers always find the "Vessel"
			// key.
			toReturn.Add("Vessel", _vessel);
		
			return toReturn;
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property table so lookups by field name never miss.
			// Adding a field to the entity needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and removes this entity from the vessel's
			// CrewRunwayTemplateVesselMappings collection. When resetFKFields is true it also
			// clears VesId.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewRunwayTemplateVesselMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewRunwayTemplateVesselMappings", resetFKFields, new int[] { (int)CrewRunwayTemplateVesselMappingFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the same vessel is a no-op, which avoids detaching and re-attaching and
			// any spurious FK resets.
			if(_vessel!=relatedEntity)
			{
				// The old vessel is fully detached, FK included, before the new one is taken.
				// After this the FK is synced from the new vessel's key.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewRunwayTemplateVesselMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewRunwayTemplateVesselMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewRunwayTemplateVesselMappingRelations Relations
		{
			// Returns a new relations object on every access, so callers must not rely on
			// reference identity.
			get	{ return new CrewRunwayTemplateVesselMappingRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;	}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for "Vessel". The path is many-to-one from this entity to VesselEntity.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRunwayTemplateVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewRunwayTemplateVesselMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return CrewRunwayTemplateVesselMappingEntity.FieldsCustomProperties;}
		}



		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the RvtCancelled field.<br/><br/></summary>
		public virtual System.Boolean RvtCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCancelled, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCancelled, value); }
		}

		/// <summary>Gets / sets the value of the RvtCreatedBy field.<br/><br/></summary>
		public virtual System.String RvtCreatedBy
		{
			get { return (System.String)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedBy, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RvtCreatedOn field.<br/><br/></summary>
		public virtual System.DateTime RvtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedOn, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the RvtDefault field.<br/><br/></summary>
		public virtual System.Boolean RvtDefault
		{
			get { return (System.Boolean)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtDefault, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtDefault, value); }
		}

		/// <summary>Gets / sets the value of the RvtId field.<br/><br/></summary>
		public virtual System.String RvtId
		{
			get { return (System.String)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtId, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtId, value); }
		}

		/// <summary>Gets / sets the value of the RvtUpdatedBy field.<br/><br/></summary>
		public virtual System.String RvtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedBy, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RvtUpdatedOn field.<br/><br/></summary>
		public virtual System.DateTime RvtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedOn, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.RvtUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the TemplateId field.<br/><br/></summary>
		public virtual System.Int32 TemplateId
		{
			get { return (System.Int32)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.TemplateId, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.TemplateId, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.VesId, true); }
			set { SetValue((int)CrewRunwayTemplateVesselMappingFieldIndex.VesId, value); }
		}

		/// <summary>Gets or sets the Vessel entity which is related to this entity with the relation 'FK_CrewRunwayTemplateVesselMapping_Vessel'.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the relation is wired directly, without going through the
				// navigator logic that would mark fields dirty or touch the vessel's collection.
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START VesselSetter_Pre
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "CrewRunwayTemplateVesselMappings", "Vessel", _vessel, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START VesselSetter_Post
					// __LLBLGENPRO_USER_CODE_REGION_END
			    }
			}
		}

		/// <summary>Gets the type of the hierarchy this entity instance is part of, or it's the entity itself (Hierarchy class is EntityType.Entity), if it isn't part of an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether the entity instance is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets an integer value which indicates the enum value of the entity. Only valid/assigned if this entity is not abstract</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRunwayTemplateVesselMappingEntity; }
		}
		
		#endregion

		#region ORMEntityLifecycleSupport

		/// <summary>Override. Hook onto this call to provide any logic you want when a new entity has been initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region Validation

		/// <summary>	Called when [validation changed]. </summary>
		public event EventHandler ValidationChanged;

		/// <summary>	Gets or sets the IsValidEntity. </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// validation pass.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
				
		private bool _isValid;		

		/// <summary>	Method to validate entity record. </summary>
		/// <returns>	true is valid else false. </returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and each rule returns an error message or null/empty
			// for success. A non-empty result is recorded on the field named by the rule's key,
			// and a property change is raised so bound UI shows it.
			foreach (var rule in _validationRules)
			{
			    var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged on all field errors held by the entity, not only those from this
			// pass. An error set earlier, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid. With no rules and no errors the entity is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		#endregion

		/// <summary>
		/// Stamps the audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set. Here that means RvtCreatedBy, RvtCreatedOn,
		/// RvtUpdatedBy and RvtUpdatedOn. Renaming one of these fields so its suffix changes
		/// silently removes it from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator on every save, so
			// ServiceLocator.Current must be configured before any entity of this type is saved.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The Created* fields are written only while the entity is new, which keeps the
				// original creator and creation time on later updates.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the field keeps whatever value it
					// already had rather than being set to null.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. Created and updated stamps
					// written in the same pass can differ by a few ticks because Now is read
					// separately for each field.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// The Updated* fields are written on every save, new or existing, so a new record
				// gets both a Created and an Updated stamp.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
	 
		/// <summary>	Gets or sets a value indicating whether by pass auto auditing. </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		
		/// <summary>	This is called before we save an entity. </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are stamped before validation, so rules can see the
			// stamped values. Validation runs before key generation, so an invalid new record
			// never consumes a generated key.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves all audit fields exactly as the caller set them,
			// for example when copying records that must keep their original stamps.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			
			// A failed validation aborts the save by throwing, so nothing after this block runs
			// for invalid data.
			if (!this.ValidateThis())
			{
			    var result = new System.Text.StringBuilder();
				// Each error goes on its own line after the fixed message. With two field errors
				// the message ends in a newline followed by two more lines.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(error.Value);
					}
				}

                // ORMEntityValidationException carries this entity, so callers can read the
                // per-field errors from it as well as from the message.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, result.ToString()), this);
			}

			// If it's a new record with a single string primary key, the key needs to be allocated
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field.
				// That field must be of type string and must still be null. A key set beforehand
				// by the caller, even an empty string, is left unchanged.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var adapter = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// scheme applies. If it does not, the key stays null and the save goes
							// on with it.
							if (adapter.IsEvraToStandardIdentifier(this))
							{
								var id = adapter.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets an error on the specified field of this entity and signals that the field has changed.
		/// </summary>
		/// <param name="fieldname">Name of the field the error applies to</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike rule errors, this error is recorded without running any rule. It still counts
			// in ValidateThis, because validity looks at all stored field errors.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>	Names of properties. </summary>
		public static class MemberNames
		{
			/// <summary>	Property name for Vessel. </summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
