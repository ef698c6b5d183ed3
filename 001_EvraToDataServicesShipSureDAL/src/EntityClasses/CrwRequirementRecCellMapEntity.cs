using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwRequirementRecCellMap'.<br/><br/></summary>
	[Serializable]
	public partial class CrwRequirementRecCellMapEntity : CommonEntityBase
	{
		private CrewPoolEntity _crewPool;
		private CrewRequirementEntity _crewRequirement;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	    private bool _isValid;
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		#region Class Constructors

		static CrwRequirementRecCellMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrwRequirementRecCellMapEntity"/> class.</summary>
		public CrwRequirementRecCellMapEntity() : base("CrwRequirementRecCellMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwRequirementRecCellMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwRequirementRecCellMapEntity(IEntityFields2 fields) : base("CrwRequirementRecCellMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwRequirementRecCellMapEntity"/> class using a validator.</summary>
		/// <param name="validator">The custom validator object for this CrwRequirementRecCellMapEntity</param>
		public CrwRequirementRecCellMapEntity(IValidator validator) : base("CrwRequirementRecCellMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwRequirementRecCellMapEntity"/> class.</summary>
		/// <param name="rrmId">PK value for CrwRequirementRecCellMap which data should be fetched into this CrwRequirementRecCellMap object</param>
		public CrwRequirementRecCellMapEntity(System.String rrmId):base("CrwRequirementRecCellMapEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key here does not fetch the row. It only sets the key value on a new,
			// empty entity.
			this.RrmId = rrmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwRequirementRecCellMapEntity"/> class using a validator.</summary>
		/// <param name="rrmId">PK value for CrwRequirementRecCellMap which data should be fetched into this CrwRequirementRecCellMap object</param>
		/// <param name="validator">The custom validator object for this CrwRequirementRecCellMapEntity</param>
		public CrwRequirementRecCellMapEntity(System.String rrmId, IValidator validator):base("CrwRequirementRecCellMapEntity")
		{
			InitClassEmpty(validator, null);
			// Assigning the key here does not fetch the row. It only sets the key value on a new,
			// empty entity.
			this.RrmId = rrmId;
		}

		/// <summary>Protected constructor, for (de-)serialization</summary>
 		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwRequirementRecCellMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The initializer on the field does not run when the object is built by this
            // constructor, so the dictionary has to be created here. Without it, ValidateThis
            // would throw on an entity that came from deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are neither written nor read at this
			// level, so this block and the matching block in GetObjectData must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					// The handler is attached again because event subscriptions are not carried
					// through serialization.
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRequirement = (CrewRequirementEntity)info.GetValue("_crewRequirement", typeof(CrewRequirementEntity));
				if(_crewRequirement!=null)
				{
					_crewRequirement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This runs only after both related entities have been restored and hooked up.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
	
			}
		}
		#endregion


		/// <summary>Performs the desync setup when an FK field has been changed. The entity field which is changed is indicated with fieldIndex. Will unset related entities in ManyToOne or OneToOne and set the new one.</summary>
		/// <param name="fieldIndex">Entity field index which represents the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the matching related entity is dropped so that it
			// cannot disagree with the new key. The key fields themselves are not reset.
			switch((CrwRequirementRecCellMapFieldIndex)fieldIndex)
			{
				case CrwRequirementRecCellMapFieldIndex.CplIdRecruitment:
					DesetupSyncCrewPool(true, false);
					break;
				case CrwRequirementRecCellMapFieldIndex.ReqId:
					DesetupSyncCrewRequirement(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewRequirement":
					this.CrewRequirement = (CrewRequirementEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the type name specified</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity, with the entity with the type name specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplIdRecruitment);
					break;
				case "CrewRequirement":
					toReturn.Add(Relations.CrewRequirementEntityUsingReqId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}

	
		/// <summary>Checks whether the one-way relation at hand is supported by this entity.</summary>
		/// <remarks>Used by DataAccessAdapter.SaveEntity() for example.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{ 
				case null:
					// No one-way relations are declared for this entity, so a null name is always
					// passed to the base class.
					return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewRequirement":
					SetupSyncCrewRequirement(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverse of SetRelatedEntity</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewRequirement":
					DesetupSyncCrewRequirement(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns the depending related entities of this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns the dependent related entities of this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are dependencies of this row, so they are returned here and
			// this row depends on them being saved.
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewRequirement!=null)
			{
				toReturn.Add(_crewRequirement);
			}

			return toReturn;
		}


		/// <summary>Returns the member entity collections of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{ 
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion.
				info.AddValue("_crewPool", (!this.MarkedForDeletion ? _crewPool : null));
				info.AddValue("_crewRequirement", (!this.MarkedForDeletion ? _crewRequirement : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwRequirementRecCellMapRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CplIdRecruitment value, so the result
			// follows any unsaved change to that key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplIdRecruitment));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related entity of type 'CrewRequirement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current ReqId value, so the result follows any
			// unsaved change to that key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementRecCellMapEntityFactory));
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
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewRequirement", _crewRequirement);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Gets the custom properties for the entity type in a writable fashion</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the entity type's field in a writable fashion</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are built once, by the static constructor, and shared by every instance
			// of the type. Each field gets an empty table of its own.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplIdRecruitment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrmUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPool, new PropertyChangedEventHandler(OnCrewPoolPropertyChanged), "CrewPool", StaticCrwRequirementRecCellMapRelations.CrewPoolEntityUsingCplIdRecruitmentStatic, true, signalRelatedEntity, "CrwRequirementRecCellMaps", resetFKFields, new int[] { (int)CrwRequirementRecCellMapFieldIndex.CplIdRecruitment });
			// The member is cleared only after the framework call, because that call needs the old
			// reference.
			_crewPool = null;
		}

		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Setting the entity that is already attached does nothing. Otherwise the old link,
			// its key field included, is removed before the new entity is attached.
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPool, new PropertyChangedEventHandler(OnCrewPoolPropertyChanged), "CrewPool", StaticCrwRequirementRecCellMapRelations.CrewPoolEntityUsingCplIdRecruitmentStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRequirement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRequirement, new PropertyChangedEventHandler(OnCrewRequirementPropertyChanged), "CrewRequirement", StaticCrwRequirementRecCellMapRelations.CrewRequirementEntityUsingReqIdStatic, true, signalRelatedEntity, "CrwRequirementRecCellMaps", resetFKFields, new int[] { (int)CrwRequirementRecCellMapFieldIndex.ReqId });
			// The member is cleared only after the framework call, because that call needs the old
			// reference.
			_crewRequirement = null;
		}

		/// <summary> setups the sync logic for member _crewRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRequirement(IEntityCore relatedEntity)
		{
			// Setting the entity that is already attached does nothing. Otherwise the old link,
			// its key field included, is removed before the new entity is attached.
			if(_crewRequirement!=relatedEntity)
			{
				DesetupSyncCrewRequirement(true, true);
				_crewRequirement = (CrewRequirementEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRequirement, new PropertyChangedEventHandler(OnCrewRequirementPropertyChanged), "CrewRequirement", StaticCrwRequirementRecCellMapRelations.CrewRequirementEntityUsingReqIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRequirementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwRequirementRecCellMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh set of fields is created, so the entity
			// starts out empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

        #region Class Property Declarations

        /// <summary>Gets the RelationsObject instance of relationships with entities. This is a filter object.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwRequirementRecCellMapRelations Relations
        {
          get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwRequirementRecCellMapRelations(); }
        }

        /// <summary>Gets the custom properties hashtable per type, for the type specified</summary>
        public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

        /// <summary>Gets a prefetchpath element which retrieves all entities which are related to this entity, over relation CrwRequirementRecCellMap_CrewPool_. This relation must be available in the relations collection of this entity.</summary>
        /// <returns>Prefetch path element (to use in a PrefetchPath object) which willl cause related entities of type 'CrewPool' to be retrieved together with the entity of this type.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			// Index 0 is safe to use because GetRelationsForField returns exactly one relation for
			// "CrewPool".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EntityType.CrwRequirementRecCellMapEntity, (int)EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

        /// <summary>Gets a prefetchpath element which retrieves all entities which are related to this entity, over relation CrwRequirementRecCellMap_CrewRequirement_. This relation must be available in the relations collection of this entity.</summary>
        /// <returns>Prefetch path element (to use in a PrefetchPath object) which willl cause related entities of type 'CrewRequirement' to be retrieved together with the entity of this type.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirement
		{
			// Index 0 is safe to use because GetRelationsForField returns exactly one relation for
			// "CrewRequirement".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirement")[0], (int)EntityType.CrwRequirementRecCellMapEntity, (int)EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties hashtable per field, for the type specified</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The CplIdRecruitment property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.String CplIdRecruitment
		{
			get { return (System.String)GetValue((int)CrwRequirementRecCellMapFieldIndex.CplIdRecruitment, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.CplIdRecruitment, value); }
		}

		/// <summary>The ReqId property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)CrwRequirementRecCellMapFieldIndex.ReqId, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.ReqId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwRequirementRecCellMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.Rowguid, value); }
		}

		/// <summary>The RrmCancelled property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.Boolean RrmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCancelled, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCancelled, value); }
		}

		/// <summary>The RrmCreatedBy property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.String RrmCreatedBy
		{
			get { return (System.String)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCreatedBy, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCreatedBy, value); }
		}

		/// <summary>The RrmCreatedOn property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.DateTime RrmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCreatedOn, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmCreatedOn, value); }
		}

		/// <summary>The RrmId property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.String RrmId
		{
			get { return (System.String)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmId, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmId, value); }
		}

		/// <summary>The RrmUpdatedBy property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.String RrmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedBy, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedBy, value); }
		}

		/// <summary>The RrmUpdatedOn property of the Entity CrwRequirementRecCellMap<br/><br/></summary>
		public virtual System.DateTime RrmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedOn, true); }
			set	{ SetValue((int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedOn, value); }
		}


        /// <summary>Represents the navigator which is mapped onto the association 'CrwRequirementRecCellMap.CrewPool - CrwRequirementRecCellMap.CrewPool (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				// During deserialization the entity is attached directly, without going through
				// the navigator logic.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwRequirementRecCellMaps", "CrewPool", _crewPool, true); 
				}
			}
		}

        /// <summary>Represents the navigator which is mapped onto the association 'CrwRequirementRecCellMap.CrewRequirement - CrwRequirementRecCellMap.CrewRequirement (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewRequirementEntity CrewRequirement
		{
			get { return _crewRequirement; }
			set
			{
				// During deserialization the entity is attached directly, without going through
				// the navigator logic.
				if(base.IsDeserializing)
				{
					SetupSyncCrewRequirement(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwRequirementRecCellMaps", "CrewRequirement", _crewRequirement, true); 
				}
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EntityType.CrwRequirementRecCellMapEntity; }
		}
		#endregion

		#region Event Handlers

        /// <summary>Called by the base class when the entity has been deserialized but before the Synchronize method is called on the referenced entities (FK field -> PK field).</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		#region Custom Entity code

        #region Data Events and Validation
        #region Validation Members
        /// <summary>Occurs when the entity is validated and the validity changed</summary>
        public event EventHandler ValidationChanged;
        ///<summary>Gets/ sets if the entity is valid or not</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity flips, so repeated calls that give the same
                // result raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Executes validation functions for each field (registered before) to determine whether the entity is valid
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // A rule reports a problem by returning a non-empty message, and null or an empty
                // string means the field passed. A rule that passes does not clear an error
                // recorded earlier for the same field.
                var result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // This raises a change notification for the field so that bound views pick up
                    // the new error text.
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is worked out from every error recorded on the entity, not only from the
            // errors added by this pass. An error set earlier, for example through
            // SetRelatedEntityFieldError, still makes the entity invalid even when every
            // registered rule passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion
        #region Auto Audit
        /// <summary>
        /// Sets audit fields
        /// </summary>
        void SetAuditFields()
        {
            var currentUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by the ending of their name, so any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity that means
            // RrmCreatedBy, RrmCreatedOn, RrmUpdatedBy and RrmUpdatedOn.
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                    // The created fields are set only while the entity is new. The updated fields
                    // are set on every save, including the first one.
                    if (this.IsNew)
                    {
                        if (fieldname.EndsWith("CreatedBy"))
                        {
                            // A null user id leaves the existing value in place rather than
                            // blanking it.
                            if (currentUserService.GetCurrentUser().UserId != null)
                                this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                        if (fieldname.EndsWith("CreatedOn"))
                            this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                    if (fieldname.EndsWith("UpdatedBy"))
                    {
                        if (currentUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("UpdatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Indicates whether the audit fields are left unchanged when the entity is saved.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
        #region Custom Save
        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        { 
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the created and updated fields keep whatever values the
            // caller gave them.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs after the audit fields are stamped, so rules that read the created
            // or updated fields see the values that will be saved. Any recorded field error stops
            // the save with an exception that lists every error, one per line.
            if (!ValidateThis())
            {
                var sbErrorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        sbErrorMessage.Append(Environment.NewLine);
                        sbErrorMessage.Append(keyValuePair.Value);
                    }
                throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                                                       sbErrorMessage.ToString(), this);
            }

            // Only a new entity with a single string key that is still null gets a generated key.
            // A composite key, a non-string key or a key the caller has already set is left as it
            // is, and so is any key the generator does not class as a standard identifier.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        #region Data Referential Integrity
        /// <summary>
        /// Helper method to set the error thrown by a related generatedentity at this level and and raise a notification event
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records the error and raises a change notification for the field. The next
            // ValidateThis call counts it, because validity there is read from all the errors
            // recorded on the entity.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
    }
}
