namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetRecruitmentStatusCountByIdResultEntity</summary>
	public partial class ProcSsftpCrwgetRecruitmentStatusCountByIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentStatusCountByIdResultEntity.StatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusId); } }
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentStatusCountByIdResultEntity.StatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusDescription); } }
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentStatusCountByIdResultEntity.StatusCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.StatusCount); } }
	}
}
