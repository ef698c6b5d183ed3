// This is generated code.
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnGetInvoicesByClaimCodeResultEntity</summary>
	public class FnGetInvoicesByClaimCodeResultFields
	{
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.CoyId);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.Voucherno field instance</summary>
		public static EntityField2 Voucherno { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.Voucherno);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.InvRefNo field instance</summary>
		public static EntityField2 InvRefNo { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.InvRefNo);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.InvoiceDate);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.JrnType field instance</summary>
		public static EntityField2 JrnType { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.JrnType);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.JournalTypeShortDesc field instance</summary>
		public static EntityField2 JournalTypeShortDesc { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.JournalTypeShortDesc);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.JournalTypeDesc field instance</summary>
		public static EntityField2 JournalTypeDesc { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.JournalTypeDesc);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.JrnCategory field instance</summary>
		public static EntityField2 JrnCategory { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.JrnCategory);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.Acccodes field instance</summary>
		public static EntityField2 Acccodes { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.Acccodes);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.InvStatus field instance</summary>
		public static EntityField2 InvStatus { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.InvStatus);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.InvStatusDesc field instance</summary>
		public static EntityField2 InvStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.InvStatusDesc);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.TotalAmount field instance</summary>
		public static EntityField2 TotalAmount { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.TotalAmount);}}
		/// <summary>Creates a new FnGetInvoicesByClaimCodeResultEntity.Category field instance</summary>
		public static EntityField2 Category { get { return (EntityField2)EntityFieldFactory.Create(FnGetInvoicesByClaimCodeResultFieldIndex.Category);}}
	}
}
