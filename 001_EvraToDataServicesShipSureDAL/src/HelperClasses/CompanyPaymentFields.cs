///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// For more info see: www.llblgen.com
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CompanyPaymentEntity</summary>
	public class CompanyPaymentFields
	{
		/// <summary>Creates a new CompanyPaymentEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CmpId);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopCreditDays field instance</summary>
		public static EntityField2 CopCreditDays { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopCreditDays);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopCreditLimit field instance</summary>
		public static EntityField2 CopCreditLimit { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopCreditLimit);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopExpectedMonthlyBilling field instance</summary>
		public static EntityField2 CopExpectedMonthlyBilling { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopExpectedMonthlyBilling);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopId field instance</summary>
		public static EntityField2 CopId { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopId);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopIsOnHold field instance</summary>
		public static EntityField2 CopIsOnHold { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopIsOnHold);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopLocCode field instance</summary>
		public static EntityField2 CopLocCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopLocCode);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayAddress field instance</summary>
		public static EntityField2 CopPayAddress { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayAddress);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayCntId field instance</summary>
		public static EntityField2 CopPayCntId { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayCntId);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayEmail field instance</summary>
		public static EntityField2 CopPayEmail { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayEmail);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayFax field instance</summary>
		public static EntityField2 CopPayFax { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayFax);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPaymentDays field instance</summary>
		public static EntityField2 CopPaymentDays { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPaymentDays);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayName field instance</summary>
		public static EntityField2 CopPayName { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayName);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayPostCode field instance</summary>
		public static EntityField2 CopPayPostCode { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayPostCode);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPayTown field instance</summary>
		public static EntityField2 CopPayTown { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPayTown);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopPreferredComm field instance</summary>
		public static EntityField2 CopPreferredComm { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopPreferredComm);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopProjectValue field instance</summary>
		public static EntityField2 CopProjectValue { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopProjectValue);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopSalesInvoiceEmail field instance</summary>
		public static EntityField2 CopSalesInvoiceEmail { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopSalesInvoiceEmail);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopStartDate field instance</summary>
		public static EntityField2 CopStartDate { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopStartDate);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopState field instance</summary>
		public static EntityField2 CopState { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopState);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopUpdatedBy field instance</summary>
		public static EntityField2 CopUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopUpdatedBy);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopUpdatedOn field instance</summary>
		public static EntityField2 CopUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopUpdatedOn);}}

		/// <summary>Creates a new CompanyPaymentEntity.CopYearsInBusiness field instance</summary>
		public static EntityField2 CopYearsInBusiness { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.CopYearsInBusiness);}}

		/// <summary>Creates a new CompanyPaymentEntity.PatIdHoldReason field instance</summary>
		public static EntityField2 PatIdHoldReason { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.PatIdHoldReason);}}

		/// <summary>Creates a new CompanyPaymentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.Rowguid);}}

		/// <summary>Creates a new CompanyPaymentEntity.SupplierInvoicingMethodId field instance</summary>
		public static EntityField2 SupplierInvoicingMethodId { get { return (EntityField2)EntityFieldFactory.Create(CompanyPaymentFieldIndex.SupplierInvoicingMethodId);}}
	}
}
