using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PpmWorkOrderRescheduled'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmWorkOrderRescheduledEntity : CommonEntityBase
	{
		private EntityCollection<PPMRescheduleLinkedWorkOrderEntity>	_pPMRescheduleLinkedWorkOrders;
		private EntityCollection<PpmWorkOrderRescheduledEntity>	_ppmWorkOrderRescheduleds;
		private EntityCollection<WorkOrderEntity>	_workOrders;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private PpmWorkOrderReasonEntity _ppmWorkOrderReason;
		private PpmWorkOrderRescheduledEntity _ppmWorkOrderRescheduled;
		private WorkOrderEntity _workOrder;
		private WorkOrderHistoryEntity _workOrderHistory;
		private WorkOrderHistoryEntity _workOrderHistoryParentWorkOrder;
		private RoleEntity _role;
		private RoleEntity _role1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		static PpmWorkOrderRescheduledEntity()
		{
			// The custom-property tables are static and built once per type, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderRescheduledEntity"/> class.</summary>
		public PpmWorkOrderRescheduledEntity() : base("PpmWorkOrderRescheduledEntity")
		{
			// A new entity starts with default fields. PorId stays null until assigned or
			// generated on save.
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderRescheduledEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmWorkOrderRescheduledEntity(IEntityFields2 fields) : base("PpmWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderRescheduledEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmWorkOrderRescheduledEntity</param>
		public PpmWorkOrderRescheduledEntity(IValidator validator) : base("PpmWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderRescheduledEntity"/> class.</summary>
		/// <param name="porId">PK value for PpmWorkOrderRescheduled which data should be fetched into this PpmWorkOrderRescheduled object</param>
		public PpmWorkOrderRescheduledEntity(System.String porId) : base("PpmWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, null);
			// The PK is set after initialization, so the new field set is in place before the
			// value is written.
			this.PorId = porId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmWorkOrderRescheduledEntity"/> class.</summary>
		/// <param name="porId">PK value for PpmWorkOrderRescheduled which data should be fetched into this PpmWorkOrderRescheduled object</param>
		/// <param name="validator">The custom validator object for this PpmWorkOrderRescheduledEntity</param>
		public PpmWorkOrderRescheduledEntity(System.String porId, IValidator validator) : base("PpmWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
			this.PorId = porId;
		}
		
		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmWorkOrderRescheduledEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not call InitClassEmpty, so the rule dictionary
			// is set up here. Without it, ValidateThis would find no rule collection after a round
			// trip.
			_validationRules = new Dictionary<string, Func<string>>();

			// This must mirror GetObjectData. Under Fast optimization the related data is not
			// written as named values, so reading these keys would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMRescheduleLinkedWorkOrders = (EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)info.GetValue("_pPMRescheduleLinkedWorkOrders", typeof(EntityCollection<PPMRescheduleLinkedWorkOrderEntity>));
				_ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EntityCollection<PpmWorkOrderRescheduledEntity>));
				_workOrders = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EntityCollection<WorkOrderEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				// Event subscriptions are not serialized, so the AfterSave handler is re-attached
				// to each restored related entity. Without it, this entity would not be notified
				// when a related entity is saved.
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)info.GetValue("_ppmWorkOrderReason", typeof(PpmWorkOrderReasonEntity));
				if(_ppmWorkOrderReason!=null)
				{
					_ppmWorkOrderReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)info.GetValue("_ppmWorkOrderRescheduled", typeof(PpmWorkOrderRescheduledEntity));
				if(_ppmWorkOrderRescheduled!=null)
				{
					_ppmWorkOrderRescheduled.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					_workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistoryParentWorkOrder = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistoryParentWorkOrder", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistoryParentWorkOrder!=null)
				{
					_workOrderHistoryParentWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role1 = (RoleEntity)info.GetValue("_role1", typeof(RoleEntity));
				if(_role1!=null)
				{
					_role1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all related members are restored, so the base class can rebuild
				// field info and links over the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the matching related object is detached
			// without resetting FK fields (resetFKFields false), so the new value just written
			// stays in place.
			switch((PpmWorkOrderRescheduledFieldIndex)fieldIndex)
			{
				case PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier:
					DesetupSyncRole1(true, false);
					break;
				// PorRequestId is a self reference: it holds the PorId of another request row in
				// this same table.
				case PpmWorkOrderRescheduledFieldIndex.PorRequestId:
					DesetupSyncPpmWorkOrderRescheduled(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder:
					DesetupSyncWorkOrderHistoryParentWorkOrder(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;
				case PpmWorkOrderRescheduledFieldIndex.PwrId:
					DesetupSyncPpmWorkOrderReason(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary> Sets the related entity property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "PpmWorkOrderReason":
					this.PpmWorkOrderReason = (PpmWorkOrderReasonEntity)entity;
					break;
				case "PpmWorkOrderRescheduled":
					this.PpmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)entity;
					break;
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "WorkOrderHistoryParentWorkOrder":
					this.WorkOrderHistoryParentWorkOrder = (WorkOrderHistoryEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Role1":
					this.Role1 = (RoleEntity)entity;
					break;
				case "PPMRescheduleLinkedWorkOrders":
					// Collection navigators add to the collection instead of replacing it, so
					// repeated calls accumulate children.
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				default:
					// Names not handled here are passed to OnSetRelatedEntityProperty, so extra
					// navigators can be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity, which are targeted by foreign keys in this entity's table.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned.</param>
		/// <returns>Corresponding relation objects or an empty list if no relations are found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets all relations of this entity, which are targeted by foreign keys in this entity's table.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned.</param>
		/// <returns>Corresponding relation objects or an empty list if no relations are found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection. The prefetch path properties index
			// [0], so they depend on the names they pass being listed here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdRescheduleType);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				case "PpmWorkOrderReason":
					toReturn.Add(Relations.PpmWorkOrderReasonEntityUsingPwrId);
					break;
				case "PpmWorkOrderRescheduled":
					// The self-referencing M:1 relation links this row's PorRequestId to another
					// row's PorId.
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPorIdPorRequestId);
					break;
				case "WorkOrder":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "WorkOrderHistoryParentWorkOrder":
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingPwhIdParentWorkOrder);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingPorApprovedByRoleIdentifier);
					break;
				case "Role1":
					toReturn.Add(Relations.RoleEntityUsingPorRequestedByRoleIdentifier);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					toReturn.Add(Relations.PPMRescheduleLinkedWorkOrderEntityUsingPorId);
					break;
				case "PpmWorkOrderRescheduleds":
					// The reverse 1:N relation lists the rows whose PorRequestId equals this
					// PorId.
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPorRequestId);
					break;
				case "WorkOrders":
					toReturn.Add(Relations.WorkOrderEntityUsingPorId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if all related data is valid. Optionally, related, aggregated object hierarchies are checked as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the check succeeded which means all required related entities are properly set and can be saved, otherwise false</returns>	
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    bool toReturn = false;
		    switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are checked here, so the result always comes from the base
			// class.
			return toReturn || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "PpmWorkOrderReason":
					SetupSyncPpmWorkOrderReason(relatedEntity);
					break;
				case "PpmWorkOrderRescheduled":
					SetupSyncPpmWorkOrderRescheduled(relatedEntity);
					break;
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "WorkOrderHistoryParentWorkOrder":
					SetupSyncWorkOrderHistoryParentWorkOrder(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Role1":
					SetupSyncRole1(relatedEntity);
					break;
				case "PPMRescheduleLinkedWorkOrders":
					this.PPMRescheduleLinkedWorkOrders.Add((PPMRescheduleLinkedWorkOrderEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Unsetting by name resets the FK field but does not signal the other side,
					// because that side started the removal.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "PpmWorkOrderReason":
					DesetupSyncPpmWorkOrderReason(false, true);
					break;
				case "PpmWorkOrderRescheduled":
					DesetupSyncPpmWorkOrderRescheduled(false, true);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				case "WorkOrderHistoryParentWorkOrder":
					DesetupSyncWorkOrderHistoryParentWorkOrder(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Role1":
					DesetupSyncRole1(false, true);
					break;
				// For 1:N collections, removal goes through the base class, which may also clear
				// the child's back reference when signalRelatedEntityManyToOne is true.
				case "PPMRescheduleLinkedWorkOrders":
					base.PerformRelatedEntityRemoval(this.PPMRescheduleLinkedWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					base.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>A list with 0 or more related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is not the PK side of any 1:1 relation shown here, so the list is always
			// empty. 1:N children are saved through the member collection queues instead.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the related entities this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>A list with 0 or more related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the parents this row's FKs point to. Only non-null references are listed,
			// so unset links are not saved first.
			var toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_ppmWorkOrderReason!=null)
			{
				toReturn.Add(_ppmWorkOrderReason);
			}
			if(_ppmWorkOrderRescheduled!=null)
			{
				toReturn.Add(_ppmWorkOrderRescheduled);
			}
			if(_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			if(_workOrderHistoryParentWorkOrder!=null)
			{
				toReturn.Add(_workOrderHistoryParentWorkOrder);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_role1!=null)
			{
				toReturn.Add(_role1);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity (not child or parent entities in other fields), including any recursive collections in those collections.</summary>
		/// <returns>A list with all the entity collections in this entity, which are stored in member variables of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters create missing collections, so calling this fills all three member
			// fields.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(PPMRescheduleLinkedWorkOrders);
			toReturn.Add(PpmWorkOrderRescheduleds);
			toReturn.Add(WorkOrders);

			return toReturn;
		}

		/// <summary> Serializes the related data of this entity, leaving out event handlers.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The value names written here must match the names read in the deserialization
			// constructor exactly. Renaming one side breaks round trips.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the payload small. On reading, the
				// getter creates a fresh collection when one is needed.
				info.AddValue("_pPMRescheduleLinkedWorkOrders", ((_pPMRescheduleLinkedWorkOrders!=null) && (_pPMRescheduleLinkedWorkOrders.Count>0) && !this.MarkedForDeletion)?_pPMRescheduleLinkedWorkOrders:null);
				info.AddValue("_ppmWorkOrderRescheduleds", ((_ppmWorkOrderRescheduleds!=null) && (_ppmWorkOrderRescheduleds.Count>0) && !this.MarkedForDeletion)?_ppmWorkOrderRescheduleds:null);
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted row does not carry its graph along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_ppmWorkOrderReason", (!this.MarkedForDeletion?_ppmWorkOrderReason:null));
				info.AddValue("_ppmWorkOrderRescheduled", (!this.MarkedForDeletion?_ppmWorkOrderRescheduled:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_workOrderHistoryParentWorkOrder", (!this.MarkedForDeletion?_workOrderHistoryParentWorkOrder:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_role1", (!this.MarkedForDeletion?_role1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderRescheduledRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the 'PPMRescheduleLinkedWorkOrder' entities related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRescheduleLinkedWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches children whose PorId equals this entity's PorId. If PorId is still null
			// on an unsaved row, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRescheduleLinkedWorkOrderFields.PorId, null, ComparisonOperator.Equal, this.PorId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the 'PpmWorkOrderRescheduled' entities related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This finds the requests that name this row as their parent through PorRequestId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PorRequestId, null, ComparisonOperator.Equal, this.PorId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the 'WorkOrder' entities related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PorId, null, ComparisonOperator.Equal, this.PorId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'PpmAttributeLookup' entity (reschedule type).</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The reschedule-type lookup is matched on MlaIdRescheduleType. The status lookup
			// below uses MlaIdStatus against the same MlaId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdRescheduleType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'PpmAttributeLookup' entity (status).</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'PpmJobIntervalType' entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'PpmWorkOrderReason' entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderReasonFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'PpmWorkOrderRescheduled' entity (the request).</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduled()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This looks up the parent request by this row's PorRequestId, not by its own PorId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PorId, null, ComparisonOperator.Equal, this.PorRequestId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'WorkOrder' entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'WorkOrderHistory' entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'WorkOrderHistory' entity of the parent work order.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistoryParentWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhIdParentWorkOrder));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'Role' entity (approver).</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The approver role is matched through PorApprovedByRoleIdentifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.PorApprovedByRoleIdentifier));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket to fetch the related 'Role' entity (requester).</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The requester role is matched through PorRequestedByRoleIdentifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.PorRequestedByRoleIdentifier));
			return bucket;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding sub-system</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string>CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the fields custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding sub-system</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory));
		}
	
		/// <summary> Adds the member entity collections queue (queue for save of member collections of this entity).</summary>
		/// <param name="collectionsQueue">The queue to add the data to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// first let base add its own
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The queues are positional, so reordering any one
			// of them swaps collections.
			collectionsQueue.Enqueue(_pPMRescheduleLinkedWorkOrders);
			collectionsQueue.Enqueue(_ppmWorkOrderRescheduleds);
			collectionsQueue.Enqueue(_workOrders);
		}

		/// <summary> Gets from the member entity collections queue (queue for fetch of member collections of this entity).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// first let base take its own
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are taken in the same order they were enqueued. The casts fail if the
			// order differs.
			_pPMRescheduleLinkedWorkOrders = (EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)collectionsQueue.Dequeue();
			_ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
			_workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity instance has populated any entity collection stored in a member variable of this entity</summary>
		/// <returns>True if at least one collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty.
			toReturn |= (_pPMRescheduleLinkedWorkOrders!=null);
			toReturn |= (_ppmWorkOrderRescheduleds!=null);
			toReturn |= (_workOrders!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken in the same order as the enqueues above. A false flag
			// leaves that slot null instead of creating a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRescheduleLinkedWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRescheduleLinkedWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the navigator names used by SetRelatedEntityProperty. Null values are kept,
			// so every key is always present.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("PpmWorkOrderReason", _ppmWorkOrderReason);
			toReturn.Add("PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled);
			toReturn.Add("WorkOrder", _workOrder);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("WorkOrderHistoryParentWorkOrder", _workOrderHistoryParentWorkOrder);
			toReturn.Add("Role", _role);
			toReturn.Add("Role1", _role1);
			toReturn.Add("PPMRescheduleLinkedWorkOrders", _pPMRescheduleLinkedWorkOrders);
			toReturn.Add("PpmWorkOrderRescheduleds", _ppmWorkOrderRescheduleds);
			toReturn.Add("WorkOrders", _workOrders);
			return toReturn;
		}
		
		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name "PpmWorkOrderRescheduleds" must match the collection name
			// on PpmAttributeLookupEntity, or the other side keeps a stale reference.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdRescheduleTypeStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance returns early. Without this check, setting the same
			// entity would detach and re-attach it, resetting the FK and raising events for no
			// change.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, with both signalling and FK reset, so it
			// no longer lists this entity before the new one is linked.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdRescheduleTypeStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No related-entity property change needs handling yet. Add cases here to react to
			// changes on the lookup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The status lookup uses the reverse navigator "PpmWorkOrderRescheduleds1". It is
			// distinct from the reschedule-type lookup even though both point to
			// PpmAttributeLookupEntity.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds1", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.MlaIdStatus } );
			_ppmAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup1(true, true);
			_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmAttributeLookup1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PjiId } );
			_ppmJobIntervalType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmJobIntervalType(true, true);
			_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PwrId } );
			_ppmWorkOrderReason = null;
		}
		
		/// <summary> setups the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderReason(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderReason==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmWorkOrderReason(true, true);
			_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmWorkOrderReasonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmWorkOrderRescheduled</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderRescheduled(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmWorkOrderRescheduledEntityUsingPorIdPorRequestIdStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PorRequestId } );
			_ppmWorkOrderRescheduled = null;
		}
		
		/// <summary> setups the sync logic for member _ppmWorkOrderRescheduled</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderRescheduled(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderRescheduled==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmWorkOrderRescheduled(true, true);
			_ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.PpmWorkOrderRescheduledEntityUsingPorIdPorRequestIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmWorkOrderRescheduledPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrder</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PwoId } );
			_workOrder = null;
		}
		
		/// <summary> setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrder==relatedEntity)
			{
				return;
			}
			DesetupSyncWorkOrder(true, true);
			_workOrder = (WorkOrderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrderHistoryParentWorkOrder</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistoryParentWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The parent-work-order history link has its own reverse collection
			// "PpmWorkOrderRescheduledsParentWorkOrder", separate from the plain WorkOrderHistory
			// link.
			base.PerformDesetupSyncRelatedEntity( _workOrderHistoryParentWorkOrder, new PropertyChangedEventHandler( OnWorkOrderHistoryParentWorkOrderPropertyChanged ), "WorkOrderHistoryParentWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderHistoryEntityUsingPwhIdParentWorkOrderStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduledsParentWorkOrder", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder } );
			_workOrderHistoryParentWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistoryParentWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistoryParentWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrderHistoryParentWorkOrder==relatedEntity)
			{
				return;
			}
			DesetupSyncWorkOrderHistoryParentWorkOrder(true, true);
			_workOrderHistoryParentWorkOrder = (WorkOrderHistoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrderHistoryParentWorkOrder, new PropertyChangedEventHandler( OnWorkOrderHistoryParentWorkOrderPropertyChanged ), "WorkOrderHistoryParentWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.WorkOrderHistoryEntityUsingPwhIdParentWorkOrderStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWorkOrderHistoryParentWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// Role is the approver link, keyed by PorApprovedByRoleIdentifier.
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.RoleEntityUsingPorApprovedByRoleIdentifierStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier } );
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.RoleEntityUsingPorApprovedByRoleIdentifierStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role1</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Role1 is the requester link, keyed by PorRequestedByRoleIdentifier, and it uses
			// reverse collection "PpmWorkOrderRescheduleds1".
			base.PerformDesetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.RoleEntityUsingPorRequestedByRoleIdentifierStatic, true, signalRelatedEntity, "PpmWorkOrderRescheduleds1", resetFKFields, new int[] { (int)PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier } );
			_role1 = null;
		}
		
		/// <summary> setups the sync logic for member _role1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole1(IEntityCore relatedEntity)
		{
			if(_role1==relatedEntity)
			{
				return;
			}
			DesetupSyncRole1(true, true);
			_role1 = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmWorkOrderRescheduledRelations.RoleEntityUsingPorRequestedByRoleIdentifierStatic, true, new string[] {  } );
		}

		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnRole1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Finalizes the initialization of this entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before the validator and class members, because dependency injection
			// and later hooks may read field values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs here, so injected members are available before
			// OnInitialized fires.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table. The keys must match the field names
			// exactly, or data binding lookups for a missing field fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdRescheduleType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedFromDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedFromInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApproverExtendedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorApproverRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorChkHistoryComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorChkRacomment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorChkShipWocomment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorExtendedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorIsAcknowledged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorIsHistoryMapped", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorIsRamapped", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorIsShipWomapped", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorOriginalFromDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorOriginalFromInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorOriginalInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedFromDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedFromInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRequestNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhIdParentWorkOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PPMRescheduleLinkedWorkOrders - PPmRescheduleLinkedWorkOrder.PpmWorkOrderRescheduled (1:N)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPPMRescheduleLinkedWorkOrders
		{
			// A fresh element is built on every get, so callers can change it without affecting
			// other fetches.
			get { return new PrefetchPathElement2(new EntityCollection<PPMRescheduleLinkedWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRescheduleLinkedWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("PPMRescheduleLinkedWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, 0, null, null, null, null, "PPMRescheduleLinkedWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmWorkOrderRescheduleds - PpmWorkOrderRescheduled.PpmWorkOrderRescheduled (1:N)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds
		{
			// This prefetches child requests of the same entity type through PorRequestId.
			get { return new PrefetchPathElement2(new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.WorkOrders - WorkOrder.PpmWorkOrderRescheduled (1:N)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmAttributeLookup - PpmAttributeLookup.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmAttributeLookup1 - PpmAttributeLookup.PpmWorkOrderRescheduleds1 (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmJobIntervalType - PpmJobIntervalType.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmWorkOrderReason - PpmWorkOrderReason.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderReason
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, 0, null, null, null, null, "PpmWorkOrderReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.PpmWorkOrderRescheduled - PpmWorkOrderRescheduled.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduled
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduled")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduled", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.WorkOrder - WorkOrder.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.WorkOrderHistory - WorkOrderHistory.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.WorkOrderHistoryParentWorkOrder - WorkOrderHistory.PpmWorkOrderRescheduledsParentWorkOrder (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistoryParentWorkOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistoryParentWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistoryParentWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.Role - Role.PpmWorkOrderRescheduleds (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmWorkOrderRescheduled.Role1 - Role.PpmWorkOrderRescheduleds1 (M:1)'</summary> 
		public static IPrefetchPathElement2 PrefetchPathRole1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderRescheduledRelations Relations
		{
			// A new relations object is created on every access. Cache it locally in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmWorkOrderRescheduledRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Used by DataBinding sub-system</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by DataBinding sub-system</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Entity properties code
		/// <summary>Gets / sets the value of the MlaIdRescheduleType property. <br/><br/></summary>
		public virtual System.String MlaIdRescheduleType
		{
			// The string FK fields (lookup, interval type, roles, request, work order, history and
			// reason ids) take part in the FK desync logic in PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.MlaIdRescheduleType, value); }
		}

		/// <summary>Gets / sets the value of the MlaIdStatus property. <br/><br/></summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>Gets / sets the value of the PjiId property. <br/><br/></summary>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PjiId, value); }
		}

		/// <summary>Gets / sets the value of the PorActive property. <br/><br/></summary>
		public virtual Nullable<System.Boolean> PorActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorActive, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorActive, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedBy property. <br/><br/></summary>
		public virtual System.String PorApprovedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedBy, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedBy, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedByRoleIdentifier property. <br/><br/></summary>
		public virtual System.String PorApprovedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedByRoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedFromDueDate property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorApprovedFromDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromDueDate, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedFromInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorApprovedFromInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedFromInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorApprovedInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorApprovedOn property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedOn, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApprovedOn, value); }
		}

		/// <summary>Gets / sets the value of the PorApproverExtendedBy property. <br/><br/></summary>
		public virtual Nullable<System.Decimal> PorApproverExtendedBy
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApproverExtendedBy, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApproverExtendedBy, value); }
		}

		/// <summary>Gets / sets the value of the PorApproverRemark property. <br/><br/></summary>
		public virtual System.String PorApproverRemark
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApproverRemark, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorApproverRemark, value); }
		}

		/// <summary>Gets / sets the value of the PorChkHistoryComment property. <br/><br/></summary>
		public virtual System.String PorChkHistoryComment
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkHistoryComment, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkHistoryComment, value); }
		}

		/// <summary>Gets / sets the value of the PorChkRacomment property. <br/><br/></summary>
		public virtual System.String PorChkRacomment
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkRacomment, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkRacomment, value); }
		}

		/// <summary>Gets / sets the value of the PorChkShipWocomment property. <br/><br/></summary>
		public virtual System.String PorChkShipWocomment
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkShipWocomment, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorChkShipWocomment, value); }
		}

		/// <summary>Gets / sets the value of the PorDueDate property. <br/><br/></summary>
		public virtual System.DateTime PorDueDate
		{
			get { return (System.DateTime)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorDueDate, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorDueDate, value); }
		}

		/// <summary>Gets / sets the value of the PorExtendedBy property. <br/><br/></summary>
		public virtual Nullable<System.Decimal> PorExtendedBy
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorExtendedBy, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorExtendedBy, value); }
		}

		/// <summary>Gets / sets the value of the PorId property. <br/><br/></summary>
		public virtual System.String PorId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorId, value); }
		}

		/// <summary>Gets / sets the value of the PorIsAcknowledged property. <br/><br/></summary>
		public virtual Nullable<System.Boolean> PorIsAcknowledged
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsAcknowledged, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsAcknowledged, value); }
		}

		/// <summary>Gets / sets the value of the PorIsHistoryMapped property. <br/><br/></summary>
		public virtual Nullable<System.Boolean> PorIsHistoryMapped
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsHistoryMapped, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsHistoryMapped, value); }
		}

		/// <summary>Gets / sets the value of the PorIsRamapped property. <br/><br/></summary>
		public virtual Nullable<System.Boolean> PorIsRamapped
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsRamapped, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsRamapped, value); }
		}

		/// <summary>Gets / sets the value of the PorIsShipWomapped property. <br/><br/></summary>
		public virtual Nullable<System.Boolean> PorIsShipWomapped
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsShipWomapped, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorIsShipWomapped, value); }
		}

		/// <summary>Gets / sets the value of the PorOriginalFromDueDate property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorOriginalFromDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromDueDate, value); }
		}

		/// <summary>Gets / sets the value of the PorOriginalFromInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorOriginalFromInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalFromInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorOriginalInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorOriginalInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorOriginalInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorReason property. <br/><br/></summary>
		public virtual System.String PorReason
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorReason, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorReason, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedBy property. <br/><br/></summary>
		public virtual System.String PorRequestedBy
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedBy, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedBy, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedByRoleIdentifier property. <br/><br/></summary>
		public virtual System.String PorRequestedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedByRoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedDueDate property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorRequestedDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedDueDate, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedFromDueDate property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorRequestedFromDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromDueDate, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromDueDate, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedFromInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorRequestedFromInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedFromInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedInterval property. <br/><br/></summary>
		public virtual Nullable<System.Int32> PorRequestedInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedInterval, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedInterval, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestedOn property. <br/><br/></summary>
		public virtual Nullable<System.DateTime> PorRequestedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedOn, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestedOn, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestId property. <br/><br/></summary>
		public virtual System.String PorRequestId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestId, value); }
		}

		/// <summary>Gets / sets the value of the PorRequestNumber property. <br/><br/></summary>
		public virtual System.String PorRequestNumber
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestNumber, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRequestNumber, value); }
		}

		/// <summary>Gets / sets the value of the PorRescheduledDate property. <br/><br/></summary>
		public virtual System.DateTime PorRescheduledDate
		{
			// PorRescheduledDate is non-nullable, unlike the requested, approved and original date
			// fields, which are nullable.
			get { return (System.DateTime)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRescheduledDate, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorRescheduledDate, value); }
		}

		/// <summary>Gets / sets the value of the PorSortIndex property. <br/><br/></summary>
		public virtual Nullable<System.Decimal> PorSortIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorSortIndex, false); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorSortIndex, value); }
		}

		/// <summary>Gets / sets the value of the PorUpdatedBy property. <br/><br/></summary>
		public virtual System.String PorUpdatedBy
		{
			// PorUpdatedBy is stamped from the current user's UserId on every save that is not
			// bypassed, unless that id is null.
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedBy, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PorUpdatedOn property. <br/><br/></summary>
		public virtual System.DateTime PorUpdatedOn
		{
			// PorUpdatedOn is stamped with local time on every save that is not bypassed.
			get { return (System.DateTime)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedOn, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PorUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PwhId property. <br/><br/></summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PwhId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PwhId, value); }
		}

		/// <summary>Gets / sets the value of the PwhIdParentWorkOrder property. <br/><br/></summary>
		public virtual System.String PwhIdParentWorkOrder
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PwhIdParentWorkOrder, value); }
		}

		/// <summary>Gets / sets the value of the PwoId property. <br/><br/></summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PwoId, value); }
		}

		/// <summary>Gets / sets the value of the PwrId property. <br/><br/></summary>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)PpmWorkOrderRescheduledFieldIndex.PwrId, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.PwrId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmWorkOrderRescheduledFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmWorkOrderRescheduledFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection of entities this typed entity is pointed to by.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMRescheduleLinkedWorkOrderEntity))]
		public virtual EntityCollection<PPMRescheduleLinkedWorkOrderEntity> PPMRescheduleLinkedWorkOrders { get { return GetOrCreateEntityCollection<PPMRescheduleLinkedWorkOrderEntity, PPMRescheduleLinkedWorkOrderEntityFactory>("PpmWorkOrderRescheduled", true, false, ref _pPMRescheduleLinkedWorkOrders); } }

		/// <summary>Gets the collection of entities this typed entity is pointed to by.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			// The related field name "PpmWorkOrderRescheduled" is the child's back navigator.
			// Children added here get this row as their parent request.
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("PpmWorkOrderRescheduled", true, false, ref _ppmWorkOrderRescheduleds); }
		}
		/// <summary>Gets the collection of entities this typed entity is pointed to by.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EntityCollection<WorkOrderEntity> WorkOrders
		{
			// This collection is created on first access, and related children have this row set
			// as their parent on add.
			get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("PpmWorkOrderRescheduled", true, false, ref _workOrders); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// While deserializing, the link is rebuilt directly without notifying the other side,
			// because that side is being restored too. In normal use the navigator helper keeps
			// both sides in sync.
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// The first name is the reverse collection on the lookup, and the second is
					// this navigator. Swapping them breaks two-way sync.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			// Same rule as PpmAttributeLookup, but for the status lookup held in MlaIdStatus.
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);
				}
				else
				{
					// The status lookup's reverse collection is "PpmWorkOrderRescheduleds1", not
					// the reschedule-type one.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds1", "PpmAttributeLookup1", _ppmAttributeLookup1, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PpmWorkOrderReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderReasonEntity PpmWorkOrderReason
		{
			get { return _ppmWorkOrderReason; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmWorkOrderReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "PpmWorkOrderReason", _ppmWorkOrderReason, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PpmWorkOrderRescheduledEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderRescheduledEntity PpmWorkOrderRescheduled
		{
			get { return _ppmWorkOrderRescheduled; }
			// This setter assigns the parent request, the row whose PorId equals this row's
			// PorRequestId.
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmWorkOrderRescheduled(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "WorkOrder", _workOrder, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "WorkOrderHistory", _workOrderHistory, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistoryParentWorkOrder
		{
			get { return _workOrderHistoryParentWorkOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkOrderHistoryParentWorkOrder(value);
				}
				else
				{
					// The reverse collection "PpmWorkOrderRescheduledsParentWorkOrder" keeps this
					// link apart from WorkOrderHistory.
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduledsParentWorkOrder", "WorkOrderHistoryParentWorkOrder", _workOrderHistoryParentWorkOrder, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(base.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds", "Role", _role, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role1
		{
			get { return _role1; }
			set { if(base.IsDeserializing)
				{
					SetupSyncRole1(value);
				}
				else
				{
					// The requester role's reverse collection is "PpmWorkOrderRescheduleds1". The
					// approver role uses "PpmWorkOrderRescheduleds".
					SetSingleRelatedEntityNavigator(value, "PpmWorkOrderRescheduleds1", "Role1", _role1, true);
				}
			}
		}


		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity; } }
		#endregion
		
		#region Custom entity validation

		/// <summary>
		/// This is kept as a hook point for validation setup and currently adds nothing beyond the
		/// base call.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


		/// <summary>
		/// These are string constants for navigator names. They must stay equal to the case labels
		/// used in SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			public static readonly string PpmWorkOrderReason = "PpmWorkOrderReason";
			public static readonly string PpmWorkOrderRescheduled = "PpmWorkOrderRescheduled";
			public static readonly string WorkOrder = "WorkOrder";
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
			public static readonly string WorkOrderHistoryParentWorkOrder = "WorkOrderHistoryParentWorkOrder";
			public static readonly string Role = "Role";
			public static readonly string Role1 = "Role1";
			public static readonly string PPMRescheduleLinkedWorkOrders = "PPMRescheduleLinkedWorkOrders";
			public static readonly string PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
			public static readonly string WorkOrders = "WorkOrders";
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Entity Validation
				
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
   		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Calling ValidateThis
				// repeatedly with the same outcome raises no event.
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

		#endregion

		#region Validation Rules

		// rule collection
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// validity flag
		private bool _isValid;

		/// <summary>
		/// Validates the current Entity based on the rules 
		/// </summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. Only
			// failures are written as field errors. Passing rules do not remove errors recorded
			// earlier.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}			
			}

			// Validity is judged on all field errors held by the entity, not only on those from
			// this pass. Errors set through SetRelatedEntityFieldError or earlier calls keep the
			// entity invalid until they are removed. With no rules and no errors the entity is
			// valid.
			IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region AuditFields

		/// <summary>
		/// This stamps audit columns by matching field-name suffixes, not fixed names. On this
		/// entity only PorUpdatedBy and PorUpdatedOn match, because no field ends in CreatedBy or
		/// CreatedOn. The Created* branches therefore never fire here.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator on every save, so a registration for
			// IContextUserService must exist before any save that is not bypassed.
			var UserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the existing value is kept rather than
					// cleared. A new row can then keep whatever the caller set, or null.
					if (UserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC, so stamps taken on machines in
					// different time zones are not comparable.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Update stamps apply to new and existing rows alike, so an insert also gets
				// PorUpdatedBy/PorUpdatedOn.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (UserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = UserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely. Callers must then supply
		/// PorUpdatedBy and PorUpdatedOn themselves. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Save-time hook, and the order of its steps matters. Audit fields are stamped first, so
		/// the validation rules see the final PorUpdatedBy/PorUpdatedOn values. Validation runs
		/// next and throws, so an invalid entity never reaches key generation and never takes a
		/// key. The primary key is assigned last, and only for new rows.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			if (!ValidateThis())
			{
				StringBuilder error = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> entityFieldError in DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(entityFieldError.Value);
					}
				}
				// Every recorded field error is joined into one message, one per line. The
				// exception aborts the save before any primary key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error, this);
			}

            // PK Generation
            if (this.IsNew)
            {
                // Key generation needs all of these: the entity is new, it has exactly one primary
                // key field, that field is a string, it is still null, and the generator accepts
                // the entity. If any of these fails, the key is left as set by the caller,
                // including a key passed to the porId constructor.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var PrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // When the generator declines this entity, the key stays null and the
                            // save goes ahead without a generated value.
                            if (PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // Solo PK
                                string ID = PrimaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = ID;
                            }
                        
                        }
                    }
                }
            }


		}



		/// <summary>
		/// Sets a validation error on a specified field.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an externally computed error on a named field. ValidateThis counts it,
			// so a later save fails until the error is removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
