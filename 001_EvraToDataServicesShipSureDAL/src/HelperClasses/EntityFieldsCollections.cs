using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DefectAuditLogEntity</summary>
	public class DefectAuditLogFields
	{
		/// <summary>Creates a new DefectAuditLogEntity.AppId field instance</summary>
		public static EntityField2 AppId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.AppId);}}

		/// <summary>Creates a new DefectAuditLogEntity.DaeId field instance</summary>
		public static EntityField2 DaeId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DaeId);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflCreatedBy field instance</summary>
		public static EntityField2 DflCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflCreatedBy);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflCreatedOn field instance</summary>
		public static EntityField2 DflCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflCreatedOn);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflDescription field instance</summary>
		public static EntityField2 DflDescription { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflDescription);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflId field instance</summary>
		public static EntityField2 DflId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflId);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflNewId field instance</summary>
		public static EntityField2 DflNewId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflNewId);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflNewValue field instance</summary>
		public static EntityField2 DflNewValue { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflNewValue);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflOldId field instance</summary>
		public static EntityField2 DflOldId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflOldId);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflOldValue field instance</summary>
		public static EntityField2 DflOldValue { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflOldValue);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflUpdatedBy field instance</summary>
		public static EntityField2 DflUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflUpdatedBy);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflUpdatedOn field instance</summary>
		public static EntityField2 DflUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflUpdatedOn);}}

		/// <summary>Creates a new DefectAuditLogEntity.DflUpdatedUtc field instance</summary>
		public static EntityField2 DflUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DflUpdatedUtc);}}

		/// <summary>Creates a new DefectAuditLogEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.DwoId);}}

		/// <summary>Creates a new DefectAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.RoleIdentifier);}}

		/// <summary>Creates a new DefectAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.Rowguid);}}

		/// <summary>Creates a new DefectAuditLogEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogFieldIndex.VesId);}}
	}

    /// <summary>Field Creation Class for entity DefectAuditLogEventTypeEntity</summary>
	public class DefectAuditLogEventTypeFields
	{
		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeCreatedBy field instance</summary>
		public static EntityField2 DaeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeCreatedBy);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeCreatedOn field instance</summary>
		public static EntityField2 DaeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeCreatedOn);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeId field instance</summary>
		public static EntityField2 DaeId { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeId);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeName field instance</summary>
		public static EntityField2 DaeName { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeName);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeUpdatedBy field instance</summary>
		public static EntityField2 DaeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeUpdatedBy);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.DaeUpdatedOn field instance</summary>
		public static EntityField2 DaeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.DaeUpdatedOn);}}

		/// <summary>Creates a new DefectAuditLogEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectAuditLogEventTypeFieldIndex.Rowguid);}}
	}

    /// <summary>Field Creation Class for entity DefectReportWorkOrderEntity</summary>
	public class DefectReportWorkOrderFields
	{
		/// <summary>Creates a new DefectReportWorkOrderEntity.DalIdImpactOfDefect field instance</summary>
		public static EntityField2 DalIdImpactOfDefect { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DalIdImpactOfDefect);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DalIdOffhirePeriod field instance</summary>
		public static EntityField2 DalIdOffhirePeriod { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DalIdOffhirePeriod);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwActualTime field instance</summary>
		public static EntityField2 DrwActualTime { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwActualTime);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwChangeInTimelineComment field instance</summary>
		public static EntityField2 DrwChangeInTimelineComment { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwChangeInTimelineComment);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwClaimApproved field instance</summary>
		public static EntityField2 DrwClaimApproved { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwClaimApproved);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwClosedDate field instance</summary>
		public static EntityField2 DrwClosedDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwClosedDate);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwCreatedBy field instance</summary>
		public static EntityField2 DrwCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwCreatedBy);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwCreatedOn field instance</summary>
		public static EntityField2 DrwCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwCreatedOn);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwDispensationInPlace field instance</summary>
		public static EntityField2 DrwDispensationInPlace { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwDispensationInPlace);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwId field instance</summary>
		public static EntityField2 DrwId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwIsGasFree field instance</summary>
		public static EntityField2 DrwIsGasFree { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwIsGasFree);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwIsJsarequired field instance</summary>
		public static EntityField2 DrwIsJsarequired { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwIsJsarequired);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwIsMocrequired field instance</summary>
		public static EntityField2 DrwIsMocrequired { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwIsMocrequired);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwIsOffHire field instance</summary>
		public static EntityField2 DrwIsOffHire { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwIsOffHire);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwOffHireHours field instance</summary>
		public static EntityField2 DrwOffHireHours { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwOffHireHours);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwOffHireMin field instance</summary>
		public static EntityField2 DrwOffHireMin { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwOffHireMin);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwOffHireReason field instance</summary>
		public static EntityField2 DrwOffHireReason { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwOffHireReason);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwRegulatoryAuthority field instance</summary>
		public static EntityField2 DrwRegulatoryAuthority { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwRegulatoryAuthority);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwRemark field instance</summary>
		public static EntityField2 DrwRemark { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwRemark);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwServiceReceivedDate field instance</summary>
		public static EntityField2 DrwServiceReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwServiceReceivedDate);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwSparesReceivedDate field instance</summary>
		public static EntityField2 DrwSparesReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwSparesReceivedDate);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwUpdatedBy field instance</summary>
		public static EntityField2 DrwUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwUpdatedBy);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwUpdatedOn field instance</summary>
		public static EntityField2 DrwUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwUpdatedOn);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DrwWorkDoneDate field instance</summary>
		public static EntityField2 DrwWorkDoneDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DrwWorkDoneDate);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.DwoId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.JjdId field instance</summary>
		public static EntityField2 JjdId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.JjdId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.ModId field instance</summary>
		public static EntityField2 ModId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.ModId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.PjlId field instance</summary>
		public static EntityField2 PjlId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.PjlId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.PlkIdOffHireType field instance</summary>
		public static EntityField2 PlkIdOffHireType { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.PlkIdOffHireType);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.PwcAfterId field instance</summary>
		public static EntityField2 PwcAfterId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.PwcAfterId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.PwcBeforeId field instance</summary>
		public static EntityField2 PwcBeforeId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.PwcBeforeId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.PwrId field instance</summary>
		public static EntityField2 PwrId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.PwrId);}}

		/// <summary>Creates a new DefectReportWorkOrderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderFieldIndex.Rowguid);}}
	}

    /// <summary>Field Creation Class for entity DefectReportWorkOrderHseassessmentEntity</summary>
	public class DefectReportWorkOrderHseassessmentFields
	{
		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrControlRequired field instance</summary>
		public static EntityField2 DhrControlRequired { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrControlRequired);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrCreatedBy field instance</summary>
		public static EntityField2 DhrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedBy);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrCreatedOn field instance</summary>
		public static EntityField2 DhrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedOn);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrDate field instance</summary>
		public static EntityField2 DhrDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrDate);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrDeleted field instance</summary>
		public static EntityField2 DhrDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrDeleted);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrDeletedBy field instance</summary>
		public static EntityField2 DhrDeletedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedBy);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrDeletedDate field instance</summary>
		public static EntityField2 DhrDeletedDate { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedDate);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrHsehazard field instance</summary>
		public static EntityField2 DhrHsehazard { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrHsehazard);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrId field instance</summary>
		public static EntityField2 DhrId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrId);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrImpact field instance</summary>
		public static EntityField2 DhrImpact { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrLikelihood field instance</summary>
		public static EntityField2 DhrLikelihood { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrNo field instance</summary>
		public static EntityField2 DhrNo { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrNo);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrUpdatedBy field instance</summary>
		public static EntityField2 DhrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedBy);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DhrUpdatedOn field instance</summary>
		public static EntityField2 DhrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedOn);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.DrwId field instance</summary>
		public static EntityField2 DrwId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.DrwId);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.RnkId);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.Rowguid);}}

		/// <summary>Creates a new DefectReportWorkOrderHseassessmentEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderHseassessmentFieldIndex.VesId);}}
	}
}
