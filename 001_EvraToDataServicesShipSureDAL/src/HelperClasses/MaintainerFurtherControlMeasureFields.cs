namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintainerFurtherControlMeasureEntity</summary>
	public class MaintainerFurtherControlMeasureFields
	{
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcActionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcActionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcActionDate); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcCreatedBy); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcCreatedOn); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcDeleted); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcFurtherRisk field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcFurtherRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcFurtherRisk); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcId); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcNo); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcReviewDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcReviewDate); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedBy); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MfcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MfcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedOn); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.MrhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MrhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.MrhId); }}
		/// <summary>Creates a new MaintainerFurtherControlMeasureEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MaintainerFurtherControlMeasureFieldIndex.Rowguid); }}
	}
}
