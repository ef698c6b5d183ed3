namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRoundJobParameterEntity.</summary>
	public class PPMRoundJobParameterFields
	{
		/// <summary>Creates a new PPMRoundJobParameterEntity.MlaIdDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdDataType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.MlaIdDataType); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.PjbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.PjbId); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpCreatedBy); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpCreatedOn); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpId); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpIsDeleted); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpIsReadOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpIsReadOnly { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpIsReadOnly); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpParameterName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpParameterName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpParameterName); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpSequenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpSequenceNumber); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpUpdatedBy); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.RjpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.RjpUpdatedOn); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.Rowguid); }}
		/// <summary>Creates a new PPMRoundJobParameterEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRoundJobParameterFieldIndex.VesId); }}
	}
}
