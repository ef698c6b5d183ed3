namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceApprovedStatusEntity</summary>
	public class InvoiceApprovedStatusFields
	{
		/// <summary>Creates a new InvoiceApprovedStatusFields.IasId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IasId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.IasId);}}
		/// <summary>Creates a new InvoiceApprovedStatusFields.IasInhid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IasInhid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.IasInhid);}}
		/// <summary>Creates a new InvoiceApprovedStatusFields.IasStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IasStatusId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.IasStatusId);}}
		/// <summary>Creates a new InvoiceApprovedStatusFields.IasUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IasUpdatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.IasUpdatedBy);}}
		/// <summary>Creates a new InvoiceApprovedStatusFields.IasUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IasUpdatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.IasUpdatedOn);}}
		/// <summary>Creates a new InvoiceApprovedStatusFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceApprovedStatusFieldIndex.Rowguid);}}
	}
}
