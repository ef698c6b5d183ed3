/*
 * Exposes each column of the bank-details result as a ready-made LLBLGen EntityField2, so query
 * code can refer to a column through a static property instead of building the field by hand.
 * Every property passes its matching index member to EntityFieldFactory.Create and casts the
 * result. The class holds no state, and no property depends on another having been read first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetBankDetailsForCustomerStatementReportResultEntity</summary>
	public class GetBankDetailsForCustomerStatementReportResultFields
	{
		/// <summary>
		/// The cast is explicit, so if the factory returned a field of another type for this index,
		/// reading the property would throw InvalidCastException rather than yield null.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.BankName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNo {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.AccountNo);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortCode {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.SortCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SwiftCode {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.SwiftCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Iban {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.Iban);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAddress {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.BankAddress);}}
		/// <summary>
		/// The property and its index member share a name on every line here; the argument must
		/// name an index member that exists, or the line will not compile.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Beneficiary {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBankDetailsForCustomerStatementReportResultFieldIndex.Beneficiary);}}
	}
}
