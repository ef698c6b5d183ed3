/*
 * Hands out EntityField2 objects for the hotel defect work order entity, with one static read-only
 * property per field. Each property passes its matching HotelDefectWorkOrderFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds no state and caches nothing, so
 * every property read goes back to the factory. In LLBLGen Pro adapter code, fields like these are
 * the pieces from which predicates, sort clauses and projections are built. A query against this
 * entity reads one of these properties and combines it with an operator or a value. Each property
 * is tied by name to an enum member, so renaming a member breaks compilation of the matching
 * getter.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectWorkOrderEntity</summary>
	public class HotelDefectWorkOrderFields
	{
		/// <summary>
		/// The cast is checked only at run time. If the factory returned a field object of some
		/// other type for this index, the getter would throw InvalidCastException instead of
		/// returning null.
		/// </summary>
		public static EntityField2 CrwIdTp { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.CrwIdTp);}}
		public static EntityField2 DepIdResponsibleDepartment { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment); }}
		/// <summary>
		/// Every getter has the same shape, and only the enum member differs. When a line is copied
		/// to add a field, that member must be changed too, or two properties will resolve the same
		/// field.
		/// </summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.DwoId); }}
		public static EntityField2 HdaIdAssignedToType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType); }}
		public static EntityField2 HdaIdPlannedFor { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor); }}
		public static EntityField2 HdaIdPriorityType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdaIdPriorityType); }}
		public static EntityField2 HdaIdStatus { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdaIdStatus); }}
		public static EntityField2 HdaIdType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdaIdType); }}
		public static EntityField2 HdwAssignedTo { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwAssignedTo); }}
		public static EntityField2 HdwCalendarBasedDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwCalendarBasedDueDate); }}
		public static EntityField2 HdwComment { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwComment); }}
		public static EntityField2 HdwCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwCreatedBy); }}
		/// <summary>
		/// Nothing is stored, so reading HdwCreatedOn twice calls the factory twice. When one field
		/// appears in several parts of a query, holding it in a local avoids the repeated calls.
		/// </summary>
		public static EntityField2 HdwCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwCreatedOn); }}
		public static EntityField2 HdwDefectNumberSortIndex { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDefectNumberSortIndex); }}
		public static EntityField2 HdwDeleted { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDeleted); }}
		public static EntityField2 HdwDescription { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDescription); }}
		public static EntityField2 HdwDnddescription { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDnddescription); }}
		public static EntityField2 HdwDoNotDisturb { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDoNotDisturb); }}
		public static EntityField2 HdwDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwDueDate); }}
		public static EntityField2 HdwEventsDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwEventsDueDate); }}
		public static EntityField2 HdwFixAfter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwFixAfter); }}
		public static EntityField2 HdwHseassessment { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwHseassessment); }}
		/// <summary>
		/// HdwId and HdwIdReference on the next line are two separate enum members and therefore
		/// two separate fields. Sharing the prefix links them in no way in this class.
		/// </summary>
		public static EntityField2 HdwId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwId); }}
		public static EntityField2 HdwIdReference { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwIdReference); }}
		public static EntityField2 HdwIsCritical { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwIsCritical); }}
		public static EntityField2 HdwIsSelfAssigned { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwIsSelfAssigned); }}
		public static EntityField2 HdwLastCompletedDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwLastCompletedDate); }}
		public static EntityField2 HdwLastEvents { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwLastEvents); }}
		public static EntityField2 HdwLastRevolutions { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwLastRevolutions); }}
		public static EntityField2 HdwLastRunningHours { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwLastRunningHours); }}
		public static EntityField2 HdwNo { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwNo); }}
		public static EntityField2 HdwNotes { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwNotes); }}
		public static EntityField2 HdwPassengerName { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwPassengerName); }}
		public static EntityField2 HdwReportedDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwReportedDate); }}
		public static EntityField2 HdwRequiredHodapproval { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRequiredHodapproval); }}
		public static EntityField2 HdwRequiredOfficeApproval { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRequiredOfficeApproval); }}
		/// <summary>
		/// HdwRescheduleCount and HdwRescheduledDate differ by only a few letters but map to
		/// distinct enum members. A predicate built on the wrong one still compiles, so choose by
		/// the exact name.
		/// </summary>
		public static EntityField2 HdwRescheduleCount { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRescheduleCount); }}
		public static EntityField2 HdwRescheduledDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRescheduledDate); }}
		public static EntityField2 HdwRevolutionDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRevolutionDueDate); }}
		public static EntityField2 HdwRunningHoursDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwRunningHoursDueDate); }}
		public static EntityField2 HdwShipContact { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwShipContact); }}
		public static EntityField2 HdwTitle { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwTitle); }}
		public static EntityField2 HdwToRangeDueDate { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwToRangeDueDate); }}
		public static EntityField2 HdwUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwUpdatedBy); }}
		public static EntityField2 HdwUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HdwUpdatedOn); }}
		public static EntityField2 HjbId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HjbId); }}
		/// <summary>
		/// The property name is the same as its enum member, letter for letter. Callers and any new
		/// code must use this exact spelling for the getter to resolve.
		/// </summary>
		public static EntityField2 HwdTechicalDefect { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.HwdTechicalDefect); }}
		public static EntityField2 JalIdJobIntervalType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType); }}
		public static EntityField2 JalIdScheduleBasedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn); }}
		public static EntityField2 MlaIdIndicationType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.MlaIdIndicationType); }}
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PgrId); }}
		public static EntityField2 PjcId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PjcId); }}
		public static EntityField2 PjdId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PjdId); }}
		public static EntityField2 PjiIdDueDateIntervalType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType); }}
		public static EntityField2 PjlId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PjlId); }}
		/// <summary>
		/// PmsPtrId, PtrId and PtrIdParent are three distinct enum members, so they yield three
		/// distinct fields. A filter meant for one of them gives different rows if it is written
		/// against another.
		/// </summary>
		public static EntityField2 PmsPtrId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PmsPtrId); }}
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PtrId); }}
		public static EntityField2 PtrIdParent { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.PtrIdParent); }}
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.RnkId); }}
		public static EntityField2 RnkIdApprover { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.RnkIdApprover); }}
		public static EntityField2 RnkIdResponsibleRank { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank); }}
		/// <summary>
		/// Rowguid goes through the same factory call as every other field. The kind of value it
		/// carries is set by the factory's field definition, not by anything in this class.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.Rowguid); }}
		/// <summary>
		/// The properties are listed alphabetically by name. Their position has no effect, because
		/// each one resolves its field only through its own enum member.
		/// </summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectWorkOrderFieldIndex.VesId); }}
	}
}
