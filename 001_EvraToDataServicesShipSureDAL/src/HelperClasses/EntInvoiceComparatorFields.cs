using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntInvoiceComparatorEntity</summary>
	public class EntInvoiceComparatorFields
	{
		/// <summary>Creates a new EntInvoiceComparatorFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.CoyId);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.DirId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DirId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.DirId);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicAuthLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicAuthLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicAuthLevel);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicAuthRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicAuthRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicAuthRequired);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicAuthStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicAuthStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicAuthStatus);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicCreatedBy);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicCreatedOn);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicCurrency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicCurrency);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicFreight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicFreight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicFreight);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicGoodsValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicGoodsValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicGoodsValue);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicId);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicInvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicInvoiceDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicInvoiceDate);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicInvoiceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicInvoiceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicInvoiceNumber);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicIsAuthMailSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicIsAuthMailSent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicIsAuthMailSent);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicIsFinalInvoice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicIsFinalInvoice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicIsFinalInvoice);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicIsPartInvoice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicIsPartInvoice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicIsPartInvoice);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicIsProcessed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicIsProcessed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicIsProcessed);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicJournaltype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicJournaltype { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicJournaltype);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicSource);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicSupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicSupplierId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicSupplierId);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicSupplierName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicSupplierName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicSupplierName);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicTax1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicTax1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicTax1);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicTax2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicTax2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicTax2);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicTax3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicTax3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicTax3);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicTax4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicTax4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicTax4);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicTotalAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicTotalAmount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicTotalAmount);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicUpdatedBy);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicUpdatedOn);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EicVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EicVoucher { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EicVoucher);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EonId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EonId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EonId);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.EpoOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.EpoOrderNo);}}
		/// <summary>Creates a new EntInvoiceComparatorFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntInvoiceComparatorFieldIndex.Rowguid);}}
	}
}
