using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity HotelDefectReportWorkOrderEntity</summary>
public class HotelDefectReportWorkOrderFields
{
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.DepIdResponsibleDepartment field instance</summary>
	public static EntityField2 DepIdResponsibleDepartment
	{
		// All getters in this class follow one pattern: a new EntityField2 built from the matching
		// HotelDefectReportWorkOrderFieldIndex member. The property name and the index member must
		// stay the same, or a filter will address the wrong column.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.DrwId field instance</summary>
	public static EntityField2 DrwId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.DrwId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HdaIdFixedType field instance</summary>
	public static EntityField2 HdaIdFixedType
	{
		// HdaIdFixedType and HdaIdStatus are separate fields that share the Hda prefix, so a
		// filter on status says nothing about fixed type.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HdaIdStatus field instance</summary>
	public static EntityField2 HdaIdStatus
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HdaIdStatus);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HdwId field instance</summary>
	public static EntityField2 HdwId
	{
		// HdwId appears both here and in HotelDefectMappedRankFields, so it is the shared field
		// for joining those two records.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HdwId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HdwWorkDoneDate field instance</summary>
	public static EntityField2 HdwWorkDoneDate
	{
		// This field carries the Hdw prefix while most others in this class use Hrw; the field
		// name has to match the index member exactly as written.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HdwWorkDoneDate);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwClosedBy field instance</summary>
	public static EntityField2 HrwClosedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwClosedBy);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwClosedDate field instance</summary>
	public static EntityField2 HrwClosedDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwClosedDate);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwCompletedDate field instance</summary>
	public static EntityField2 HrwCompletedDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwCompletedDate);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwCreatedBy field instance</summary>
	public static EntityField2 HrwCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwCreatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwCreatedOn field instance</summary>
	public static EntityField2 HrwCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwCreatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwDeleted field instance</summary>
	public static EntityField2 HrwDeleted
	{
		// HrwDeleted is returned as a plain field, so a query that should skip deleted rows must
		// add its own predicate on it.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwDeleted);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwDueDate field instance</summary>
	public static EntityField2 HrwDueDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwDueDate);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwDueHours field instance</summary>
	public static EntityField2 HrwDueHours
	{
		// Due date and due hours are separate fields, so a due filter has to name the one it
		// needs.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwDueHours);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwEventReadings field instance</summary>
	public static EntityField2 HrwEventReadings
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwEventReadings);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwHodapprovalBy field instance</summary>
	public static EntityField2 HrwHodapprovalBy
	{
		// The lower-case "approval" in HrwHodapprovalBy and HrwHodapprovalDate matches the index
		// member, so the casing must not be changed on one side only.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalBy);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwHodapprovalDate field instance</summary>
	public static EntityField2 HrwHodapprovalDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalDate);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwId field instance</summary>
	public static EntityField2 HrwId
	{
		// HrwId is also shown on the parts-used record, so that field links a part line to this
		// work order.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwIntervalValue field instance</summary>
	public static EntityField2 HrwIntervalValue
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwIntervalValue);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwName field instance</summary>
	public static EntityField2 HrwName
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwName);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwReason field instance</summary>
	public static EntityField2 HrwReason
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwReason);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwRemark field instance</summary>
	public static EntityField2 HrwRemark
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwRemark);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwRevolutions field instance</summary>
	public static EntityField2 HrwRevolutions
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwRevolutions);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwRunningHours field instance</summary>
	public static EntityField2 HrwRunningHours
	{
		// Running hours, revolutions and event readings are separate numeric fields, and a query
		// on one does not check the others.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwRunningHours);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwSpentHour field instance</summary>
	public static EntityField2 HrwSpentHour
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwSpentHour);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwUpdatedBy field instance</summary>
	public static EntityField2 HrwUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwUpdatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.HrwUpdatedOn field instance</summary>
	public static EntityField2 HrwUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.HrwUpdatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.MlaIdIndicationType field instance</summary>
	public static EntityField2 MlaIdIndicationType
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PjcId field instance</summary>
	public static EntityField2 PjcId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PjcId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PjdId field instance</summary>
	public static EntityField2 PjdId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PjdId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PjiIdIntervalType field instance</summary>
	public static EntityField2 PjiIdIntervalType
	{
		// PjiIdIntervalType carries the Pji prefix that HotelDefectJobIntervalValueFields uses for
		// its PjiId field.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PjlId field instance</summary>
	public static EntityField2 PjlId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PjlId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PwcAfterId field instance</summary>
	public static EntityField2 PwcAfterId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PwcAfterId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PwcBeforeId field instance</summary>
	public static EntityField2 PwcBeforeId
	{
		// Before and after each have their own field, so a filter on one side does not reach the
		// other.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PwcBeforeId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.PwrId field instance</summary>
	public static EntityField2 PwrId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.PwrId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.RnkIdApprover field instance</summary>
	public static EntityField2 RnkIdApprover
	{
		// Approver rank and responsible rank are two separate rank references on the same row, so
		// a rank filter has to name the one it means.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.RnkIdApprover);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.RnkIdResponsibleRank field instance</summary>
	public static EntityField2 RnkIdResponsibleRank
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.Rowguid);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.VesId field instance</summary>
	public static EntityField2 VesId
	{
		// VesId is the field to filter on when work orders are limited to one vessel.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.VesId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.WocompletedWithDescription field instance</summary>
	public static EntityField2 WocompletedWithDescription
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.WocompletedWithDescription);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderEntity.WocompletedWithHrwId field instance</summary>
	public static EntityField2 WocompletedWithHrwId
	{
		// WocompletedWithHrwId holds an Hrw-style id on this same record type, which lets one work
		// order refer to another; a join on it needs an alias so both sides can be told apart.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId);}
	}
}
