using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
///<summary>
/// Contains referenceable field instances (EntityField objects) for ProcSsftpCrewGetNextAssignmentDetailsForCheckListResult and subtypes.
///</summary>
public class ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFields
{
	/// <summary>Creates a new instance of the field reference object.</summary>
	public ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFields(){ }

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.SetId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.CrwId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.VesId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.VesName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkShortCode);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkDescription);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanToJoin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanToJoin);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueRelief { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.DueRelief);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.CsaId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Loc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.Loc);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LocUnit);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlannedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlannedBy);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlannedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlannedOn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.StsId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.SasId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisedById);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisedByName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationAcceptedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationAcceptedById);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationAcceptedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationAcceptedByName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ExtId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstReadiness { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.EstReadiness);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatusDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusDescription);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatusShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusShortCode);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatusColorCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusColorCode);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCurrentActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.IsCurrentActive);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningCellId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningCellDesc);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningManagerUsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningManagerUsrId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningManagerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningManagerName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcceptedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.AcceptedOn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ApprovedBy);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ApprovedOn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationCellId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchSignedById);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchsignedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedOn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchsignedIp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedIp);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchsignedServer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedServer);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchSignedByName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttachmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.AttachmentCount);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCompletedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedById);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCompletedByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedByName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCompletedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedOn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchRejectReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchRejectReason);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupPortName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupPortName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupArrivalDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupArrivalDate);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupDepartureDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupDepartureDate);}	}

}
}
