namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRoundJobScheduleTaskEntity.</summary>
	public class PPMRoundJobScheduleTaskFields
	{
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.PstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.PstId); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RjpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RjpId); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.Rowguid); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstCreatedBy); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstCreatedOn); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstId); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstIsDeleted); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstUpdatedBy); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstUpdatedOn); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.RstValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.RstValue); }}
		/// <summary>Creates a new PPMRoundJobScheduleTaskEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobScheduleTaskFieldIndex.VesId); }}
	}
}
