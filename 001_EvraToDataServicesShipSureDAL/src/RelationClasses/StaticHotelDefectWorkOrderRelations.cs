///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectWorkOrderRelations
	{
		/// <summary>
		/// Each field builds a throwaway HotelDefectWorkOrderRelations instance and keeps the one
		/// relation object its property returns at that moment. Because the class declares an
		/// explicit static constructor, all of these initializers run together, in textual order,
		/// the first time any member of this class is touched, and every caller then shares those
		/// same objects. If any getter throws, the whole type initializer fails, and every later
		/// access to any field here raises TypeInitializationException, not only access to the
		/// faulty one.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectAuditLogEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectAuditLogEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectCrewListEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectCrewListEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectIntervalValueEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectIntervalValueEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectMappedRankEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectMappedRankEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectReportWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectSparePartEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectSparePartEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectTaskBreakDownEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectTaskBreakDownEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectWorkorderCommentMappingEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectWorkorderCommentMappingEntityUsingHdwId;
		/// <summary>
		/// This is the work-order side of the link that
		/// HotelDefectWorkOrderRescheduledRelations.HotelDefectWorkOrderEntityUsingHdwId describes
		/// from the rescheduled side, where many rescheduled rows point to one work order through
		/// their HdwId. Keep both sides on the same HdwId field pair so that syncing from either
		/// end matches.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectWorkOrderRescheduledEntityUsingHdwId;
		/// <summary>
		/// This field and the next both join the work order to its own entity type, over HdwId and
		/// HdwIdReference respectively. They stay as two separate fields because each is a distinct
		/// join path, and one cannot stand in for the other.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectWorkOrderRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdReferenceStatic = new HotelDefectWorkOrderRelations().HotelDefectWorkOrderEntityUsingHdwIdReference;

		/// <summary>
		/// From here on, each field is named for a work order field other than HdwId, such as
		/// HdwAssignedTo, RnkIdApprover or VesId, instead of the HdwId pairing used in the fields
		/// above.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingHdwAssignedToStatic = new HotelDefectWorkOrderRelations().CrewPersonalDetailEntityUsingHdwAssignedTo;
		/// <summary>
		/// Three relations reach CrewRank, one for each of the work order fields RnkIdApprover,
		/// RnkId and RnkIdResponsibleRank. In HotelDefectWorkOrderRescheduledRelations, two links
		/// to the same target were kept apart by different mapped names ("Role" and "Role1"). Keep
		/// these three fields apart as well, since merging them would join every rank through a
		/// single column.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdApproverStatic = new HotelDefectWorkOrderRelations().CrewRankEntityUsingRnkIdApprover;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new HotelDefectWorkOrderRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdResponsibleRankStatic = new HotelDefectWorkOrderRelations().CrewRankEntityUsingRnkIdResponsibleRank;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new HotelDefectWorkOrderRelations().DefectWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartmentStatic = new HotelDefectWorkOrderRelations().DepartmentEntityUsingDepIdResponsibleDepartment;
		/// <summary>
		/// Five fields reach HotelDefectAttributeLookup, one for each lookup-typed column of the
		/// work order: planned-for, assigned-to type, priority type, status and type. Each has its
		/// own relation object, so a prefetch or sync on one column never reuses another column's
		/// join.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdPlannedForStatic = new HotelDefectWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdPlannedFor;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdAssignedToTypeStatic = new HotelDefectWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdAssignedToType;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdPriorityTypeStatic = new HotelDefectWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdPriorityType;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic = new HotelDefectWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdStatus;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic = new HotelDefectWorkOrderRelations().HotelDefectAttributeLookupEntityUsingHdaIdType;
		internal static readonly IEntityRelation HotelDefectJobEntityUsingHjbIdStatic = new HotelDefectWorkOrderRelations().HotelDefectJobEntityUsingHjbId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic = new HotelDefectWorkOrderRelations().PpmAttributeLookupEntityUsingMlaIdIndicationType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdJobIntervalTypeStatic = new HotelDefectWorkOrderRelations().PpmJobAttributeLookupEntityUsingJalIdJobIntervalType;
		internal static readonly IEntityRelation PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOnStatic = new HotelDefectWorkOrderRelations().PpmJobAttributeLookupEntityUsingJalIdScheduleBasedOn;
		internal static readonly IEntityRelation PpmJobClassEntityUsingPjcIdStatic = new HotelDefectWorkOrderRelations().PpmJobClassEntityUsingPjcId;
		internal static readonly IEntityRelation PpmJobDescriptionEntityUsingPjdIdStatic = new HotelDefectWorkOrderRelations().PpmJobDescriptionEntityUsingPjdId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalTypeStatic = new HotelDefectWorkOrderRelations().PpmJobIntervalTypeEntityUsingPjiIdDueDateIntervalType;
		/// <summary>
		/// Like the CrewRank and attribute-lookup groups, the three Vesparticular fields differ
		/// only in the work order field they join: PtrId, PmsPtrId and PtrIdParent.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new HotelDefectWorkOrderRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesparticularEntityUsingPmsPtrIdStatic = new HotelDefectWorkOrderRelations().VesparticularEntityUsingPmsPtrId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdParentStatic = new HotelDefectWorkOrderRelations().VesparticularEntityUsingPtrIdParent;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectWorkOrderRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new HotelDefectWorkOrderRelations().VesselComponentEntityUsingPgrId;
		/// <summary>
		/// Every field name must match a public property of HotelDefectWorkOrderRelations. When a
		/// relation is added to that class or removed from it, this list has to change to match, or
		/// the build breaks.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new HotelDefectWorkOrderRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticHotelDefectWorkOrderRelations()
		{
		}		
	}
}
