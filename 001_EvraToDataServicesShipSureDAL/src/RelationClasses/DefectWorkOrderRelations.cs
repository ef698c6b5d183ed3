using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: DefectWorkOrder. </summary>
	public class DefectWorkOrderRelations
	{
		/// <summary>Returns all relations of the entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, holding one entry per relation property below:
			// first the one-to-many relations, then the two one-to-one relations, then the
			// many-to-one relations. A relation property added to the class must also be added
			// here, or code that walks all relations will not see it. DefectAttributeLookup
			// appears seven times, once per foreign-key column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectActionTakenEntityUsingDwoId);
			toReturn.Add(this.DefectAuditLogEntityUsingDwoId);
			toReturn.Add(this.DefectTaskWorkOrderEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderAccessoryWorkEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderCocDetailEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderDocumentEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderRelatedJobEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderRequisitionEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderRescheduledEntityUsingDwoId);
			toReturn.Add(this.DefectWorkOrderSpecificationDetailEntityUsingDwoId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingDwoId);
			toReturn.Add(this.FindingActionEntityUsingDwoId);
			toReturn.Add(this.InspectionActionLogEntityUsingDwoId);
			toReturn.Add(this.InspectionFindingEntityUsingDwoId);
			toReturn.Add(this.DefectReportWorkOrderEntityUsingDwoId);
			toReturn.Add(this.WorkOrderEntityUsingPwoId);
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdCategory);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdImpactOfDefect);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdOffhirePeriod);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdPriority);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdSiteType);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdStaffType);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdStatus);
			toReturn.Add(this.PpmJobLayoutEntityUsingPjlId);
			toReturn.Add(this.ProjectEntityUsingPrjId);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdOffHireType);
			toReturn.Add(this.SystemAreaSubCategoryEntityUsingVsaId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectActionTakenEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectActionTaken.DwoId
		/// </summary>
		public virtual IEntityRelation DefectActionTakenEntityUsingDwoId
		{
			get
			{
				// Each getter builds a new EntityRelation on every call, so a caller that sets an
				// alias, join hint or extra filter on the result changes only its own copy. The
				// third constructor argument is true because DefectWorkOrder is the primary-key
				// side here, and AddEntityFieldPair always takes the primary-key field first and
				// the foreign-key field second.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectActionTakens", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectActionTakenFields.DwoId);
				// The primary-key side uses DefectWorkOrderEntity with the flag true, and the
				// foreign-key side uses the child entity with false. This pattern repeats in every
				// one-to-many getter of this class.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectActionTakenEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectAuditLog.DwoId
		/// </summary>
		public virtual IEntityRelation DefectAuditLogEntityUsingDwoId
		{
			get
			{
				// Same shape as the DefectActionTaken relation: DwoId on DefectWorkOrder is the
				// key and DwoId on the child is the foreign key. A work order with no audit log
				// rows yields an empty set over this relation.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectAuditLogs", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectAuditLogFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectTaskWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectTaskWorkOrder.DwoId
		/// </summary>
		public virtual IEntityRelation DefectTaskWorkOrderEntityUsingDwoId
		{
			get
			{
				// The field pair must list DefectWorkOrderFields.DwoId first, since the relation
				// is built with DefectWorkOrder as the primary-key side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectTaskWorkOrders", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectTaskWorkOrderFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectTaskWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderAccessoryWorkEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderAccessoryWork.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderAccessoryWorkEntityUsingDwoId
		{
			get
			{
				// The mapped name "DefectWorkOrderAccessoryWorks" ties this relation to the
				// matching collection on the entity. It must change together with that
				// collection's name.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderAccessoryWorks", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderAccessoryWorkFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderAccessoryWorkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderCocDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderCocDetail.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderCocDetailEntityUsingDwoId
		{
			get
			{
				// One-to-many over DwoId. Many child rows can share one DwoId, so joining along
				// this relation can repeat the work order row once per child.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderCocDetails", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderCocDetailFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderDocument.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderDocumentEntityUsingDwoId
		{
			get
			{
				// Documents link through the same DwoId column as the other child relations. Only
				// the target field set and mapped name differ.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderDocuments", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderDocumentFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderRelatedJobEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderRelatedJob.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderRelatedJobEntityUsingDwoId
		{
			get
			{
				// One-to-many keyed on DwoId. The primary-key side is flagged true to match the
				// pair order below.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRelatedJobs", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderRelatedJobFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRelatedJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderRequisitionEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderRequisition.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderRequisitionEntityUsingDwoId
		{
			get
			{
				// Requisitions hang off DwoId like the other children. Swapping the pair order
				// without flipping the constructor flag would break the key-side rule.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRequisitions", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderRequisitionFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRequisitionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderRescheduled.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderRescheduledEntityUsingDwoId
		{
			get
			{
				// The mapped name "DefectWorkOrderRescheduleds" is kept exactly as the collection
				// name it maps, including the plural form.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderRescheduledFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectWorkOrderSpecificationDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectWorkOrderSpecificationDetail.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderSpecificationDetailEntityUsingDwoId
		{
			get
			{
				// One-to-many over DwoId, built fresh on each call like every other relation here.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderSpecificationDetails", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectWorkOrderSpecificationDetailFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderSpecificationDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - HotelDefectWorkOrder.DwoId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// HotelDefectWorkOrder is a child of DefectWorkOrder over DwoId, not a subtype.
				// GetSubTypeRelation returns null for every name.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, HotelDefectWorkOrderFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and FindingActionEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - FindingAction.DwoId
		/// </summary>
		public virtual IEntityRelation FindingActionEntityUsingDwoId
		{
			get
			{
				// FindingAction is one of three inspection-related children that carry DwoId as a
				// foreign key back to the work order.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FindingActions", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, FindingActionFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and InspectionActionLogEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - InspectionActionLog.DwoId
		/// </summary>
		public virtual IEntityRelation InspectionActionLogEntityUsingDwoId
		{
			get
			{
				// InspectionActionLog links back through DwoId, with DefectWorkOrder on the
				// primary-key side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionActionLogs", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, InspectionActionLogFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionActionLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - InspectionFinding.DwoId
		/// </summary>
		public virtual IEntityRelation InspectionFindingEntityUsingDwoId
		{
			get
			{
				// InspectionFinding links back through DwoId. It is the last of the one-to-many
				// relations listed in GetAllRelations.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, InspectionFindingFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectReportWorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DwoId - DefectReportWorkOrder.DwoId
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingDwoId
		{
			get
			{
				// This one-to-one relation still uses a plural mapped name and keeps
				// DefectWorkOrder on the primary-key side (true), with DwoId on both ends. That
				// means DefectReportWorkOrder holds the foreign key. Changing the flag or the pair
				// order would invert which table the join filters on.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DefectReportWorkOrders", true);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, DefectReportWorkOrderFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and WorkOrderEntity over the 1:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PwoId - WorkOrder.PwoId
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingPwoId
		{
			get
			{
				// Unlike the one-to-one relation to DefectReportWorkOrder, DefectWorkOrder is the
				// foreign-key side here, so the flag is false and WorkOrder.PwoId comes first in
				// the field pair. The relation type and the flag must agree on which side owns the
				// key.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "WorkOrder", false);
				relation.AddEntityFieldPair(WorkOrderFields.PwoId, DefectWorkOrderFields.PwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				// The second argument is true for DefectWorkOrderEntity in every relation of this
				// class, whichever side it is on. It marks the entity these relations start from,
				// not the key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// Many-to-one relations keep the referenced table on the primary-key side, so the
				// flag is false and the referenced key comes first in the pair. DefectWorkOrder
				// holds AccId as its foreign key.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, DefectWorkOrderFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Many-to-one to CrewRank over RnkId, with DefectWorkOrder as the foreign-key
				// side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, DefectWorkOrderFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.CurId - Currency.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Many-to-one to Currency over CurId. Many work orders can share one currency row.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, DefectWorkOrderFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdCategory - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdCategory
		{
			get
			{
				// First of seven many-to-one relations from DefectWorkOrder to
				// DefectAttributeLookup. Each uses a different foreign-key column (DalIdCategory
				// here) against the same DalId key, so a query joining several of them needs a
				// separate alias per relation.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdImpactOfDefect - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdImpactOfDefect
		{
			get
			{
				// The mapped field names for the seven DefectAttributeLookup relations must stay
				// distinct ("DefectAttributeLookup", "_", "__", "1" to "4"), because all seven
				// point at the same target entity. The name, not the target type, tells them
				// apart. Renaming one must match the navigator it stands for on
				// DefectWorkOrderEntity.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup_", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdImpactOfDefect);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdOffhirePeriod - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdOffhirePeriod
		{
			get
			{
				// Same lookup table, reached through the DalIdOffhirePeriod column.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup__", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdOffhirePeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdPriority - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdPriority
		{
			get
			{
				// Same lookup table, reached through the DalIdPriority column. The mapped name's
				// suffix, not the column, distinguishes it from its siblings.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup1", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdPriority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdSiteType - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdSiteType
		{
			get
			{
				// Same lookup table, reached through the DalIdSiteType column.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup2", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdSiteType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdStaffType - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdStaffType
		{
			get
			{
				// Same lookup table, reached through the DalIdStaffType column.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup3", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.DalIdStatus - DefectAttributeLookup.DalId
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdStatus
		{
			get
			{
				// Same lookup table, reached through the DalIdStatus column. It is the last of the
				// seven DefectAttributeLookup relations.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup4", false);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and PpmJobLayoutEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PjlId - PpmJobLayout.PjlId
		/// </summary>
		public virtual IEntityRelation PpmJobLayoutEntityUsingPjlId
		{
			get
			{
				// Many-to-one to PpmJobLayout over PjlId, with DefectWorkOrder as the foreign-key
				// side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobLayout", false);
				relation.AddEntityFieldPair(PpmJobLayoutFields.PjlId, DefectWorkOrderFields.PjlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobLayoutEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and ProjectEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PrjId - Project.PrjId
		/// </summary>
		public virtual IEntityRelation ProjectEntityUsingPrjId
		{
			get
			{
				// Many-to-one to Project over PrjId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Project", false);
				relation.AddEntityFieldPair(ProjectFields.PrjId, DefectWorkOrderFields.PrjId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.NtyId - RiskAssessmentArea.NtyId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// Many-to-one to RiskAssessmentArea, pairing its NtyId key with
				// DefectWorkOrder.NtyId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentArea", false);
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, DefectWorkOrderFields.NtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PlkIdOffHireType - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdOffHireType
		{
			get
			{
				// The foreign-key column PlkIdOffHireType differs in name from the target key
				// PlkId. The pair links them explicitly, so the column names need not match.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, DefectWorkOrderFields.PlkIdOffHireType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and SystemAreaSubCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.VsaId - SystemAreaSubCategory.VsaId
		/// </summary>
		public virtual IEntityRelation SystemAreaSubCategoryEntityUsingVsaId
		{
			get
			{
				// Many-to-one to SystemAreaSubCategory over VsaId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SystemAreaSubCategory", false);
				relation.AddEntityFieldPair(SystemAreaSubCategoryFields.VsaId, DefectWorkOrderFields.VsaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemAreaSubCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// Many-to-one to Vesparticular over PtrId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, DefectWorkOrderFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many-to-one to Vessel over VesId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DefectWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DefectWorkOrderEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectWorkOrder.PgrId - VesselComponent.PgrId
		/// </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// Many-to-one to VesselComponent over PgrId. It is the last relation in
				// GetAllRelations.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, DefectWorkOrderFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation Member Code


		/// <summary>Gets the relation to use for the subtype in this entity hierarchy with the name: subTypeEntityName.
		/// </summary>
		/// <param name="subTypeEntityName">the name of the subTypeEntity for which to get the relation to the subType</param>
		/// <returns>The relation to the subtype subTypeEntityName if available, NULL if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: DefectWorkOrder has no subtypes here, so there is no subtype relation
			// for any name, including null or empty.
			return null;
		}


		/// <summary>Gets the relation between an entity of this type and its supertype
		/// </summary>
		/// <returns>The relation to the supertype entity for this entity, or null if this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so DefectWorkOrder is treated as having no supertype and no supertype
			// join is added.
			return null;
		}

		#endregion
	}
}
