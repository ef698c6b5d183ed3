using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPerformanceAirCooler'.<br/><br/></summary>
	[Serializable]
	public class VesPerformanceAirCoolerEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesPerformanceEntity _vesPerformance;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Construction
		/// <summary>
		/// The static custom property tables are built once per type, before any instance exists,
		/// and are shared by all instances.
		/// </summary>
		static VesPerformanceAirCoolerEntity()
		{
			SetupCustomPropertyHashtables();
		}

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public VesPerformanceAirCoolerEntity() : base("VesPerformanceAirCoolerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesPerformanceAirCoolerEntity(IEntityFields2 fields) : base("VesPerformanceAirCoolerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor. Used for passing a validator which should be used when the entity is saved.</summary>
		/// <param name="validator">The validator object for this VesPerformanceAirCoolerEntity</param>
		public VesPerformanceAirCoolerEntity(IValidator validator) : base("VesPerformanceAirCoolerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="eacId">PK value for VesPerformanceAirCooler which data should be fetched into this VesPerformanceAirCooler object</param>
		public VesPerformanceAirCoolerEntity(System.String eacId) : base("VesPerformanceAirCoolerEntity")
		{
			// The key is set on a new, empty entity; this constructor does not fetch the row by
			// itself.
			InitClassEmpty(null, null);
			this.EacId = eacId;
		}

		/// <summary>CTor</summary>
		/// <param name="eacId">PK value for VesPerformanceAirCooler which data should be fetched into this VesPerformanceAirCooler object</param>
		/// <param name="validator">The custom validator object for this VesPerformanceAirCoolerEntity</param>
		public VesPerformanceAirCoolerEntity(System.String eacId, IValidator validator) : base("VesPerformanceAirCoolerEntity")
		{
			InitClassEmpty(validator, null);
			this.EacId = eacId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPerformanceAirCoolerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesPerformance = (VesPerformanceEntity)info.GetValue("_vesPerformance", typeof(VesPerformanceEntity));
				if(_vesPerformance!=null)
				{
					_vesPerformance.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Field metadata is restored after the related references are read, while the
				// entity is still deserializing.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when an FK field has changed.</summary>
		/// <param name="fieldIndex">The fields index which FK has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the cached related entity, since it no longer
			// matches the key. The key field is not reset because it has just been given its new
			// value.
			switch((VesPerformanceAirCoolerFieldIndex)fieldIndex)
			{
				case VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine:
					DesetupSyncVesparticular(true, false);
					break;
				case VesPerformanceAirCoolerFieldIndex.VmpId:
					DesetupSyncVesPerformance(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "VesPerformance":
					this.VesPerformance = (VesPerformanceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for field with specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(VesPerformanceAirCoolerEntity.Relations.VesparticularEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformance":
					toReturn.Add(VesPerformanceAirCoolerEntity.Relations.VesPerformanceEntityUsingVmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations of this entity. This entity has none, so the check is left to the base class.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all.</param>
		/// <returns>the result of the check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so only the base class check decides the
			// result.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The active related entity property to set.</param>
		/// <param name="fieldName">The name of the FK field for this 1:1 relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "VesPerformance":
					SetupSyncVesPerformance(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The active related entity property to unset.</param>
		/// <param name="fieldName">The name of the FK field for this 1:1 relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting clears the key field without signalling back, since the related side
				// starts the unset.
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "VesPerformance":
					DesetupSyncVesPerformance(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity.</summary>
		/// <returns>the list of depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the related entities this entity depends on.</summary>
		/// <returns>the list of related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are returned so they are saved before this row and their keys can be
			// copied into PtrIdMainEngine and VmpId.
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesPerformance!=null)
			{
				toReturn.Add(_vesPerformance);
			}
			return toReturn;
		}

		/// <summary>Gets the entity collections held by this entity. This entity holds none.</summary>
		/// <returns>an empty list</returns>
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
			// The related references are written only outside Fast mode, which keeps this in step
			// with the read order in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so the
				// deserialized copy carries no links to them.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesPerformance", (!this.MarkedForDeletion?_vesPerformance:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesPerformanceAirCoolerRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this row's current PtrIdMainEngine value, so it reflects the
			// key as it is now, not the loaded related entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdMainEngine));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesPerformance' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters VesPerformance by this row's current VmpId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceAirCoolerEntityFactory));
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

		/// <summary>Gets all related data objects, but only those which are in the relations the entity has with other entities. So foreign key fields (ManyToOne)</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("VesPerformance", _vesPerformance);
			return toReturn;
		}

		/// <summary>Performs the dependency injection for members which have the DependencyInjectionInfo info attached to it.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Each field gets its own empty table, so a per-field lookup by name finds an entry rather
		/// than throwing. Only names in this list can be looked up.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacAirInletTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacAirOutletTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacInletTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacOutletTemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacPressureDrop", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacScavAirTempOutlet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EacWaterLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdMainEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after the library unhooks the property-changed handler,
			// which needs the old instance.
			this.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", StaticVesPerformanceAirCoolerRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, signalRelatedEntity, "VesPerformanceAirCoolers", resetFKFields, new int[] { (int)VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{
				// The old entity is detached first, with its key field reset and its side told, so
				// it drops this row from its VesPerformanceAirCoolers collection.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", StaticVesPerformanceAirCoolerRelations.VesparticularEntityUsingPtrIdMainEngineStatic, true, new string[] { } );
			}
		}

		/// <summary>
		/// Event handler which will be called when the related entity, referenced through member '_vesparticular' has a property changed. This property indicates a new value has been assigned to a property in this entity, or in a subentity.
		/// </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">The event data containing the name of the property and the old and new value.</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesPerformance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesPerformance(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with Vesparticular, the reference is cleared only after the library has used it
			// to unhook the handler.
			this.PerformDesetupSyncRelatedEntity(_vesPerformance, new PropertyChangedEventHandler(OnVesPerformancePropertyChanged), "VesPerformance", StaticVesPerformanceAirCoolerRelations.VesPerformanceEntityUsingVmpIdStatic, true, signalRelatedEntity, "VesPerformanceAirCoolers", resetFKFields, new int[] { (int)VesPerformanceAirCoolerFieldIndex.VmpId } );
			_vesPerformance = null;
		}
		
		/// <summary>setups the sync logic for member _vesPerformance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesPerformance(IEntityCore relatedEntity)
		{
			if(_vesPerformance!=relatedEntity)
			{
				// The previous VesPerformance is detached and told first, so it does not keep
				// listing this row.
				DesetupSyncVesPerformance(true, true);
				_vesPerformance = (VesPerformanceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesPerformance, new PropertyChangedEventHandler(OnVesPerformancePropertyChanged), "VesPerformance", StaticVesPerformanceAirCoolerRelations.VesPerformanceEntityUsingVmpIdStatic, true, new string[] { } );
			}
		}

		/// <summary>
		/// Event handler which will be called when the related entity, referenced through member '_vesPerformance' has a property changed. This property indicates a new value has been assigned to a property in this entity, or in a subentity.
		/// </summary>
		/// <param name="sender">The object which raised the event</param>
		/// <param name="e">The event data containing the name of the property and the old and new value.</param>
		private void OnVesPerformancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity. It uses a default validator, that always succeeds.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before fields exist, and OnInitialized only after fields,
			// validator and dependency injection are set, so overrides of the latter can read
			// fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
		#endregion




		#region Class Property Declarations
		/// <summary>Gets the entity's relations class/helper singleton. It's not related to the Meta Model, but related to the set of relations defined on this entity (with other entities). Only remotely useful.</summary>
		public static VesPerformanceAirCoolerRelations Relations
		{
			// A new relations object is built on every access; cache it locally when it is used in
			// a loop.
			get	{ return new VesPerformanceAirCoolerRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch
		/// the related entities of type 'Vesparticular' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Taking index 0 relies on GetRelationsForField returning exactly one relation for
			// "Vesparticular"; a name it does not know would give an empty collection and this
			// would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceAirCoolerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch
		/// the related entities of type 'VesPerformance' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformance
		{
			// Relies on the single relation returned for "VesPerformance".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceAirCoolerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EacAirInletTemp property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacAirInletTemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacAirInletTemp, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacAirInletTemp, value); }
		}

		/// <summary>The EacAirOutletTemp property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacAirOutletTemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacAirOutletTemp, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacAirOutletTemp, value); }
		}

		/// <summary>The EacDeleted property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Boolean> EacDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacDeleted, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacDeleted, value); }
		}

		/// <summary>The EacId property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual System.String EacId
		{
			// EacId is the single string key that OnBeforeEntitySave fills for new rows when it is
			// left null.
			get { return (System.String)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacId, true); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacId, value); }
		}

		/// <summary>The EacInletTemp property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacInletTemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacInletTemp, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacInletTemp, value); }
		}

		/// <summary>The EacOutletTemp property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacOutletTemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacOutletTemp, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacOutletTemp, value); }
		}

		/// <summary>The EacPressureDrop property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacPressureDrop
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacPressureDrop, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacPressureDrop, value); }
		}

		/// <summary>The EacScavAirTempOutlet property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacScavAirTempOutlet
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacScavAirTempOutlet, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacScavAirTempOutlet, value); }
		}

		/// <summary>The EacUpdatedBy property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual System.String EacUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacUpdatedBy, true); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacUpdatedBy, value); }
		}

		/// <summary>The EacUpdatedOn property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.DateTime> EacUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacUpdatedOn, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacUpdatedOn, value); }
		}

		/// <summary>The EacWaterLevel property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual Nullable<System.Decimal> EacWaterLevel
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceAirCoolerFieldIndex.EacWaterLevel, false); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.EacWaterLevel, value); }
		}

		/// <summary>The PtrIdMainEngine property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual System.String PtrIdMainEngine
		{
			get { return (System.String)GetValue((int)VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine, true); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.PtrIdMainEngine, value); }
		}

		/// <summary>The Rowguid property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid; reading it while the field holds no value depends on
			// how the base GetValue treats null.
			get { return (System.Guid)GetValue((int)VesPerformanceAirCoolerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.Rowguid, value); }
		}

		/// <summary>The VmpId property of the Entity VesPerformanceAirCooler<br/><br/></summary>
		public virtual System.String VmpId
		{
			get { return (System.String)GetValue((int)VesPerformanceAirCoolerFieldIndex.VmpId, true); }
			set	{ SetValue((int)VesPerformanceAirCoolerFieldIndex.VmpId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesPerformanceAirCooler.Vesparticular - Vesparticular.VesPerformanceAirCoolers (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			// During deserialization the link is wired directly, without going through the
			// navigator logic that would also update the other side and the foreign key.
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceAirCoolers", "Vesparticular", _vesparticular, true); } }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesPerformanceAirCooler.VesPerformance - VesPerformance.VesPerformanceAirCoolers (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesPerformanceEntity VesPerformance
		{
			get { return _vesPerformance; }
			// Same split as Vesparticular: direct wiring while deserializing, full two-way
			// navigator logic otherwise.
			set { if(this.IsDeserializing) { SetupSyncVesPerformance(value); } else { SetSingleRelatedEntityNavigator(value, "VesPerformanceAirCoolers", "VesPerformance", _vesPerformance, true); } }
		}

		/// <summary>Gets a value indicating what kind of Hierarchical relation this Entity (Class) has with Hierarchical Entities.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating if this Entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the Entity Type value represented by this instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceAirCoolerEntity; }
		}

		#endregion

		#region Included code

        #region OnInitialized Method
        protected override void OnInitialized()
        {
            base.OnInitialized();

        }
        #endregion

        public event EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary>
        /// ValidationChanged is raised only when the value actually flips, so handlers are not
        /// called again for a repeated result.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value)
                    return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each rule returns an error message, or null or empty when it passes. A failing rule
        /// records its message under the rule's key, which should be a field name, and raises
        /// PropertyChanged so bound views show it.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every field error recorded on the entity, not only those
            // from this pass's rules, so an error set earlier through SetRelatedEntityFieldError
            // also blocks the save. A passing rule does not clear an error already recorded.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0));

            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so one method serves every entity. Here only
        /// EacUpdatedBy and EacUpdatedOn match: "EacUpdatedOn".EndsWith("UpdatedOn") is true. No
        /// field ends in CreatedBy or CreatedOn, so the new-row branch changes nothing for this
        /// entity.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a locator
            // provider must be set up before any save, or this call throws.
            IContextUserService currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // With no current user id the field keeps whatever value it already held
                        // rather than being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC; readers comparing timestamps
                        // across servers must allow for that.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first so anything it does is in place before audit fields,
            // validation and key generation.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
            // example when copying rows; validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules see the stamped values,
            // and before any key is generated, so a row that fails validation never consumes a
            // generated key. Any recorded field error stops the save with an exception listing
            // each message on its own line.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var result in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(result.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only when all of these hold: the row is new, the key has exactly
            // one field, that field is a string, it has no value yet, and the generator accepts
            // this entity. A key already set by the caller is kept, and a composite or non-string
            // key is left to the caller or the database.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as checks on related rows, record an error on a field of this
        /// entity; it blocks the next save because ValidateThis counts all recorded errors.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

		
		#region Custom Entity code

		/// <summary>Member names of the members that can have data bound to.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name VesPerformance</summary>
			public static readonly string VesPerformance = "VesPerformance";
		}

		#endregion
	}
}
