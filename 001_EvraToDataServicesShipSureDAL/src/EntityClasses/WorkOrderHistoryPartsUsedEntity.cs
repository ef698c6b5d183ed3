///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkOrderHistoryPartsUsed'.<br/><br/></summary>
	[Serializable]
	public class WorkOrderHistoryPartsUsedEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		private EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>	_hotelDefectReportWorkOrderPartsUseds;
		private EntityCollection<PPMSpareSerialNumberHistoryEntity>	_pPMSpareSerialNumberHistories;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookupSource;
		private PpmInventoryLocationEntity _ppmInventoryLocation;
		private WorkOrderHistoryEntity _workOrderHistory;
		private VesInventoryEntity _vesInventory;
	    static Dictionary<string, string> _customProperties;
        static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;




		private bool _isValid;        
		#endregion

		/// <summary>All methods which need to be called from the view layer to update the WorkOrderHistoryPartsUsed         
		/// </summary>
		/// <param name="usedQty">The used qty.</param>
		/// <param name="previousRob">The previous rob.</param>
		/// <param name="comment">The comment.</param>
		/// <param name="vivId">The viv id.</param>
		public void UpdateWorkOrderHistoryPartsUsedEntityProperties(int usedQty, int previousRob, string comment, string vivId)
		{
			// The stock after is the previous ROB plus the used quantity. For example, a used
			// quantity of 3 and a previous ROB of 10 give 13.
			this.PwpQuantityUsed = usedQty;
			this.PwpRob = previousRob;
			// Both the quantity and the ROB are ints here, and the sum is formed in int before it
			// is stored as a nullable Single.
			this.PwpRobafter = previousRob + usedQty;
			this.PwpAdjReason = comment;
			this.VivId = vivId;
		}

        /// <summary>Sets the entity object.
        /// </summary>
        public void SetEntityObject  (int usedQty, string comment, string vivId, int partROB, string pwpSourceId, string serialNumberSource, string pilId)
        {
            // This sets the same quantity and ROB fields as
            // UpdateWorkOrderHistoryPartsUsedEntityProperties, and also sets the source id, the
            // serial-number source and the inventory location. For example, partROB 5 and usedQty
            // 2 give 7.
            this.PwpQuantityUsed = usedQty;
            this.PwpRob = partROB;
            this.PwpRobafter = partROB + usedQty;
            this.PwpAdjReason = comment;
            this.VivId = vivId;
            // Setting MlaIdSource, PilId or VivId goes through SetValue on a foreign-key field.
            // That can desync the matching related entity through PerformDesyncSetupFKFieldChange.
            this.PwpSourceId = pwpSourceId;
            this.MlaIdSource = serialNumberSource;
            this.PilId = pilId;
        }

        /// <summary>
        /// The static constructor fills the per-field custom property tables once per type, before
        /// any instance reads CustomProperties or FieldsCustomProperties.
        /// </summary>
        static WorkOrderHistoryPartsUsedEntity()
		{
			SetupCustomPropertyHashtables();
        }

        #region Validation Rules
        /// <summary>
        /// The rule map starts empty. It is field-initialised for the normal constructors, and the
        /// deserialization constructor assigns it again itself.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion

		/// <summary> CTor</summary>
		public WorkOrderHistoryPartsUsedEntity() : base("WorkOrderHistoryPartsUsedEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public WorkOrderHistoryPartsUsedEntity(IEntityFields2 fields) : base("WorkOrderHistoryPartsUsedEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkOrderHistoryPartsUsedEntity</param>
		public WorkOrderHistoryPartsUsedEntity(IValidator validator) : base("WorkOrderHistoryPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pwpId">PK value for WorkOrderHistoryPartsUsed which data should be fetched into this WorkOrderHistoryPartsUsed object</param>
		public WorkOrderHistoryPartsUsedEntity(System.String pwpId) : base("WorkOrderHistoryPartsUsedEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here and nothing is fetched. The entity stays new until an
			// adapter fetches it.
			this.PwpId = pwpId;
		}

		/// <summary> CTor</summary>
		/// <param name="pwpId">PK value for WorkOrderHistoryPartsUsed which data should be fetched into this WorkOrderHistoryPartsUsed object</param>
		/// <param name="validator">The custom validator object for this WorkOrderHistoryPartsUsedEntity</param>
		public WorkOrderHistoryPartsUsedEntity(System.String pwpId, IValidator validator) : base("WorkOrderHistoryPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
			this.PwpId = pwpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkOrderHistoryPartsUsedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectReportWorkOrderPartsUseds = (EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>)info.GetValue("_hotelDefectReportWorkOrderPartsUseds", typeof(EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>));
				_pPMSpareSerialNumberHistories = (EntityCollection<PPMSpareSerialNumberHistoryEntity>)info.GetValue("_pPMSpareSerialNumberHistories", typeof(EntityCollection<PPMSpareSerialNumberHistoryEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				// Each related entity read back gets its AfterSave handler re-attached, because
				// event subscriptions are not carried through serialization.
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupSource", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupSource!=null)
				{
					_ppmAttributeLookupSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmInventoryLocation = (PpmInventoryLocationEntity)info.GetValue("_ppmInventoryLocation", typeof(PpmInventoryLocationEntity));
				if(_ppmInventoryLocation!=null)
				{
					_ppmInventoryLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to fire events on entities which are directly related through a FK field when that field is changed (and the relation is 1:n)</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign-key field detaches the entity object for that relation, so the
			// navigator and the key never point at different rows. MlaIdComment maps to
			// PpmAttributeLookup and MlaIdSource maps to PpmAttributeLookupSource.
			switch((WorkOrderHistoryPartsUsedFieldIndex)fieldIndex)
			{
				case WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment:
					// The first argument signals the related side, and the second is false because
					// the key field itself has just been set by the caller and must not be reset.
					this.DesetupSyncPpmAttributeLookup(true, false);
					break;
				case WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource:
					this.DesetupSyncPpmAttributeLookupSource(true, false);
					break;
				case WorkOrderHistoryPartsUsedFieldIndex.PilId:
					this.DesetupSyncPpmInventoryLocation(true, false);
					break;
				case WorkOrderHistoryPartsUsedFieldIndex.PwhId:
					this.DesetupSyncWorkOrderHistory(true, false);
					break;
				case WorkOrderHistoryPartsUsedFieldIndex.VivId:
					this.DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property in which the entity is set.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupSource":
					this.PpmAttributeLookupSource = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmInventoryLocation":
					this.PpmInventoryLocation = (PpmInventoryLocationEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "HotelDefectReportWorkOrderPartsUseds":
					// For the collection relations, the related entity is added to the collection
					// rather than replacing it.
					this.HotelDefectReportWorkOrderPartsUseds.Add((HotelDefectReportWorkOrderPartsUsedEntity)entity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field of type ormfkFieldToEntity of this entity.</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
            return GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection. Callers that index [0], such as
			// the prefetch paths, would then throw.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.PpmAttributeLookupEntityUsingMlaIdComment);
					break;
				case "PpmAttributeLookupSource":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.PpmInventoryLocationEntityUsingPilId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "VesInventory":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.VesInventoryEntityUsingVivId);
					break;
				case "HotelDefectReportWorkOrderPartsUseds":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.HotelDefectReportWorkOrderPartsUsedEntityUsingPwpId);
					break;
				case "PPMSpareSerialNumberHistories":
					toReturn.Add(WorkOrderHistoryPartsUsedEntity.Relations.PPMSpareSerialNumberHistoryEntityUsingPwpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if two way relations of this entity have to update the foreign key fields which represent the relation. </summary>
		/// <param name="propertyName">Name of the relation.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation here is one-way, so the count stays 0 and the base class always decides.
			return (numberOfOneWayRelations > 1) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the field of an related entity mapped as a related entity property at runtime by it's property name.</summary>
		/// <param name="relatedEntity">Entity currently mapped as a related entity property.</param>
		/// <param name="fieldName">Name of the property mapped to the related entity property.</param>
		/// <remarks> This property is used by the LLBLGen Pro runtime library. Don't use to set relations. Use the proper relation property or method.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Unlike SetRelatedEntityProperty, this path uses the sync setup directly and
					// skips the navigator logic, as the runtime expects for internal use.
					this.SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookupSource":
					this.SetupSyncPpmAttributeLookupSource(relatedEntity);
					break;
				case "PpmInventoryLocation":
					this.SetupSyncPpmInventoryLocation(relatedEntity);
					break;
				case "WorkOrderHistory":
					this.SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "VesInventory":
					this.SetupSyncVesInventory(relatedEntity);
					break;
				case "HotelDefectReportWorkOrderPartsUseds":
					this.HotelDefectReportWorkOrderPartsUseds.Add((HotelDefectReportWorkOrderPartsUsedEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberHistories":
					this.PPMSpareSerialNumberHistories.Add((PPMSpareSerialNumberHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the field of an related entity mapped as a related entity property at runtime by it's property name.</summary>
		/// <param name="relatedEntity">Entity currently mapped as a related entity property.</param>
		/// <param name="fieldName">Name of the property mapped to the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks> This property is used by the LLBLGen Pro runtime library. Don't use to set relations. Use the proper relation property or method.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// When the runtime unsets a relation, the key fields are reset but the related
					// side is not signalled back, which avoids a notification loop.
					this.DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookupSource":
					this.DesetupSyncPpmAttributeLookupSource(false, true);
					break;
				case "PpmInventoryLocation":
					this.DesetupSyncPpmInventoryLocation(false, true);
					break;
				case "WorkOrderHistory":
					this.DesetupSyncWorkOrderHistory(false, true);
					break;
				case "VesInventory":
					this.DesetupSyncVesInventory(false, true);
					break;
				case "HotelDefectReportWorkOrderPartsUseds":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberHistories":
					base.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities to which this entity maintains a relationship. These are entities that points to this entity, via the FK fields on them.
		/// They will be saved before this entity. These relations can also contain one-way relations, that are mapped as m:1.
		/// This method is used by the Save() methods to determine which related entities are to be persisted
		/// BEFORE this entity is persisted. </summary>
		/// <returns>List with references to entities to which this entity has a relation, which will be saved before this entity is saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, so no related entity is saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities which have a relationship with this entity. These are entities which have a FK field pointing to this entity.
		/// They will be saved after this entity. These relations can also contain one-way relations, that are mapped as 1:1.
		/// This method is used by the Save() method to determine which related entities are to be persisted AFTER this entity is persisted.</summary>
		/// <returns>List with references to entities which have a relation with this entity, based on FK's in their own table and which have to be saved AFTER this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every non-null many-to-one member is returned, and the save logic persists these in
			// the order listed.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookupSource!=null)
			{
				toReturn.Add(_ppmAttributeLookupSource);
			}
			if(_ppmInventoryLocation!=null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are referenced by this entity, by querying member variables, without causing new queries to be executed. Used by get memberEntityCollection</summary>
		/// <returns>List with references to objects this entity references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The property getters are used here, so both collections are created on demand and
			// are never returned as null.
			toReturn.Add(this.HotelDefectReportWorkOrderPartsUseds);
			toReturn.Add(this.PPMSpareSerialNumberHistories);
			return toReturn;
		}

		#region Serialization Code
		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any member of an entity marked for deletion, are written
				// as null to keep the stream small. The reader then gets null for them.
				info.AddValue("_hotelDefectReportWorkOrderPartsUseds", ((_hotelDefectReportWorkOrderPartsUseds!=null) && (_hotelDefectReportWorkOrderPartsUseds.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrderPartsUseds:null);
				info.AddValue("_pPMSpareSerialNumberHistories", ((_pPMSpareSerialNumberHistories!=null) && (_pPMSpareSerialNumberHistories.Count>0) && !this.MarkedForDeletion)?_pPMSpareSerialNumberHistories:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookupSource", (!this.MarkedForDeletion?_ppmAttributeLookupSource:null));
				info.AddValue("_ppmInventoryLocation", (!this.MarkedForDeletion?_ppmInventoryLocation:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>Returns corresponding Relations object</summary>
		/// <returns>Relations object</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, and nothing is cached.
			return new WorkOrderHistoryPartsUsedRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored in related entities and entity collections. Is used by the entity refresh routine.</summary>
		/// <returns>A Dictionary with per member object a Key containing the member name, and a value containing the reference to the member object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookupSource", _ppmAttributeLookupSource);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("HotelDefectReportWorkOrderPartsUseds", _hotelDefectReportWorkOrderPartsUseds);
			toReturn.Add("PPMSpareSerialNumberHistories", _pPMSpareSerialNumberHistories);
			return toReturn;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property HotelDefectReportWorkOrderPartsUseds</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderPartsUseds()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			// Child rows are fetched by this entity's PwpId. If PwpId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderPartsUsedFields.PwpId, null, ComparisonOperator.Equal, this.PwpId));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property PPMSpareSerialNumberHistories</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberHistories()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberHistoryFields.PwpId, null, ComparisonOperator.Equal, this.PwpId));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property PpmAttributeLookup</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			// PpmAttributeLookup is keyed by MlaIdComment and PpmAttributeLookupSource by
			// MlaIdSource. Both point at the same lookup type through different fields.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdComment));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property PpmAttributeLookupSource</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupSource()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property PpmInventoryLocation</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmInventoryLocationFields.PilId, null, ComparisonOperator.Equal, this.PilId));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property WorkOrderHistory</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}
		
		/// <summary>Builds the predicate expression used to fetch the related entities for property VesInventory</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket	bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryPartsUsedEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: hotel
			// defect parts first, then serial-number histories.
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrderPartsUseds);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberHistories);
		}


		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_hotelDefectReportWorkOrderPartsUseds = (EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>)collectionsQueue.Dequeue();
			_pPMSpareSerialNumberHistories = (EntityCollection<PPMSpareSerialNumberHistoryEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			result |= _hotelDefectReportWorkOrderPartsUseds != null;
			result |= _pPMSpareSerialNumberHistories != null;
			// Collections count as populated once created, even when they are empty.
			return result || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether the matching slot gets a new
			// collection or null, so the flags must arrive in the same order as the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderPartsUsedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMSpareSerialNumberHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMSpareSerialNumberHistoryEntityFactory))) : null);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the custom property hashtables for use by the DatasourceInformation objects</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every field gets its own empty table, and no custom property is defined. The key
            // names must match the field names in the field index.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllocatedToVesselVesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllocatedToWarehouseVesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrjId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpAdjReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpCurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpQuantityUsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpRobafter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpTotalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		


		/// <summary>
		/// This detaches the lookup with its handler and clears the member. The last argument names
		/// MlaIdComment as the key field that is reset when resetFKFields is true.
		/// </summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticWorkOrderHistoryPartsUsedRelations.PpmAttributeLookupEntityUsingMlaIdCommentStatic, true, signalRelatedEntity, "WorkOrderHistoryPartsUseds", resetFKFields, new int[] { (int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Otherwise the old link is fully torn
			// down, including its key reset, before the new one is wired.
			if(_ppmAttributeLookup!=relatedEntity)
			{			
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticWorkOrderHistoryPartsUsedRelations.PpmAttributeLookupEntityUsingMlaIdCommentStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPpmAttributeLookupSource(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference name on the lookup side is "WorkOrderHistoryPartsUsedsSource",
			// which keeps this relation apart from the comment lookup that uses the same entity
			// type.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", StaticWorkOrderHistoryPartsUsedRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "WorkOrderHistoryPartsUsedsSource", resetFKFields, new int[] { (int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource } );
			_ppmAttributeLookupSource = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupSource(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupSource!=relatedEntity)
			{			
				DesetupSyncPpmAttributeLookupSource(true, true);
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", StaticWorkOrderHistoryPartsUsedRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnPpmAttributeLookupSourcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmInventoryLocation, new PropertyChangedEventHandler( OnPpmInventoryLocationPropertyChanged ), "PpmInventoryLocation", StaticWorkOrderHistoryPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, signalRelatedEntity, "WorkOrderHistoryPartsUseds", resetFKFields, new int[] { (int)WorkOrderHistoryPartsUsedFieldIndex.PilId } );
			_ppmInventoryLocation = null;
		}
		
		/// <summary> setups the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmInventoryLocation(IEntityCore relatedEntity)
		{
			if(_ppmInventoryLocation!=relatedEntity)
			{			
				DesetupSyncPpmInventoryLocation(true, true);
				_ppmInventoryLocation = (PpmInventoryLocationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmInventoryLocation, new PropertyChangedEventHandler( OnPpmInventoryLocationPropertyChanged ), "PpmInventoryLocation", StaticWorkOrderHistoryPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnPpmInventoryLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference on WorkOrderHistory is singular, unlike the other relations. It
			// must match the name used in the WorkOrderHistory setter.
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticWorkOrderHistoryPartsUsedRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "WorkOrderHistoryPartsUsed", resetFKFields, new int[] { (int)WorkOrderHistoryPartsUsedFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{			
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticWorkOrderHistoryPartsUsedRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnWorkOrderHistoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticWorkOrderHistoryPartsUsedRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "WorkOrderHistoryPartsUseds", resetFKFields, new int[] { (int)WorkOrderHistoryPartsUsedFieldIndex.VivId } );
			_vesInventory = null;
		}
		
		/// <summary> setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{			
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticWorkOrderHistoryPartsUsedRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkOrderHistoryPartsUsedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Injected fields are used when they are given. Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and Validator must be assigned before InitClassMembers, because dependency
			// injection may read them.
			InitClassMembers();
			OnInitialized();
		}

        /// <summary>Gets the relations of the corresponding entity.</summary>
        /// <value>The relations object.</value>
        public static WorkOrderHistoryPartsUsedRelations Relations
        {
            get { return new WorkOrderHistoryPartsUsedRelations(); }
        }

        /// <summary>Gets all the custom properties of the type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderPartsUseds
		{
			// Every access builds a new prefetch element, so callers may change it freely. It
			// depends on GetRelationsForField returning exactly one relation.
			get { return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderPartsUsedEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrderPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderPartsUseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberHistories
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMSpareSerialNumberHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMSpareSerialNumberHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, 0, null, null, null, null, "PPMSpareSerialNumberHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupSource
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to when using the FetchPolymorphic method.<br/><br/>
		/// This method will return the IPrefetchPathElement2 object which will/can fetch the entities this entity has a reference to.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the fields custom properties.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The AllocatedToVesselVesId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String AllocatedToVesselVesId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToVesselVesId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToVesselVesId, value);	}
		}
		/// <summary>The AllocatedToWarehouseVesId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String AllocatedToWarehouseVesId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToWarehouseVesId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToWarehouseVesId, value);	}
		}
		/// <summary>The AppId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AppId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.AppId, value);	}
		}
		/// <summary>The MlaIdComment property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String MlaIdComment
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment, value);	}
		}
		/// <summary>The MlaIdSource property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource, value);	}
		}
		/// <summary>The PilId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PilId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PilId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PilId, value);	}
		}
		/// <summary>The PrjId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PrjId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PrjId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PrjId, value);	}
		}
		/// <summary>The PwhId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwhId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwhId, value);	}
		}
		/// <summary>The PwpAdjReason property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpAdjReason
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpAdjReason, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpAdjReason, value);	}
		}
		/// <summary>The PwpCurId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpCurId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpCurId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpCurId, value);	}
		}
		/// <summary>The PwpId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpId, value);	}
		}
		/// <summary>The PwpParam1 property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpParam1
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpParam1, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpParam1, value);	}
		}
		/// <summary>The PwpQuantityUsed property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.Single PwpQuantityUsed
		{
			// PwpQuantityUsed is not nullable. Reading it while the field is null returns the type
			// default through GetValue.
			get { return (System.Single)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpQuantityUsed, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpQuantityUsed, value);	}
		}
		/// <summary>The PwpRob property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.Nullable<System.Single> PwpRob
		{
			// PwpRob and PwpRobafter are nullable, so a stored null reads back as null rather than
			// 0.
			get { return (System.Nullable<System.Single>)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpRob, false); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpRob, value);	}
		}
		/// <summary>The PwpRobafter property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.Nullable<System.Single> PwpRobafter
		{
			get { return (System.Nullable<System.Single>)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpRobafter, false); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpRobafter, value);	}
		}
		/// <summary>The PwpSourceId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpSourceId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpSourceId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpSourceId, value);	}
		}
		/// <summary>The PwpTotalCost property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PwpTotalCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpTotalCost, false); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpTotalCost, value);	}
		}
		/// <summary>The PwpUpdatedBy property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String PwpUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedBy, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedBy, value);	}
		}
		/// <summary>The PwpUpdatedOn property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.DateTime PwpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedOn, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedOn, value);	}
		}
		/// <summary>The Rowguid property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.Rowguid, value);	}
		}
		/// <summary>The VivId property of the Entity WorkOrderHistoryPartsUsed<br/><br/></summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)WorkOrderHistoryPartsUsedFieldIndex.VivId, true); }
			set	{ SetValue((int)WorkOrderHistoryPartsUsedFieldIndex.VivId, value);	}
		}

		/// <summary>Gets the collection of related entities of type 'HotelDefectReportWorkOrderPartsUsedEntity'</summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderPartsUsedEntity))]
		public virtual EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity> HotelDefectReportWorkOrderPartsUseds
		{
			get
			{
				// The collection is created on first access and then cached in the field passed by
				// ref. Its name "WorkOrderHistoryPartsUsed" is the navigator on the child side.
				return GetOrCreateEntityCollection<HotelDefectReportWorkOrderPartsUsedEntity, HotelDefectReportWorkOrderPartsUsedEntityFactory >("WorkOrderHistoryPartsUsed", true, false, ref _hotelDefectReportWorkOrderPartsUseds);
			}
		}

		/// <summary>Gets the collection of related entities of type 'PPMSpareSerialNumberHistoryEntity'</summary>
		[TypeContainedAttribute(typeof(PPMSpareSerialNumberHistoryEntity))]
		public virtual EntityCollection<PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistories
		{
			get
			{
				return GetOrCreateEntityCollection<PPMSpareSerialNumberHistoryEntity, PPMSpareSerialNumberHistoryEntityFactory >("WorkOrderHistoryPartsUsed", true, false, ref _pPMSpareSerialNumberHistories);
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				// During deserialization the member is wired directly. Going through the navigator
				// would notify related entities that are still half-built.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: it updates
					// MlaIdComment and the lookup's WorkOrderHistoryPartsUseds collection.
					SetSingleRelatedEntityNavigator(value, "WorkOrderHistoryPartsUseds", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupSource
		{
			get
			{
				return _ppmAttributeLookupSource;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupSource(value);
				}
				else
				{
					// The back-reference name must stay "WorkOrderHistoryPartsUsedsSource" to
					// match DesetupSyncPpmAttributeLookupSource.
					SetSingleRelatedEntityNavigator(value, "WorkOrderHistoryPartsUsedsSource", "PpmAttributeLookupSource", _ppmAttributeLookupSource, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmInventoryLocationEntity'.</summary>
		[Browsable(false)]
		public virtual PpmInventoryLocationEntity PpmInventoryLocation
		{
			get
			{
				return _ppmInventoryLocation;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmInventoryLocation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrderHistoryPartsUseds", "PpmInventoryLocation", _ppmInventoryLocation, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity'.</summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get
			{
				return _workOrderHistory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrderHistoryPartsUsed", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesInventoryEntity'.</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get
			{
				return _vesInventory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkOrderHistoryPartsUseds", "VesInventory", _vesInventory, true);
				}
			}
		}

		#region Included Code

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;	}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity; }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region Custom Initializations

        /// <summary>
        /// Called when initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        #endregion


        #region Validation
        /// <summary>Occurs when [validation changed].</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets or sets a value indicating whether this instance is valid entity.</summary>
        /// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only on a real change, so validating twice with the same
                // outcome raises it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Fire the event
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates the current entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field passes. A
            // failing rule records its message against the field named by its key and raises
            // PropertyChanged for that field, so bound views refresh.
            foreach (var validator in _validationRules)
            {
                var res = validator.Value();
                if (!string.IsNullOrEmpty(res))
                {
                    this.SetEntityFieldError(validator.Key, res, false);
                    this.OnPropertyChanged(validator.Key);
                }
            }

            // Validity depends on every recorded field error, including errors set earlier through
            // SetRelatedEntityFieldError, not only on the rules run here. No error is cleared in
            // this method.
            this.IsValidEntity = ((DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }


        private void SetAuditFields()
        {
            var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                // CreatedBy and CreatedOn are written only on the first save. UpdatedBy and
                // UpdatedOn are rewritten on every save, new or not.
                if (IsNew)
                {
                    // if New, only set the CreatedOn And CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value in place instead of
                        // overwriting it with null.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local time, not UTC, so stored times follow the server's
                        // clock and time zone.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Fields are matched by name suffix, so any field whose name ends in "UpdatedBy"
                // is filled, including PwpUpdatedBy.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// allow developer to bypass auto auditing, but standardising property
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>NOTE: should only be added into EntityClasses.</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // automate Updated fields
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }


            // If validation is on, throw an exception here. This will prevent the actual database operation for Save from taking place.
            if (!ValidateThis())
            {
                var exString = new StringBuilder();
                // The per-field error list may be null. The exception message then carries only
                // its fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        exString.Append(Environment.NewLine);
                        exString.Append(err.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                                                       + Environment.NewLine + exString, this);
            }

            // Entity Identity Setup - auto populate primary key on save
            // If this entity is new generate the new primary key and set it
            // on the primary key field.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Grab a service instance from the service locator.
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a standard
                            // identifier. When it declines, the key stays null and the save goes
                            // on without one.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pkey = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary> This method is used to set the custom error message on a related entity,</summary>
        /// <param name="fieldname">that you would like to set.</param>
        /// <param name="result">The result message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is recorded without being appended to existing ones, and it counts toward
            // IsValidEntity at the next ValidateThis.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>
		/// Member names for and relation properties into other entities.
		/// </summary>
		public static class MemberNames
        {
			/// <summary>
			/// The property name for the PpmAttributeLookup navigator. 
			/// </summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";

			/// <summary>
			/// The property name for the PpmAttributeLookupSource navigator. 
			/// </summary>
            public static readonly string PpmAttributeLookupSource = "PpmAttributeLookupSource";

			/// <summary>
			/// The property name for the PpmInventoryLocation navigator. 
			/// </summary>
            public static readonly string PpmInventoryLocation = "PpmInventoryLocation";

			/// <summary>
			/// The property name for the WorkOrderHistory navigator. 
			/// </summary>
            public static readonly string WorkOrderHistory = "WorkOrderHistory";

			/// <summary>
			/// The property name for the VesInventory navigator. 
			/// </summary>
            public static readonly string VesInventory = "VesInventory";

			/// <summary>
			/// The property name for the HotelDefectReportWorkOrderPartsUseds navigator. 
			/// </summary>
            public static readonly string HotelDefectReportWorkOrderPartsUseds = "HotelDefectReportWorkOrderPartsUseds";

			/// <summary>
			/// The property name for the PPMSpareSerialNumberHistories navigator. 
			/// </summary>
            public static readonly string PPMSpareSerialNumberHistories = "PPMSpareSerialNumberHistories";

        }

		#endregion
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCode
// __LLBLGENPRO_USER_CODE_REGION_END
