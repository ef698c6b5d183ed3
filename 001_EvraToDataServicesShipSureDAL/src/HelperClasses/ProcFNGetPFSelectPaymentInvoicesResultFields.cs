using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the ProcFNGetPFSelectPaymentInvoices resultset.</summary>
	public class ProcFNGetPFSelectPaymentInvoicesResultFields
	{
		/// <summary>CoyId. </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.CoyId);}}
		/// <summary>VesselName. </summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.VesselName);}}
		/// <summary>Supplier. </summary>
		public static EntityField2 Supplier { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Supplier);}}
		/// <summary>Currency. </summary>
		public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Currency);}}
		/// <summary>Amount. </summary>
		public static EntityField2 Amount { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Amount);}}
		/// <summary>FunctionalAmount. </summary>
		public static EntityField2 FunctionalAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.FunctionalAmount);}}
		/// <summary>Account. </summary>
		public static EntityField2 Account { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Account);}}
		/// <summary>VoucherNumber. </summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.VoucherNumber);}}
		/// <summary>DataLoyVoucherNumber. </summary>
		public static EntityField2 DataLoyVoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.DataLoyVoucherNumber);}}
		/// <summary>Voyage. </summary>
		public static EntityField2 Voyage { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Voyage);}}
		/// <summary>SupplierRefNumber. </summary>
		public static EntityField2 SupplierRefNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierRefNumber);}}
		/// <summary>SupplierDate. </summary>
		public static EntityField2 SupplierDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierDate);}}
		/// <summary>DueDate. </summary>
		public static EntityField2 DueDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.DueDate);}}
		/// <summary>PostingDate. </summary>
		public static EntityField2 PostingDate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.PostingDate);}}
		/// <summary>Origin. </summary>
		public static EntityField2 Origin { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.Origin);}}
		/// <summary>EnteredBy. </summary>
		public static EntityField2 EnteredBy { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.EnteredBy);}}
		/// <summary>CountAccId. </summary>
		public static EntityField2 CountAccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.CountAccId);}}
		/// <summary>FunCurr. </summary>
		public static EntityField2 FunCurr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.FunCurr);}}
		/// <summary>SupplierId. </summary>
		public static EntityField2 SupplierId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFSelectPaymentInvoicesResultFieldIndex.SupplierId);}}
	}
}
