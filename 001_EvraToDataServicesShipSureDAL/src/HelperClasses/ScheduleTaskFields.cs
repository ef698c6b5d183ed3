using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScheduleTaskEntity and all its subtypes
	/// </summary>
	public class ScheduleTaskFields
	{
		/// <summary>Creates a new ScheduleTaskEntity.CbtId field instance</summary>
		public static EntityField2 CbtId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.CbtId);}}
		/// <summary>Creates a new ScheduleTaskEntity.DepIdResponsibleDepartment field instance</summary>
		public static EntityField2 DepIdResponsibleDepartment { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.DepIdResponsibleDepartment);}}
		/// <summary>Creates a new ScheduleTaskEntity.JalIdJobClass field instance</summary>
		public static EntityField2 JalIdJobClass { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.JalIdJobClass);}}
		/// <summary>Creates a new ScheduleTaskEntity.JalIdJobIntervalType field instance</summary>
		public static EntityField2 JalIdJobIntervalType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.JalIdJobIntervalType);}}
		/// <summary>Creates a new ScheduleTaskEntity.JalIdJobSchedule field instance</summary>
		public static EntityField2 JalIdJobSchedule { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.JalIdJobSchedule);}}
		/// <summary>Creates a new ScheduleTaskEntity.JalIdScheduleBasedOn field instance</summary>
		public static EntityField2 JalIdScheduleBasedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.JalIdScheduleBasedOn);}}
		/// <summary>Creates a new ScheduleTaskEntity.JalIdStaffType field instance</summary>
		public static EntityField2 JalIdStaffType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.JalIdStaffType);}}
		/// <summary>Creates a new ScheduleTaskEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PgrId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PjbId field instance</summary>
		public static EntityField2 PjbId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PjbId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PjcId field instance</summary>
		public static EntityField2 PjcId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PjcId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PjiIdDueDateIntervalType field instance</summary>
		public static EntityField2 PjiIdDueDateIntervalType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PjiIdDueDateIntervalType);}}
		/// <summary>Creates a new ScheduleTaskEntity.PjiIntervalTypeId field instance</summary>
		public static EntityField2 PjiIntervalTypeId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PjiIntervalTypeId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PjiToleranceTypeId field instance</summary>
		public static EntityField2 PjiToleranceTypeId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PjiToleranceTypeId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstApplicableForControlOfWork field instance</summary>
		public static EntityField2 PstApplicableForControlOfWork { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstApplicableForControlOfWork);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstCalendarBasedDueDate field instance</summary>
		public static EntityField2 PstCalendarBasedDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstCalendarBasedDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstCriticality field instance</summary>
		public static EntityField2 PstCriticality { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstCriticality);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstDeleted field instance</summary>
		public static EntityField2 PstDeleted { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstDeleted);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstDueDate field instance</summary>
		public static EntityField2 PstDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstEstimatedManHours field instance</summary>
		public static EntityField2 PstEstimatedManHours { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstEstimatedManHours);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstEventsDueDate field instance</summary>
		public static EntityField2 PstEventsDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstEventsDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstHseassessment field instance</summary>
		public static EntityField2 PstHseassessment { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstHseassessment);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstIntervalValue field instance</summary>
		public static EntityField2 PstIntervalValue { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstIntervalValue);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstLastCompletedDate field instance</summary>
		public static EntityField2 PstLastCompletedDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstLastCompletedDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstLastEvents field instance</summary>
		public static EntityField2 PstLastEvents { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstLastEvents);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstLastRevolutions field instance</summary>
		public static EntityField2 PstLastRevolutions { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstLastRevolutions);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstLastRunningHours field instance</summary>
		public static EntityField2 PstLastRunningHours { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstLastRunningHours);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstRequiredHodapproval field instance</summary>
		public static EntityField2 PstRequiredHodapproval { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstRequiredHodapproval);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstRequiredOfficeApproval field instance</summary>
		public static EntityField2 PstRequiredOfficeApproval { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstRequiredOfficeApproval);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstRescheduledDate field instance</summary>
		public static EntityField2 PstRescheduledDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstRescheduledDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstRevolutionDueDate field instance</summary>
		public static EntityField2 PstRevolutionDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstRevolutionDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstRunningHoursDueDate field instance</summary>
		public static EntityField2 PstRunningHoursDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstRunningHoursDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstToleranceToValue field instance</summary>
		public static EntityField2 PstToleranceToValue { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstToleranceToValue);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstToleranceValue field instance</summary>
		public static EntityField2 PstToleranceValue { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstToleranceValue);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstToRangeDueDate field instance</summary>
		public static EntityField2 PstToRangeDueDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstToRangeDueDate);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstUpdatedBy field instance</summary>
		public static EntityField2 PstUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstUpdatedBy);}}
		/// <summary>Creates a new ScheduleTaskEntity.PstUpdatedOn field instance</summary>
		public static EntityField2 PstUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PstUpdatedOn);}}
		/// <summary>Creates a new ScheduleTaskEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PtrId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PttId field instance</summary>
		public static EntityField2 PttId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PttId);}}
		/// <summary>Creates a new ScheduleTaskEntity.PvdId field instance</summary>
		public static EntityField2 PvdId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.PvdId);}}
		/// <summary>Creates a new ScheduleTaskEntity.RnkIdApprover field instance</summary>
		public static EntityField2 RnkIdApprover { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.RnkIdApprover);}}
		/// <summary>Creates a new ScheduleTaskEntity.RnkIdResponsibleRank field instance</summary>
		public static EntityField2 RnkIdResponsibleRank { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.RnkIdResponsibleRank);}}
		/// <summary>Creates a new ScheduleTaskEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.Rowguid);}}
		/// <summary>Creates a new ScheduleTaskEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskFieldIndex.VesId);}}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScheduleTaskAttributeDetailEntity and all its subtypes
	/// </summary>
	public class ScheduleTaskAttributeDetailFields
	{
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.MlaIdAttribute field instance</summary>
		public static EntityField2 MlaIdAttribute { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.MlaIdAttribute);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaAttributeValue field instance</summary>
		public static EntityField2 PsaAttributeValue { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaAttributeValue);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaCreatedBy field instance</summary>
		public static EntityField2 PsaCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaCreatedBy);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaCreatedOn field instance</summary>
		public static EntityField2 PsaCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaCreatedOn);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaDataType field instance</summary>
		public static EntityField2 PsaDataType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaDataType);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaDeleted field instance</summary>
		public static EntityField2 PsaDeleted { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaDeleted);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaId field instance</summary>
		public static EntityField2 PsaId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaId);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaUpdatedBy field instance</summary>
		public static EntityField2 PsaUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedBy);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PsaUpdatedOn field instance</summary>
		public static EntityField2 PsaUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PsaUpdatedOn);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.PstId);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new ScheduleTaskAttributeDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduleTaskAttributeDetailFieldIndex.VesId);}}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TaskSparePartEntity and all its subtypes
	/// </summary>
	public class TaskSparePartFields
	{
		/// <summary>Creates a new TaskSparePartEntity.MlaIdSourceType field instance</summary>
		public static EntityField2 MlaIdSourceType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.MlaIdSourceType);}}
		/// <summary>Creates a new TaskSparePartEntity.PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PstId);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsDeleted field instance</summary>
		public static EntityField2 PtsDeleted { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsDeleted);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsId field instance</summary>
		public static EntityField2 PtsId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsId);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsQuantityNeeded field instance</summary>
		public static EntityField2 PtsQuantityNeeded { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsQuantityNeeded);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsRenewSpares field instance</summary>
		public static EntityField2 PtsRenewSpares { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsRenewSpares);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsSourceId field instance</summary>
		public static EntityField2 PtsSourceId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsSourceId);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsUpdatedBy field instance</summary>
		public static EntityField2 PtsUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsUpdatedBy);}}
		/// <summary>Creates a new TaskSparePartEntity.PtsUpdatedOn field instance</summary>
		public static EntityField2 PtsUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.PtsUpdatedOn);}}
		/// <summary>Creates a new TaskSparePartEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.Rowguid);}}
		/// <summary>Creates a new TaskSparePartEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TaskSparePartFieldIndex.VivId);}}
	}
}
