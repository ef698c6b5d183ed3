/*
 * Caches one IEntityRelation per JsaJobDetail relation in static readonly fields. Each field is
 * filled once, in declaration order, by creating a JsaJobDetailRelations instance and reading the
 * matching property. Every later read of a field then returns that same stored object. The empty
 * static constructor means the runtime runs these initializers on the first access to a member of
 * the class, not at an earlier point it chooses.
 */
using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaJobDetailRelations
	{
		/// <summary>
		/// Each field creates its own JsaJobDetailRelations instance, and the instance is discarded
		/// once its property has been read. Only the returned relation is kept.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingJjdIdStatic = new JsaJobDetailRelations().DefectReportWorkOrderEntityUsingJjdId;
		internal static readonly IEntityRelation JsaAttributeDetailEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaAttributeDetailEntityUsingJjdId;
		internal static readonly IEntityRelation JsaAuditEventLogEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaAuditEventLogEntityUsingJjdId;
		internal static readonly IEntityRelation JsaComponentDetailEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaComponentDetailEntityUsingJjdId;
		internal static readonly IEntityRelation JsaCrewListEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaCrewListEntityUsingJjdId;
		internal static readonly IEntityRelation JsaDocumentEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaDocumentEntityUsingJjdId;
		internal static readonly IEntityRelation JsaHazardEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaHazardEntityUsingJjdId;
		internal static readonly IEntityRelation JSAJobApproverDetailEntityUsingJjdIdStatic = new JsaJobDetailRelations().JSAJobApproverDetailEntityUsingJjdId;
		internal static readonly IEntityRelation JsaJobDetailExtensionEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaJobDetailExtensionEntityUsingJjdId;
		/// <summary>
		/// Counterpart of StaticJsaRiskAssessmentRelations.JsaJobDetailEntityUsingJjdIdStatic,
		/// whose relation pairs JsaJobDetail.JjdId with JsaRiskAssessment.JjdId as many-to-one from
		/// the risk-assessment side.
		/// </summary>
		internal static readonly IEntityRelation JsaRiskAssessmentEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaRiskAssessmentEntityUsingJjdId;
		/// <summary>
		/// Counterpart of StaticJsaTaskBreakDownRelations.JsaJobDetailEntityUsingJjdIdStatic, which
		/// pairs JsaJobDetail.JjdId with JsaTaskBreakDown.JjdId.
		/// </summary>
		internal static readonly IEntityRelation JsaTaskBreakDownEntityUsingJjdIdStatic = new JsaJobDetailRelations().JsaTaskBreakDownEntityUsingJjdId;
		internal static readonly IEntityRelation PPMRescheduleLinkedWorkOrderEntityUsingJjdIdStatic = new JsaJobDetailRelations().PPMRescheduleLinkedWorkOrderEntityUsingJjdId;
		internal static readonly IEntityRelation WorkOrderEntityUsingJjdIdStatic = new JsaJobDetailRelations().WorkOrderEntityUsingJjdId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingJjdIdStatic = new JsaJobDetailRelations().WorkOrderHistoryEntityUsingJjdId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new JsaJobDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		/// <summary>
		/// A second relation to CrewPersonalDetailEntity, held in its own field so callers can pick
		/// it apart from the CrwId one above.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdWorkAuthorityStatic = new JsaJobDetailRelations().CrewPersonalDetailEntityUsingCrwIdWorkAuthority;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new JsaJobDetailRelations().CrewRankEntityUsingRnkId;
		/// <summary>
		/// Like the CrewPersonalDetail pair, CrewRank has two cached relations, told apart only by
		/// the WorkAuthority suffix.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdWorkAuthorityStatic = new JsaJobDetailRelations().CrewRankEntityUsingRnkIdWorkAuthority;
		internal static readonly IEntityRelation JsaAttributeLookupEntityUsingJslIdStatusStatic = new JsaJobDetailRelations().JsaAttributeLookupEntityUsingJslIdStatus;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new JsaJobDetailRelations().RiskAssessmentAreaEntityUsingNtyId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new JsaJobDetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new JsaJobDetailRelations().VesselComponentEntityUsingPgrId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new JsaJobDetailRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
		/// <summary>
		/// Last initializer; it runs after all fields above it, since static field initializers
		/// execute in textual order.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthorityStatic = new JsaJobDetailRelations().CrewPersonalDetailsTempEntityUsingCrwIdTpWorkAuthority;

		/// <summary>CTor</summary>
		static StaticJsaJobDetailRelations()
		{
		}
	}
}
