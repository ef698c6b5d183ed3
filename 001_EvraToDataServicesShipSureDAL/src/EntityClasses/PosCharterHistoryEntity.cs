using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosCharterHistory'.<br/><br/></summary>
	[Serializable]
	public class PosCharterHistoryEntity : CommonEntityBase
	{
		private EntityCollection<POSCharterConsumptionHistoryEntity>		_pOSCharterConsumptionHistories;
		private UserDetailEntity _userDetail;
		private CharterEntity _charter;
		private PosAttributeLookupEntity _posAttributeLookup;
		/// <summary>
		/// The rules are keyed by field name. Each rule returns an error message, or null or empty
		/// when the field is valid. The set is never filled in this class, so ValidateThis depends
		/// only on rules added elsewhere and on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Custom Property Hashtables Setup
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> All names of properties which are hidden from the user in the panel with add-fields</summary>
		public static new class MemberNames
		{
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Charter</summary>
			public static readonly string Charter = "Charter";
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			/// <summary>Member name POSCharterConsumptionHistories</summary>
			public static readonly string POSCharterConsumptionHistories = "POSCharterConsumptionHistories";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PosCharterHistoryEntity()
		{
			// The tables are built once per type. Every field has an empty entry, so a lookup by
			// field name succeeds but finds no properties.
			SetupCustomPropertyHashtables();
		}

        /// <summary> Handles update of fields values from Contract DTO type.</summary>
        /// <param name="objectToSave">Contract Dto POD.</param>
        public void UpdateFromPosCharterHistory(PosCharterHistory objectToSave)
        {
            // A null DTO leaves the entity unchanged.
            if (objectToSave == null)
                return;

            // Only these business fields are copied. ChtId, HchId, the audit fields and Rowguid
            // are left as they are, so a DTO can never re-key the row or move it to another
            // charter.
            PlkId = objectToSave.PlkId;
            HchFo = objectToSave.HchFo;
            HchLsfo = objectToSave.HchLsfo;
            HchDo = objectToSave.HchDo;
            HchGo = objectToSave.HchGo;
            HchLng = objectToSave.HchLng;
            HchCargoBoilOff = objectToSave.HchCargoBoilOff;
            HchRpm = objectToSave.HchRpm;
            HchAvgSpeed = objectToSave.HchAvgSpeed;
            HchOrderUpdatedDate = objectToSave.HchOrderUpdatedDate;
            HchOrderUpdatedToDate = objectToSave.HchOrderUpdatedToDate;
            HchDeleted = objectToSave.HchDeleted;
            HchComment = objectToSave.HchComment;
        }

		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchAvgSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchCargoBoilOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchLsfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchOrderUpdatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchOrderUpdatedToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HchUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="PosCharterHistoryEntity"/> class.</summary>
		public PosCharterHistoryEntity()
			: base("PosCharterHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PosCharterHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosCharterHistoryEntity(IEntityFields2 fields)
			: base("PosCharterHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PosCharterHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosCharterHistoryEntity</param>
		public PosCharterHistoryEntity(IValidator validator)
			: base("PosCharterHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PosCharterHistoryEntity"/> class.</summary>
		/// <param name="hchId">PK value for PosCharterHistory which data should be fetched into this PosCharterHistory object</param>
		public PosCharterHistoryEntity(System.String hchId) : base("PosCharterHistoryEntity")
		{
			InitClassEmpty(null, null);
			this.HchId = hchId;
		}

		/// <summary>Initializes a new instance of the <see cref="PosCharterHistoryEntity"/> class.</summary>
		/// <param name="hchId">PK value for PosCharterHistory which data should be fetched into this PosCharterHistory object</param>
		/// <param name="validator">The custom validator object for this PosCharterHistoryEntity</param>
		public PosCharterHistoryEntity(System.String hchId, IValidator validator) : base("PosCharterHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.HchId = hchId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosCharterHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initialisers, so the rule dictionary has to be created
			// again here. Without it, ValidateThis would fail on a null dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// This read must mirror GetObjectData exactly. Fast serialization writes none of these
			// members, so they must not be read back either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)info.GetValue("_pOSCharterConsumptionHistories", typeof(EntityCollection<POSCharterConsumptionHistoryEntity>));
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(this._userDetail!=null)
				{
					// After deserialization, each related entity is linked back through AfterSave
					// so that saving it refreshes this entity.
					this._userDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				this._charter = (CharterEntity)info.GetValue("_charter", typeof(CharterEntity));
				if(this._charter!=null)
				{
					this._charter.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				this._posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(this._posAttributeLookup!=null)
				{
					this._posAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field changed. The entity that's related (referenced) based on the field with index 'fieldIndex' will be desync'ed</summary>
		/// <param name="fieldIndex">Index of the field which FK value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// start of switch, one case per FK field which is mapped onto a field in this entity which has it's own enum entry in the fieldindex enum
			switch((PosCharterHistoryFieldIndex)fieldIndex)
			{
				// When an FK value changes, the matching navigator is detached so that it never
				// points to a row other than the one the key names. The FK value is not reset,
				// because it is the value that just changed.
				case PosCharterHistoryFieldIndex.ChtId:
					DesetupSyncCharter(true, false);
					break;
				case PosCharterHistoryFieldIndex.HchUpdatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case PosCharterHistoryFieldIndex.PlkId:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				default:
					// forward to base for base FK fields
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Charter":
					this.Charter = (CharterEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the type specified as the param</summary>
		/// <param name="fieldName">Fieldname of the field which type is possibily contained in a relation this entity has</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the name specified</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetail":
					relations.Add(PosCharterHistoryEntity.Relations.UserDetailEntityUsingHchUpdatedBy);
					break;
				case "Charter":
					relations.Add(PosCharterHistoryEntity.Relations.CharterEntityUsingChtId);
					break;
				case "PosAttributeLookup":
					relations.Add(PosCharterHistoryEntity.Relations.PosAttributeLookupEntityUsingPlkId);
					break;
				case "POSCharterConsumptionHistories":
					relations.Add(PosCharterHistoryEntity.Relations.POSCharterConsumptionHistoryEntityUsingHchId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if one of the two-way related entities is the passed entity (so not the one set, the other way around).</summary>
		/// <returns></returns>
		/// <param name="propertyName"></param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations exist here, so the result always comes from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity, of type PosCharterHistoryEntity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the passed entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetail":
					this.SetupSyncUserDetail(relatedEntity);
					break;
				case "Charter":
					this.SetupSyncCharter(relatedEntity);
					break;
				case "PosAttributeLookup":
					this.SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity, of type PosCharterHistoryEntity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the passed entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified that it has been removed</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetail":
					// Here the other side started the removal, so that entity is not signalled
					// again, which would recurse. Instead the FK fields are reset.
					DesetupSyncUserDetail(false, true);
					break;
				case "Charter":
					DesetupSyncCharter(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "POSCharterConsumptionHistories":
					this.PerformRelatedEntityRemoval(this.POSCharterConsumptionHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending (FK(s)) on this entity</summary>
		/// <returns>A list of System.Collections.Generic.List containing entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, because no entity depends on this one through a
			// one-to-one FK. The consumption histories are handled as a collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on (PK(s)).</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related entities are returned so that they can be saved before this entity and
			// their keys are available for its FKs.
			if(this._userDetail != null)
			{
				toReturn.Add(this._userDetail);
			}
			if(this._charter != null)
			{
				toReturn.Add(this._charter);
			}
			if(this._posAttributeLookup != null)
			{
				toReturn.Add(this._posAttributeLookup);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections residing in this entity.</summary>
		/// <returns>List with references to EntityCollections residing in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.POSCharterConsumptionHistories);

			return toReturn;
		}
		#region Custom Serialization code

		[EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty consumption collection, or any related data on an entity marked for
				// deletion, is written as null. This keeps the payload small and stops deleted
				// graphs from being carried along.
				info.AddValue("_pOSCharterConsumptionHistories", ((_pOSCharterConsumptionHistories!=null) && (_pOSCharterConsumptionHistories.Count>0) && !this.MarkedForDeletion)?_pOSCharterConsumptionHistories:null);
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_charter", (!this.MarkedForDeletion?_charter:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		#endregion
		
		/// <summary>Returns all relations denined for this entity</summary>
		/// <returns>Relation collection containing all related relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosCharterHistoryRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'POSCharterConsumptionHistory' to this entity.</summary>
		/// <returns>The bucket to use for fetching the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCharterConsumptionHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This compares against the current HchId. A new entity with no key yet matches on a
			// null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCharterConsumptionHistoryFields.HchId, null, ComparisonOperator.Equal, this.HchId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns>The bucket to use for fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The user is looked up by HchUpdatedBy, so the user found is whoever saved the row
			// most recently.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.HchUpdatedBy));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Charter' to this entity.</summary>
		/// <returns>The bucket to use for fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCharter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PosAttributeLookup' to this entity.</summary>
		/// <returns>The bucket to use for fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the ObjectFactory for this type of entity.</summary>
		/// <returns>The IEntityFactory2 object to use for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosCharterHistoryEntityFactory));
		}
	
		/// <summary>This method will add all EntityCollections the type contains to the collectionsQueue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the EntityCollections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, with the base class's collections coming first
			// in both.
			collectionsQueue.Enqueue(this._pOSCharterConsumptionHistories);
		}
		
		/// <summary>Gets the EntityCollections from the queue specified and assigns them to the fields in this type.</summary>
		/// <param name="collectionsQueue">The queue to grab the EntityCollections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has EntityCollection references which are set (!=null). If so, it returns true.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool entityCollectionPopulated = false;
			entityCollectionPopulated |= this._pOSCharterConsumptionHistories != null;

			return entityCollectionPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the EntityCollections this type uses and adds them to the queue specified. The queue is sorted on the order the entity collections have to be populated</summary>
		/// <param name="collectionsQueue">The queue to add the EntityCollections to</param>
		/// <param name="requiredQueue">Queue which indicates per EntityCollection if it's required that it's recursively populated or not during a fetch of data</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection. A false flag queues null,
			// so that collection is not built for the fetch.
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EntityCollection<POSCharterConsumptionHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory))) : null );
		}

		/// <summary>Obtains for every first level referenced (related) constructor the to this entity available related data, which consists at least of a predicateexpression and optionally of a relationcollection object if many-to-many relations are to be traversed to fetch the related data.</summary>
		/// <returns>Dictionary with 'Referenced' RelationInfo objects, which are required by the actual referenced entity's type to be able to traverse the graph deelements further downwards. The key is the propertyname in the entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetail", this._userDetail);
			toReturn.Add("Charter", this._charter);
			toReturn.Add("PosAttributeLookup", this._posAttributeLookup);
			toReturn.Add("POSCharterConsumptionHistories", this._pOSCharterConsumptionHistories);

			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Inject dependency
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Entity code

		/// <summary>Desetups the Sync system for the entity referenced by navigator UserDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticPosCharterHistoryRelations.UserDetailEntityUsingHchUpdatedByStatic, true, signalRelatedEntity, "PosCharterHistories", resetFKFields, new int[] { (int)PosCharterHistoryFieldIndex.HchUpdatedBy } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is torn down
			// first so that the previous entity stops tracking this one.
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticPosCharterHistoryRelations.UserDetailEntityUsingHchUpdatedByStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are used to detect when a field is changed which indicates that the contents of this object is changed</summary>
		/// <param name="sender">The object which raised this event. This should be the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance which contains the name of the property the sender is reporting a change for.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the Sync system for the entity referenced by navigator Charter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCharter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_charter, new PropertyChangedEventHandler(OnCharterPropertyChanged), "Charter", StaticPosCharterHistoryRelations.CharterEntityUsingChtIdStatic, true, signalRelatedEntity, "PosCharterHistories", resetFKFields, new int[] { (int)PosCharterHistoryFieldIndex.ChtId } );
			_charter = null;
		}

		/// <summary>setups the sync logic for member _charter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCharter(IEntityCore relatedEntity)
		{
			if(_charter!=relatedEntity)
			{		
				DesetupSyncCharter(true, true);
				_charter = (CharterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_charter, new PropertyChangedEventHandler(OnCharterPropertyChanged), "Charter", StaticPosCharterHistoryRelations.CharterEntityUsingChtIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are used to detect when a field is changed which indicates that the contents of this object is changed</summary>
		/// <param name="sender">The object which raised this event. This should be the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance which contains the name of the property the sender is reporting a change for.</param>
		private void OnCharterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desetups the Sync system for the entity referenced by navigator PosAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", StaticPosCharterHistoryRelations.PosAttributeLookupEntityUsingPlkIdStatic, true, signalRelatedEntity, "PosCharterHistories", resetFKFields, new int[] { (int)PosCharterHistoryFieldIndex.PlkId } );
			_posAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", StaticPosCharterHistoryRelations.PosAttributeLookupEntityUsingPlkIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are used to detect when a field is changed which indicates that the contents of this object is changed</summary>
		/// <param name="sender">The object which raised this event. This should be the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance which contains the name of the property the sender is reporting a change for.</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary> initializes an empty instance of this entity class</summary>
		/// <param name="validator">Instance of validator, or null, if no validator is needed.</param>
		/// <param name="fields">Instance of IEntityFields2 to use in this entity, or null for a default instance</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			
			OnInitializing();
			// A null fields argument means the default field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

        /// <summary>Gets the instance of the Relations class which this entity uses as the instance for it's RelationFactory.</summary>
		public static PosCharterHistoryRelations Relations
		{
			// A new instance is returned on every access, so callers should not compare instances
			// by reference.
			get	{ return new PosCharterHistoryRelations(); }
		}

        /// <summary>Gets custom properties which hold additional information over this entity class as a whole.<br />
        /// Custom properties are not used by the LLBLGen Pro runtime framework.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }
		
		/// <summary>Gets the custom properties for this entity type's fields.<br />
		/// LLBLGen Pro custom properties: Custom properties which are read by the LLBLGen Pro designer itself to be able to configure certain aspects of the model elements,<br />which are not used by the framework itself. For those properties use the ExtraProperties collections in the field objects. <br />But LLBLGen Pro can also write user defined property values inside the + _customProperties collection like 'ReadOnly' and 'Until'.<br />To be able to read those values at runtime, this static property is created so the developer can inspect his06e entities at runtime for entity and field metadata.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets / Sets custom properties which hold additional information over this entity class as a whole.<br/>Custom properties are not used by the LLBLGen Pro runtime framework.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosCharterHistoryEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for this entity type's fields.<br />
		/// LLBLGen Pro custom properties: Custom properties which are read by the LLBLGen Pro designer itself to be able to configure certain aspects of the model elements,<br />which are not used by the framework itself. For those properties use the ExtraProperties collections in the field objects. <br />But LLBLGen Pro can also write user defined property values inside the + _customProperties collection like 'ReadOnly' and 'Until'.<br />To be able to read those values at runtime, this static property is created so the developer can inspect his06e entities at runtime for entity and field metadata.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			 get { return PosCharterHistoryEntity.FieldsCustomProperties; }
		}

		/// <summary>The ChtId property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."ChtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String ChtId
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.ChtId, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.ChtId, value); }
		}

		/// <summary>The HchAvgSpeed property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchAvgSpeed".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchAvgSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchAvgSpeed, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchAvgSpeed, value); }
		}

		/// <summary>The HchCargoBoilOff property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchCargoBoilOff".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchCargoBoilOff
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchCargoBoilOff, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchCargoBoilOff, value); }
		}

		/// <summary>The HchComment property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchComment".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String HchComment
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.HchComment, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchComment, value); }
		}

		/// <summary>The HchCreatedBy property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String HchCreatedBy
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.HchCreatedBy, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchCreatedBy, value); }
		}

		/// <summary>The HchCreatedOn property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime HchCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosCharterHistoryFieldIndex.HchCreatedOn, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchCreatedOn, value); }
		}

		/// <summary>The HchDeleted property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean HchDeleted
		{
			get { return (System.Boolean)GetValue((int)PosCharterHistoryFieldIndex.HchDeleted, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchDeleted, value); }
		}

		/// <summary>The HchDo property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchDo".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchDo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchDo, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchDo, value); }
		}

		/// <summary>The HchFo property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchFo".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchFo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchFo, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchFo, value); }
		}

		/// <summary>The HchGo property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchGo".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchGo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchGo, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchGo, value); }
		}

		/// <summary>The HchId property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String HchId
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.HchId, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchId, value); }
		}

		/// <summary>The HchLng property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchLng".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchLng
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchLng, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchLng, value); }
		}

		/// <summary>The HchLsfo property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchLsfo".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchLsfo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchLsfo, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchLsfo, value); }
		}

		/// <summary>The HchOrderUpdatedDate property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchOrderUpdatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> HchOrderUpdatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosCharterHistoryFieldIndex.HchOrderUpdatedDate, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchOrderUpdatedDate, value); }
		}

		/// <summary>The HchOrderUpdatedToDate property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchOrderUpdatedToDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> HchOrderUpdatedToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosCharterHistoryFieldIndex.HchOrderUpdatedToDate, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchOrderUpdatedToDate, value); }
		}

		/// <summary>The HchRpm property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchRpm".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 18, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> HchRpm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosCharterHistoryFieldIndex.HchRpm, false); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchRpm, value); }
		}

		/// <summary>The HchUpdatedBy property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String HchUpdatedBy
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.HchUpdatedBy, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchUpdatedBy, value); }
		}

		/// <summary>The HchUpdatedOn property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."HchUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime HchUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosCharterHistoryFieldIndex.HchUpdatedOn, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.HchUpdatedOn, value); }
		}

		/// <summary>The PlkId property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."PlkId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String PlkId
		{
			get { return (System.String)GetValue((int)PosCharterHistoryFieldIndex.PlkId, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.PlkId, value); }
		}

		/// <summary>The Rowguid property of the Entity PosCharterHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosCharterHistory"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosCharterHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosCharterHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'POSCharterConsumptionHistoryEntity' which has to be handled as a collection (EntityCollection&lt;POSCharterConsumptionHistoryEntity&gt;)<br/><br/></summary>
		[TypeContainedAttribute(typeof(POSCharterConsumptionHistoryEntity))]
		public virtual EntityCollection<POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistories
		{
			get { return GetOrCreateEntityCollection<POSCharterConsumptionHistoryEntity, POSCharterConsumptionHistoryEntityFactory>("PosCharterHistory", true, false, ref _pOSCharterConsumptionHistories); }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be handled as an entity instance.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// During deserialization the link is made directly, without the navigator logic,
				// which could change FK fields while they are still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosCharterHistories", "UserDetail", _userDetail, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CharterEntity' which has to be handled as an entity instance.</summary>
		[Browsable(false)]
		public virtual CharterEntity Charter
		{
			get { return _charter; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCharter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosCharterHistories", "Charter", _charter, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be handled as an entity instance.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosCharterHistories", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}

        /// <summary>Gets the prefetch path to this entity type. Used in DataAccessAdapter fetch methods.</summary>
        public static IPrefetchPathElement2 PrefetchPathPOSCharterConsumptionHistories
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. Any other name returns an empty collection, and the index would throw.
			get { return new PrefetchPathElement2(new EntityCollection<POSCharterConsumptionHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory))), GetRelationsForField("POSCharterConsumptionHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCharterConsumptionHistoryEntity, 0, null, null, null, null, "POSCharterConsumptionHistories", RelationType.OneToMany); }
		}
		
        /// <summary>Gets the prefetch path to this entity type. Used in DataAccessAdapter fetch methods.</summary>
        public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}
		
        /// <summary>Gets the prefetch path to this entity type. Used in DataAccessAdapter fetch methods.</summary>
        public static IPrefetchPathElement2 PrefetchPathCharter
		{
			get { return new PrefetchPathElement2(new EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))), GetRelationsForField("Charter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charter", RelationType.ManyToOne); }
		}
		
        /// <summary>Gets the prefetch path to this entity type. Used in DataAccessAdapter fetch methods.</summary>
        public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", RelationType.ManyToOne); }
		}
		
		
		/// <summary>Returns the Inheritance info for this type if subtype</summary>
		/// <remarks>Method is in this type because not all Entity classes can be subtype and this enables subtype code to be generic.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			 get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the subTypeEntityName if subtype</summary>
		/// <remarks>Method is in this type because not all Entity classes can be subtype and this enables subtype code to be generic.</remarks>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		}

		
		/// <summary>Returns the value of the hierarchy type if present.</summary>
		/// <remarks>Method is in this type because not all Entity classes can be subtype and this enables subtype code to be generic.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity; }
		}
		#endregion

		
		/// <summary>
		/// Called when the entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		///     Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Perform validation of current entity by using validetion rules
		/// </summary>
		/// <returns>
		/// Return validation result of current entity
		/// </returns>
		public bool ValidateThis()
		{
			// Rules only ever add errors. Errors set by earlier runs, or through
			// SetRelatedEntityFieldError, stay in place and keep the entity invalid until
			// something clears them.
			foreach (var rule in _validationRules)
			{
				var validationMessage = rule.Value();

				// A rule passes when it returns null or an empty string. Any other text counts as
				// an error and is recorded against the field named by the rule's key.
				if (string.IsNullOrEmpty(validationMessage) == false)
				{
					SetEntityFieldError(rule.Key, validationMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from the rules just run.
			// With no rules and no errors the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			IContextUserService cp = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fld in Fields.GetFieldNames())
			{
				// The created fields are stamped only while the entity is new. The updated fields
				// are stamped on every save, including the first, so a new row gets matching
				// created and updated values.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in "CreatedBy",
					// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. In this entity these are
					// HchCreatedBy, HchCreatedOn, HchUpdatedBy and HchUpdatedOn.
					if (fld.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the existing value is left in
						// place instead of being overwritten with null.
						if (cp.GetCurrentUser().UserId != null) Fields[fld].CurrentValue = cp.GetCurrentUser().UserId;
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// The time comes from DateTime.Now, so it is local server time, not UTC.
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				// HchUpdatedBy is also the foreign key to UserDetail. Stamping it raises the FK
				// change handling, which can unlink a UserDetail that was already attached.
				if (fld.EndsWith("UpdatedBy"))
				{
					if (cp.GetCurrentUser().UserId != null) Fields[fld].CurrentValue = cp.GetCurrentUser().UserId;
				}

				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Property to enable developers to bypass the default behaviour of automatically setting the audit fields ( eg: [FIELD NAME]UpdatedBy and [FIELDNAME]UpdatedOn). If set to True, then you will have to assign values manually.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Gets called from within the Save() methods, after IsDirty was tested but before any action has been undertaken.
		/// Is used to set IsDirty back to true, if the entity should be saved to the database regardless if a field was actual changed or, as mapped, which can be changed
		/// outside LLBLGen Pro, like with triggers or default constraints.
		/// </summary>
		/// <remarks>Perform any required validation of the current enitty before it attempts to execute the save</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				// Audit fields are set before validation runs, so any rule that checks the created
				// or updated fields sees the values stamped here rather than the caller's values.
				SetAuditFields();
			}

			// Perform validation
			if (ValidateThis() == false)
			{
				StringBuilder exceptionMessage = new StringBuilder();
				// The message lists one error per line, in the order of the error dictionary. If
				// the rules fail but that dictionary is null, the exception carries only the
				// header text.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage.ToString(), this);
			}

			// Generate string type primary key if not already set and if EvraTo standard pk identifier is used.
			if (IsNew)
			{
				// A composite key or a non-string key is never filled in here. Such keys must be
				// assigned before the save.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// A key is generated only when every earlier test holds: the entity is
							// new, it has exactly one primary key field, that field is a string,
							// and it has no value yet. A key set beforehand, for example through
							// the hchId constructor, is kept as it is.
							if (pg.IsEvraToStandardIdentifier(this))
							{
								// Generate value
								var pkValue = pg.GeneratePrimaryKey(this);

								// Set value 
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set the error textbox for the buisness rule 
		/// </summary>
		/// <param name="fieldname">
		/// Fieldname given that the user interface should display the error message against
		/// </param>
		/// <param name="result">
		/// Error message to be displayed
		/// </param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors recorded here count toward IsValidEntity at the next validation, and they
			// block the save until they are cleared.
			this.SetEntityFieldError(fieldname, result, false);
			// The property change is raised so that bound user interfaces refresh the error shown
			// for that field.
			this.OnPropertyChanged(fieldname);
		}
	}
}
