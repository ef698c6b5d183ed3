namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultEntity</summary>
	public partial class ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultEntity.DraftCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DraftCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.DraftCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultEntity.SendToRecruitmentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendToRecruitmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.SendToRecruitmentCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultEntity.InProgressCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InProgressCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.InProgressCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultEntity.EndorsedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndorsedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.EndorsedCount); } }
	}
}
