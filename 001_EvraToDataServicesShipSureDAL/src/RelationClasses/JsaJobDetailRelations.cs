using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaJobDetail.</summary>
	public class JsaJobDetailRelations
	{
		/// <summary>CTor</summary>
		public JsaJobDetailRelations()
		{
		}

		/// <summary>Gets all relations of the JsaJobDetailEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a new list, and each property getter builds a new relation object,
			// so callers may change what they get without affecting later calls. The order is all
			// 1:n relations keyed on JjdId first, then the m:1 relations. Adding a relation
			// property without adding it here leaves it out of anything that walks this list.
			return new List<IEntityRelation>()	{ DefectReportWorkOrderEntityUsingJjdId, JsaAttributeDetailEntityUsingJjdId, JsaAuditEventLogEntityUsingJjdId, JsaComponentDetailEntityUsingJjdId, JsaCrewListEntityUsingJjdId, JsaDocumentEntityUsingJjdId, JsaHazardEntityUsingJjdId, JSAJobApproverDetailEntityUsingJjdId, JsaJobDetailExtensionEntityUsingJjdId, JsaRiskAssessmentEntityUsingJjdId, JsaTaskBreakDownEntityUsingJjdId, PPMRescheduleLinkedWorkOrderEntityUsingJjdId, WorkOrderEntityUsingJjdId, WorkOrderHistoryEntityUsingJjdId, CrewPersonalDetailEntityUsingCrwId, CrewPersonalDetailEntityUsingCrwIdWorkAuthority, CrewRankEntityUsingRnkId, CrewRankEntityUsingRnkIdWorkAuthority, JsaAttributeLookupEntityUsingJslIdStatus, RiskAssessmentAreaEntityUsingNtyId, VesselEntityUsingVesId, VesselComponentEntityUsingPgrId, CrewPersonalDetailsTempEntityUsingCrwIdTp, CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthority };
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - DefectReportWorkOrder.JjdId
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingJjdId
		{
			get
			{
				// A fresh relation is made on every read, so the object is never shared between
				// queries. The boolean passed here is true for every 1:n relation in this class
				// and false for every m:1 one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders", true);
				// JsaJobDetail.JjdId is the primary-key side and the related entity's JjdId is the
				// foreign key, so one job detail row may match zero or many DefectReportWorkOrder
				// rows.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, DefectReportWorkOrderFields.JjdId);
				// JsaJobDetailEntity is looked up with true on both sides throughout this class,
				// while every related entity is looked up with false. Keep that pairing when
				// adding relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaAttributeDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaAttributeDetail.JjdId
		/// </summary>
		public virtual IEntityRelation JsaAttributeDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaAttributeDetails", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaAttributeDetailFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaAuditEventLog.JjdId
		/// </summary>
		public virtual IEntityRelation JsaAuditEventLogEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaAuditEventLogs", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaAuditEventLogFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaComponentDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaComponentDetail.JjdId
		/// </summary>
		public virtual IEntityRelation JsaComponentDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaComponentDetails", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaComponentDetailFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaComponentDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaCrewList.JjdId
		/// </summary>
		public virtual IEntityRelation JsaCrewListEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaCrewListFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaDocument.JjdId
		/// </summary>
		public virtual IEntityRelation JsaDocumentEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaDocuments", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaDocumentFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaHazard.JjdId
		/// </summary>
		public virtual IEntityRelation JsaHazardEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaHazards", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaHazardFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JSAJobApproverDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JSAJobApproverDetail.JjdId
		/// </summary>
		public virtual IEntityRelation JSAJobApproverDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JSAJobApproverDetails", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JSAJobApproverDetailFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAJobApproverDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaJobDetailExtensionEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaJobDetailExtension.JjdId
		/// </summary>
		public virtual IEntityRelation JsaJobDetailExtensionEntityUsingJjdId
		{
			get
			{
				// Although the name suggests an extension record, this is declared 1:n. A job
				// detail may therefore have several JsaJobDetailExtension rows, and nothing in
				// this relation limits it to one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetailExtensions", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaJobDetailExtensionFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailExtensionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaRiskAssessment.JjdId
		/// </summary>
		public virtual IEntityRelation JsaRiskAssessmentEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaRiskAssessments", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaRiskAssessmentFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - JsaTaskBreakDown.JjdId
		/// </summary>
		public virtual IEntityRelation JsaTaskBreakDownEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaTaskBreakDowns", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaTaskBreakDownFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and PPMRescheduleLinkedWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - PPMRescheduleLinkedWorkOrder.JjdId
		/// </summary>
		public virtual IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRescheduleLinkedWorkOrders", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, PPMRescheduleLinkedWorkOrderFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRescheduleLinkedWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - WorkOrder.JjdId
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, WorkOrderFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and WorkOrderHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// JsaJobDetail.JjdId - WorkOrderHistory.JjdId
		/// </summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrderHistories", true);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, WorkOrderHistoryFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - JsaJobDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// For m:1 relations JsaJobDetail is the foreign-key side, and its inheritance info
				// moves to InheritanceInfoFkSideEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The primary-key side field comes first in AddEntityFieldPair, so for this m:1
				// relation the CrewPersonalDetail key leads and JsaJobDetail.CrwId follows, the
				// reverse of the 1:n relations above.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, JsaJobDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - JsaJobDetail.CrwIdWorkAuthority
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwIdWorkAuthority
		{
			get
			{
				// This is the second m:1 relation to CrewPersonalDetailEntity, so its name needs
				// the WorkAuthority suffix to stay distinct from "CrewPersonalDetail". Two
				// relations sharing one name would be ambiguous when a path is resolved by name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailWorkAuthority", false);
				// The target key is the same CrwId as in CrewPersonalDetailEntityUsingCrwId, but
				// the source field is CrwIdWorkAuthority. Joining both relations in one query
				// therefore needs an alias on one of them to tell the two crew rows apart.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, JsaJobDetailFields.CrwIdWorkAuthority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - JsaJobDetail.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, JsaJobDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - JsaJobDetail.RnkIdWorkAuthority
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdWorkAuthority
		{
			get
			{
				// This is the second link to CrewRankEntity, told apart from "CrewRank" only by
				// the suffix on its name and by the RnkIdWorkAuthority field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankWorkAuthority", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, JsaJobDetailFields.RnkIdWorkAuthority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// JsaAttributeLookup.JslId - JsaJobDetail.JslIdStatus
		/// </summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslIdStatus
		{
			get
			{
				// The name is "JsaAttributeLookup" although the field paired is JslIdStatus, so
				// code that refers to this link by name must use this string rather than the field
				// name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaAttributeLookup", false);
				relation.AddEntityFieldPair(JsaAttributeLookupFields.JslId, JsaJobDetailFields.JslIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - JsaJobDetail.NtyId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentArea", false);
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, JsaJobDetailFields.NtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - JsaJobDetail.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId on JsaJobDetail is the foreign key, so each job detail row refers to at
				// most one Vessel row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, JsaJobDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - JsaJobDetail.PgrId
		/// </summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				// The pairing is VesselComponent.PgrId to JsaJobDetail.PgrId. Both fields share
				// the same name, but they sit on opposite sides of the relation.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, JsaJobDetailFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - JsaJobDetail.CrwIdTp
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The key field on the temp crew table is CrwIdTp, not CrwId. This link is
				// separate from the CrewPersonalDetail links and does not join the same table.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, JsaJobDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaJobDetailEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - JsaJobDetail.CrwIdTpWorkAuthority
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthority
		{
			get
			{
				// This is the second link to CrewPersonalDetailsTempEntity, kept distinct from
				// "CrewPersonalDetailsTemp" by its name and by the CrwIdTpWorkAuthority field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTempWorkAuthority", false);
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, JsaJobDetailFields.CrwIdTpWorkAuthority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object to resolve the Entity Inheritance</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The method returns null for every subTypeEntityName, including null or empty input.
			// Callers must handle null, because no subtype relation is ever produced by this
			// class.
			return null;
		}

		/// <summary>Gets a new IEntityRelation object to resolve the Entity Inheritance</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The method always returns null, so JsaJobDetailEntity has no supertype relation to
			// join through here.
			return null;
		}
	}
}
