using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
///<summary>
/// Contains referenceable field instances (EntityField objects) for ProcSsftpCrewGetOffsignersCrewDetailsResult and subtypes.
///</summary>
public class ProcSsftpCrewGetOffsignersCrewDetailsResultFields
{
	/// <summary>Creates a new instance of the field reference object.</summary>
	public ProcSsftpCrewGetOffsignersCrewDetailsResultFields(){ }

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.ServiceId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewForename);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewMiddleName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewSurname);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewPcn);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Gender { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.Gender);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankShortCode);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.Nationality);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDueRelief { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewDueRelief);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.LineupId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.LineupName);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpa { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsOnboardCrewTpa);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewEmploymentTypeTpa { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsCrewEmploymentTypeTpa);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserTpa { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsUserTpa);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpaofficeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.TpaofficeId);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsOfficer);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankSequenceNumber);}	}

	/// <summary>Member getter</summary>
	public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.PlanningStatusId);}	}

}
}
