namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRoundJobHistoryEntity.</summary>
	public class PPMRoundJobHistoryFields
	{
		/// <summary>Creates a new PPMRoundJobHistoryEntity.MlaIdDatatype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdDatatype { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.MlaIdDatatype); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.PwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.PwhId); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RjpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RjpId); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.Rowguid); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhCreatedBy); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhCreatedOn); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhId); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhIsDeleted); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhIsReadOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhIsReadOnly { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhIsReadOnly); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhParameterName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhParameterName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhParameterName); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhSequenceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhSequenceNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhSequenceNo); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhUpdatedBy); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhUpdatedOn); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.RwhValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwhValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.RwhValue); }}
		/// <summary>Creates a new PPMRoundJobHistoryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobHistoryFieldIndex.VesId); }}
	}
}
