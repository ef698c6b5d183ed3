using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntInvoiceOrderLineDetailEntity</summary>
	public class EntInvoiceOrderLineDetailFields
	{
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.CoyId);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioCreatedBy);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioCreatedOn);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioId);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioInvoicedQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioInvoicedQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioInvoicedQty);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioUpdatedBy);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioUpdatedOn);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EioVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EioVoucher { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EioVoucher);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.EolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.EolId);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.IndId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.IndId);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.PatIdOrderType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdOrderType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.PatIdOrderType);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.RovId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RovId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.RovId);}}
		/// <summary>Creates a new EntInvoiceOrderLineDetailFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceOrderLineDetailFieldIndex.Rowguid);}}
	}
}
