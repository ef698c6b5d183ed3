namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceBatchStatusMasterEntity</summary>
	public class InvoiceBatchStatusMasterFields
	{
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmCreatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmCreatedBy);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmCreatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmCreatedOn);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmId);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmIsActive
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmIsActive);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmStatus
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmStatus);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmUpdatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmUpdatedBy);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.BsmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmUpdatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.BsmUpdatedOn);}}
		/// <summary>Creates a new InvoiceBatchStatusMasterFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBatchStatusMasterFieldIndex.Rowguid);}}
	}
}
