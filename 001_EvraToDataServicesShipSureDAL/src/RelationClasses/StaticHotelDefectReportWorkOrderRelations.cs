/*
 * Holds one long-lived IEntityRelation for each relation listed below from
 * HotelDefectReportWorkOrderRelations, so internal code can reuse a single object rather than
 * building one per use. Each field is filled once, in declaration order, during type
 * initialization, by creating a throwaway HotelDefectReportWorkOrderRelations and reading one
 * property from it. The empty static constructor makes that initialization run on first access to
 * the class, and readonly keeps the references fixed afterwards.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectReportWorkOrderRelations
	{
		/// <summary>
		/// This field and the one for HrwIdWocompletedWithHrwId both relate
		/// HotelDefectReportWorkOrderEntity to itself through two different properties, so each
		/// field name must stay paired with its own property.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectReportWorkOrderPartsUsedEntityUsingHrwId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderRankEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectReportWorkOrderRankEntityUsingHrwId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderSymptomEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectReportWorkOrderSymptomEntityUsingHrwId;
		internal static readonly IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectWorkOrderRescheduledEntityUsingHrwId;
		/// <summary>
		/// The approver and responsible-rank fields both reach CrewRank; only the suffix after
		/// RnkId, taken from the property read, tells them apart.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdApproverStatic = new HotelDefectReportWorkOrderRelations().CrewRankEntityUsingRnkIdApprover;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibleRankStatic = new HotelDefectReportWorkOrderRelations().CrewRankEntityUsingRnkIdResponsibleRank;
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingDrwIdStatic = new HotelDefectReportWorkOrderRelations().DefectReportWorkOrderEntityUsingDrwId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartmentStatic = new HotelDefectReportWorkOrderRelations().DepartmentEntityUsingDepIdResponsibleDepartment;
		/// <summary>
		/// FixedType and Status likewise both target HotelDefectAttributeLookup through separate
		/// properties.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdFixedTypeStatic = new HotelDefectReportWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdFixedType;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic = new HotelDefectReportWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdStatus;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectReportWorkOrderRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new HotelDefectReportWorkOrderRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new HotelDefectReportWorkOrderRelations().PpmJobDescriptionEntityUsingPjdId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic = new HotelDefectReportWorkOrderRelations().PpmJobIntervalTypeEntityUsingPjiIdIntervalType;
		/// <summary>
		/// The After and Before relations both reach PpmWorkOrderCondition and differ only in the
		/// property they read.
		/// </summary>
		internal static readonly IEntityRelation PpmWorkOrderConditionEntityUsingPwcAfterIdStatic = new HotelDefectReportWorkOrderRelations().PpmWorkOrderConditionEntityUsingPwcAfterId;
		internal static readonly IEntityRelation PpmWorkOrderConditionEntityUsingPwcBeforeIdStatic = new HotelDefectReportWorkOrderRelations().PpmWorkOrderConditionEntityUsingPwcBeforeId;
		internal static readonly IEntityRelation PpmWorkOrderReasonEntityUsingPwrIdStatic = new HotelDefectReportWorkOrderRelations().PpmWorkOrderReasonEntityUsingPwrId;
		/// <summary>
		/// A relation added to HotelDefectReportWorkOrderRelations gets no shared instance unless a
		/// matching field is added here. An exception from any getter would fail type
		/// initialization and leave every field of this class unreachable.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectReportWorkOrderRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticHotelDefectReportWorkOrderRelations()
		{
		}
	}
}
