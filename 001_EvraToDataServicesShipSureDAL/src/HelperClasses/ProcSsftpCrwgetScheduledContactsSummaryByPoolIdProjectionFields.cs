namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionEntity</summary>
	public partial class ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionEntity.TodayScheduledContactsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TodayScheduledContactsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.TodayScheduledContactsCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionEntity.WeekScheduledContactsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WeekScheduledContactsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.WeekScheduledContactsCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionEntity.OverDueScheduledContactsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverDueScheduledContactsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.OverDueScheduledContactsCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionEntity.AllScheduledContactsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllScheduledContactsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.AllScheduledContactsCount); } }
	}
}
