namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;

#region Class Definition
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectWorkOrder'.
	/// </summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
		#region Class Member Declarations
        /// <summary> Adds a new entity using the relation it has with it's related entity. This method is called by the SetRelatedEntity method and should be overriden in derived classes if those have more relations</summary>
		/// <param name="propertyName">Name of the property in which the related entity is set. Should contain the property name on which the relation is configured</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels are property names and must match GetRelationsForField,
			// SetRelatedEntity and UnsetRelatedEntity exactly. A name handled in one switch but
			// not the others would be fetched without being wired up, or wired up without a
			// relation. Renaming a property means changing every one of these strings.
			switch(propertyName)
			{
				// Single-valued relations are assigned through the property setter. The collection
				// relations further down are appended to, so repeated calls with a collection name
				// add more entries instead of replacing one.
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRankRnkIdApprover":
					this.CrewRankRnkIdApprover = (CrewRankEntity)entity;
					break;
				case "CrewRankRnkIdAssignedTo":
					this.CrewRankRnkIdAssignedTo = (CrewRankEntity)entity;
					break;
				case "CrewRankRnkIdResponsibleRank":
					this.CrewRankRnkIdResponsibleRank = (CrewRankEntity)entity;
					break;
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "HotelDefectAttributeLookupAdaIdPlannedFor":
					this.HotelDefectAttributeLookupAdaIdPlannedFor = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectAttributeLookupHdaIdAssignedToType":
					this.HotelDefectAttributeLookupHdaIdAssignedToType = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectAttributeLookupHdaIdPriorityType":
					this.HotelDefectAttributeLookupHdaIdPriorityType = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectAttributeLookupHdaIdStatus":
					this.HotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectAttributeLookupHdaIdType":
					this.HotelDefectAttributeLookupHdaIdType = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "HotelDefectJob":
					this.HotelDefectJob = (HotelDefectJobEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupJalIdJobIntervalType":
					this.PpmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobAttributeLookupJalIdScheduleBasedOn":
					this.PpmJobAttributeLookupJalIdScheduleBasedOn = (PpmJobAttributeLookupEntity)entity;
					break;
				case "PpmJobClass":
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				case "PpmJobDescription":
					this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vesparticular_":
					this.Vesparticular_ = (VesparticularEntity)entity;
					break;
				case "VesparticularParent":
					this.VesparticularParent = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "HotelDefectAuditLogs":
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)entity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)entity);
					break;
				case "HotelDefectIntervalValues":
					this.HotelDefectIntervalValues.Add((HotelDefectIntervalValueEntity)entity);
					break;
				case "HotelDefectMappedRanks":
					this.HotelDefectMappedRanks.Add((HotelDefectMappedRankEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectSpareParts":
					this.HotelDefectSpareParts.Add((HotelDefectSparePartEntity)entity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)entity);
					break;
				case "HotelDefectWorkorderCommentMappings":
					this.HotelDefectWorkorderCommentMappings.Add((HotelDefectWorkorderCommentMappingEntity)entity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)entity);
					break;
				// Both this case and the next one refer back to HotelDefectWorkOrderEntity itself.
				// "HotelDefectWorkOrder" follows HdwId, and "HotelDefectWorkOrders" follows
				// HdwIdReference. Despite its plural name, "HotelDefectWorkOrders" holds a single
				// entity, not a collection, so it is cast and assigned, not added.
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders = (HotelDefectWorkOrderEntity)entity;
					break;
				// Names that are not listed fall through to the OnSetRelatedEntityProperty hook,
				// so a partial class can handle relations of its own without editing this switch.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations which are contained in this object needed for FK traversal / fetch relations. Used by the FieldValue subsystem.</summary>
		/// <param name="fieldName">The name of the field to get the traversal relations for.</param>
		/// <returns>ARelationCollection instance with zero or more relations needed to traverse FK fields as specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override delegates to the static method so that callers with or without
			// an instance get the same relation set.
			return HotelDefectWorkOrderEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations which are contained in this class and needed for FK traversal / fetch relations. Used by the FieldValue subsystem.</summary>
		/// <param name="fieldName">The name of the field to get the traversal relations for.</param>
		/// <returns>ARelationCollection instance with zero or more relations needed to traverse FK fields as specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on each call, so callers may change it without affecting
			// later lookups.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Several relations are named after the foreign key field, not the property.
					// For example, CrewPersonalDetail uses HdwAssignedTo, CrewRankRnkIdAssignedTo
					// uses RnkId, and HotelDefectAttributeLookupAdaIdPlannedFor uses
					// HdaIdPlannedFor. The property name is only the lookup key here.
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingHdwAssignedTo);
					break;
				case "CrewRankRnkIdApprover":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdApprover);
					break;
				case "CrewRankRnkIdAssignedTo":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankRnkIdResponsibleRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdResponsibleRank);
					break;
				case "DefectWorkOrder":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepIdResponsibleDepartment);
					break;
				case "HotelDefectAttributeLookupAdaIdPlannedFor":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHdaIdPlannedFor);
					break;
				case "HotelDefectAttributeLookupHdaIdAssignedToType":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHdaIdAssignedToType);
					break;
				case "HotelDefectAttributeLookupHdaIdPriorityType":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHdaIdPriorityType);
					break;
				case "HotelDefectAttributeLookupHdaIdStatus":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHdaIdStatus);
					break;
				case "HotelDefectAttributeLookupHdaIdType":
					toReturn.Add(Relations.HotelDefectAttributeLookupEntityUsingHdaIdType);
					break;
				case "HotelDefectJob":
					toReturn.Add(Relations.HotelDefectJobEntityUsingHjbId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
					break;
				case "PpmJobAttributeLookupJalIdJobIntervalType":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdJobIntervalType);
					break;
				case "PpmJobAttributeLookupJalIdScheduleBasedOn":
					toReturn.Add(Relations.PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn);
					break;
				case "PpmJobClass":
					toReturn.Add(Relations.PpmJobClassEntityUsingPjcId);
					break;
				case "PpmJobDescription":
					toReturn.Add(Relations.PpmJobDescriptionEntityUsingPjdId);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vesparticular_":
					toReturn.Add(Relations.VesparticularEntityUsingPmsPtrId);
					break;
				case "VesparticularParent":
					toReturn.Add(Relations.VesparticularEntityUsingPtrIdParent);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				// For the child collections the relation is keyed on HdwId, the field the child
				// rows use to point back to this work order.
				case "HotelDefectAuditLogs":
					toReturn.Add(Relations.HotelDefectAuditLogEntityUsingHdwId);
					break;
				case "HotelDefectCrewLists":
					toReturn.Add(Relations.HotelDefectCrewListEntityUsingHdwId);
					break;
				case "HotelDefectIntervalValues":
					toReturn.Add(Relations.HotelDefectIntervalValueEntityUsingHdwId);
					break;
				case "HotelDefectMappedRanks":
					toReturn.Add(Relations.HotelDefectMappedRankEntityUsingHdwId);
					break;
				case "HotelDefectReportWorkOrders":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHdwId);
					break;
				case "HotelDefectSpareParts":
					toReturn.Add(Relations.HotelDefectSparePartEntityUsingHdwId);
					break;
				case "HotelDefectTaskBreakDowns":
					toReturn.Add(Relations.HotelDefectTaskBreakDownEntityUsingHdwId);
					break;
				case "HotelDefectWorkorderCommentMappings":
					toReturn.Add(Relations.HotelDefectWorkorderCommentMappingEntityUsingHdwId);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					toReturn.Add(Relations.HotelDefectWorkOrderRescheduledEntityUsingHdwId);
					break;
				case "HotelDefectWorkOrder":
					// The two self-relations are told apart only by their foreign key field, HdwId
					// or HdwIdReference. Swapping them would make a traversal follow the reference
					// in the wrong direction.
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdwIdReference);
					break;
				// An unknown field name returns an empty collection, never null, so callers can
				// enumerate the result without checking.
				default:
					break;
			}
			return toReturn;
		}
		


		/// <summary>Checks whether the relation with the related entity can be considered a 1:1 relation, which results in extra deletion checks to verify if the
		/// other side is deletable.</summary>
		/// <param name="propertyName">Name of related entity as it's used as Field mapping relation target in the relation definition. Example 'Order.Customer'</param>
		/// <returns>True if the relation between the entity represented by this instance and the represented entity in relatedEntitymappingName is a
		/// 1:1 relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is listed as one-way, so the counter stays zero and the
			// decision always rests with the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property in which the related entity is set. Should contain the property name on which the relation is configured</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This switch is used by prefetch paths. Single-valued relations go through the
			// SetupSync methods, which also hook up synchronisation with the related entity.
			// Collections are only appended to.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRankRnkIdApprover":
					SetupSyncCrewRankRnkIdApprover(relatedEntity);
					break;
				case "CrewRankRnkIdAssignedTo":
					SetupSyncCrewRankRnkIdAssignedTo(relatedEntity);
					break;
				case "CrewRankRnkIdResponsibleRank":
					SetupSyncCrewRankRnkIdResponsibleRank(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "HotelDefectAttributeLookupAdaIdPlannedFor":
					SetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(relatedEntity);
					break;
				case "HotelDefectAttributeLookupHdaIdAssignedToType":
					SetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(relatedEntity);
					break;
				case "HotelDefectAttributeLookupHdaIdPriorityType":
					SetupSyncHotelDefectAttributeLookupHdaIdPriorityType(relatedEntity);
					break;
				case "HotelDefectAttributeLookupHdaIdStatus":
					SetupSyncHotelDefectAttributeLookupHdaIdStatus(relatedEntity);
					break;
				case "HotelDefectAttributeLookupHdaIdType":
					SetupSyncHotelDefectAttributeLookupHdaIdType(relatedEntity);
					break;
				case "HotelDefectJob":
					SetupSyncHotelDefectJob(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmJobAttributeLookupJalIdJobIntervalType":
					SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(relatedEntity);
					break;
				case "PpmJobAttributeLookupJalIdScheduleBasedOn":
					SetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(relatedEntity);
					break;
				case "PpmJobClass":
					SetupSyncPpmJobClass(relatedEntity);
					break;
				case "PpmJobDescription":
					SetupSyncPpmJobDescription(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vesparticular_":
					SetupSyncVesparticular_(relatedEntity);
					break;
				case "VesparticularParent":
					SetupSyncVesparticularParent(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				// Entities added here are not checked for duplicates in this method. Fetching the
				// same child twice along the same path relies on the collection itself to handle
				// it.
				case "HotelDefectAuditLogs":
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)relatedEntity);
					break;
				case "HotelDefectCrewLists":
					this.HotelDefectCrewLists.Add((HotelDefectCrewListEntity)relatedEntity);
					break;
				case "HotelDefectIntervalValues":
					this.HotelDefectIntervalValues.Add((HotelDefectIntervalValueEntity)relatedEntity);
					break;
				case "HotelDefectMappedRanks":
					this.HotelDefectMappedRanks.Add((HotelDefectMappedRankEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectSpareParts":
					this.HotelDefectSpareParts.Add((HotelDefectSparePartEntity)relatedEntity);
					break;
				case "HotelDefectTaskBreakDowns":
					this.HotelDefectTaskBreakDowns.Add((HotelDefectTaskBreakDownEntity)relatedEntity);
					break;
				case "HotelDefectWorkorderCommentMappings":
					this.HotelDefectWorkorderCommentMappings.Add((HotelDefectWorkorderCommentMappingEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					SetupSyncHotelDefectWorkOrders(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property specified and removes it from the collection if it's a collection property. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property in which the related entity is set. Should contain the property name on which the relation is configured</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the many-to-one side of the relationship of the removal. Only useful if the prefetch path is relating to
		/// a 1:1 relation, and the entities on the 1:1 side are already fetched. If the change isn't signaled, the many-to-one side won't set the 1:1 fields.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single-valued relations the relatedEntity argument and
			// signalRelatedEntityManyToOne are not passed on. DesetupSync clears whatever
			// reference is currently held, whichever entity was named.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRankRnkIdApprover":
					DesetupSyncCrewRankRnkIdApprover(false, true);
					break;
				case "CrewRankRnkIdAssignedTo":
					DesetupSyncCrewRankRnkIdAssignedTo(false, true);
					break;
				case "CrewRankRnkIdResponsibleRank":
					DesetupSyncCrewRankRnkIdResponsibleRank(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "HotelDefectAttributeLookupAdaIdPlannedFor":
					DesetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(false, true);
					break;
				case "HotelDefectAttributeLookupHdaIdAssignedToType":
					DesetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(false, true);
					break;
				case "HotelDefectAttributeLookupHdaIdPriorityType":
					DesetupSyncHotelDefectAttributeLookupHdaIdPriorityType(false, true);
					break;
				case "HotelDefectAttributeLookupHdaIdStatus":
					DesetupSyncHotelDefectAttributeLookupHdaIdStatus(false, true);
					break;
				case "HotelDefectAttributeLookupHdaIdType":
					DesetupSyncHotelDefectAttributeLookupHdaIdType(false, true);
					break;
				case "HotelDefectJob":
					DesetupSyncHotelDefectJob(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmJobAttributeLookupJalIdJobIntervalType":
					DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(false, true);
					break;
				case "PpmJobAttributeLookupJalIdScheduleBasedOn":
					DesetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(false, true);
					break;
				case "PpmJobClass":
					DesetupSyncPpmJobClass(false, true);
					break;
				case "PpmJobDescription":
					DesetupSyncPpmJobDescription(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vesparticular_":
					DesetupSyncVesparticular_(false, true);
					break;
				case "VesparticularParent":
					DesetupSyncVesparticularParent(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "HotelDefectAuditLogs":
					// Collection removals pass signalRelatedEntityManyToOne through, so the base
					// class decides whether the many-to-one side is told of the removal.
					base.PerformRelatedEntityRemoval(this.HotelDefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectCrewLists":
					base.PerformRelatedEntityRemoval(this.HotelDefectCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectIntervalValues":
					base.PerformRelatedEntityRemoval(this.HotelDefectIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectMappedRanks":
					base.PerformRelatedEntityRemoval(this.HotelDefectMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectSpareParts":
					base.PerformRelatedEntityRemoval(this.HotelDefectSpareParts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectTaskBreakDowns":
					base.PerformRelatedEntityRemoval(this.HotelDefectTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkorderCommentMappings":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkorderCommentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "HotelDefectWorkOrders":
					DesetupSyncHotelDefectWorkOrders(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, by recursive descent. These are all directly and indirectly related entities which are depending on this entity.
		/// For example: if this entity is an Order entity, the Customer entity for the Order's customerid would be a dependent related entity, as it's the PK side of the
		/// FK of the Order. In addition, all the OrderDetail instances which have this Order as parent would be dependent related entities, as they're the FK side of the 
		/// FK they have with this order as parent.
		/// </summary>
		/// <returns>List with the dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list holds only the entity reached through HdwIdReference, which points at this
			// work order. The list is used to order saves, so anything in it is treated as needing
			// this entity persisted first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectWorkOrders!=null)
			{
				toReturn.Add(_hotelDefectWorkOrders);
			}

			// The child collections are not returned here; they are reported separately through
			// GetMemberEntityCollections.
			return toReturn;
		}

		/// <summary>Gets the dependent related entities, by recursive descent. These are all directly and indirectly related entities which are depending on this entity.
		/// For example: if this entity is an Order entity, and the orderitem entity 'Product' is marked, the related entity 'Supplier' is depending on it (dependent),
		/// as the related entity of the FK1 of the Product entity is the Supplier entity. 
		/// </summary>
		/// <returns>List with the dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the entities on the primary key side of this work order's foreign keys.
			// They must exist before this row can be saved with valid key values. Each field is
			// added only when set, so an unset relation contributes nothing and an empty list is
			// valid.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRankRnkIdApprover!=null)
			{
				toReturn.Add(_crewRankRnkIdApprover);
			}
			if(_crewRankRnkIdAssignedTo!=null)
			{
				toReturn.Add(_crewRankRnkIdAssignedTo);
			}
			if(_crewRankRnkIdResponsibleRank!=null)
			{
				toReturn.Add(_crewRankRnkIdResponsibleRank);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_hotelDefectAttributeLookupAdaIdPlannedFor!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookupAdaIdPlannedFor);
			}
			if(_hotelDefectAttributeLookupHdaIdAssignedToType!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookupHdaIdAssignedToType);
			}
			if(_hotelDefectAttributeLookupHdaIdPriorityType!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookupHdaIdPriorityType);
			}
			if(_hotelDefectAttributeLookupHdaIdStatus!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookupHdaIdStatus);
			}
			if(_hotelDefectAttributeLookupHdaIdType!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookupHdaIdType);
			}
			if(_hotelDefectJob!=null)
			{
				toReturn.Add(_hotelDefectJob);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmJobAttributeLookupJalIdJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJalIdJobIntervalType);
			}
			if(_ppmJobAttributeLookupJalIdScheduleBasedOn!=null)
			{
				toReturn.Add(_ppmJobAttributeLookupJalIdScheduleBasedOn);
			}
			if(_ppmJobClass!=null)
			{
				toReturn.Add(_ppmJobClass);
			}
			if(_ppmJobDescription!=null)
			{
				toReturn.Add(_ppmJobDescription);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesparticular_!=null)
			{
				toReturn.Add(_vesparticular_);
			}
			if(_vesparticularParent!=null)
			{
				toReturn.Add(_vesparticularParent);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			// The HdwId self-reference counts as a dependency, while the HdwIdReference one is
			// listed as depending. An entity placed in both lists would leave no consistent order
			// for saving.
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by Silverlight code, because that version doesn't
		/// support reflection.</summary>
		/// <returns>List of IEntityCollection objects, referenced by 'special' (1:n / m:n) members of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The nine collections listed here must be the same as the collection cases in the
			// switches above. A collection missing from this list would not be visited by code
			// that walks member collections instead of using reflection.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.HotelDefectAuditLogs);
			toReturn.Add(this.HotelDefectCrewLists);
			toReturn.Add(this.HotelDefectIntervalValues);
			toReturn.Add(this.HotelDefectMappedRanks);
			toReturn.Add(this.HotelDefectReportWorkOrders);
			toReturn.Add(this.HotelDefectSpareParts);
			toReturn.Add(this.HotelDefectTaskBreakDowns);
			toReturn.Add(this.HotelDefectWorkorderCommentMappings);
			toReturn.Add(this.HotelDefectWorkOrderRescheduleds);
			
			return toReturn;
		}
		#endregion
	}
#endregion
}
