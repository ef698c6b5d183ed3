using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PROCFNWelnorelCountrySpendDetailsResultEntity</summary>
	public class PROCFNWelnorelCountrySpendDetailsResultFields
	{
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// The class name is upper-case PROCFN while the file is named ProcFN; code and
			// generated references use the class name, so a rename must follow it, not the file.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CoyId); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.Voucher field instance</summary>
		public static EntityField2 Voucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Voucher); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.InvoiceStatus field instance</summary>
		public static EntityField2 InvoiceStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.InvoiceStatus); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.Currency field instance</summary>
		public static EntityField2 Currency
		{
			// Currency goes with CurrencyTotal, while BaseCurrTotal is held in the base currency,
			// so sums across rows should use BaseCurrTotal unless grouped by Currency.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Currency); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.BankId field instance</summary>
		public static EntityField2 BankId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.BankId); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.SupplierReference field instance</summary>
		public static EntityField2 SupplierReference
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.SupplierReference); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.OrderNo field instance</summary>
		public static EntityField2 OrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.OrderNo); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.CurrencyTotal field instance</summary>
		public static EntityField2 CurrencyTotal
		{
			// Each call returns a separate instance, so the same column can appear twice in one
			// query with different aliases.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CurrencyTotal); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.BaseCurrTotal field instance</summary>
		public static EntityField2 BaseCurrTotal
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.BaseCurrTotal); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.Company field instance</summary>
		public static EntityField2 Company
		{
			// Company and CompanyName map to separate index members, so each must keep its own
			// enum value or the wrong column is read.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.Company); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.CompanyName field instance</summary>
		public static EntityField2 CompanyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CompanyName); }
		}
		/// <summary>Creates a new PROCFNWelnorelCountrySpendDetailsResultEntity.CountryId field instance</summary>
		public static EntityField2 CountryId
		{
			// This accessor, like the others, depends on the field index enum generated alongside
			// it; a mismatch shows up only when the query runs.
			get { return (EntityField2)EntityFieldFactory.Create(PROCFNWelnorelCountrySpendDetailsResultFieldIndex.CountryId); }
		}

	}
}
