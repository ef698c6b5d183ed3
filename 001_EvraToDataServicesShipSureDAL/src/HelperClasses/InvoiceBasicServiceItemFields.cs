namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceBasicServiceItemEntity</summary>
	public class InvoiceBasicServiceItemFields
	{
		/// <summary>Creates a new InvoiceBasicServiceItemFields.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.AccId);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.CoyId);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.CurId);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.IsFavourite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFavourite
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.IsFavourite);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LastUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LastUpdatedBy);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LastUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LastUpdatedOn);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemDesc
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemDesc);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemId);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemQty
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemQty);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemRate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRate
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemRate);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRef
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemRef);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.LineItemUom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemUom
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.LineItemUom);}}
		/// <summary>Creates a new InvoiceBasicServiceItemFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceBasicServiceItemFieldIndex.Rowguid);}}
	}
}
