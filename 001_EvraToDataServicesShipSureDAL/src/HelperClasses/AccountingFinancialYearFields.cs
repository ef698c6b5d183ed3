namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountingFinancialYearEntity</summary>
	public class AccountingFinancialYearFields
	{
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyEndDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyEndDate)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyId)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyPeriod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyPeriod { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyPeriod)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyStartDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyStartDate)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyUpdatedBy)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.AfyUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfyUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.AfyUpdatedOn)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.CoyId)));  } }
		
		/// <summary>Creates a new AccountingFinancialYearEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingFinancialYearFieldIndex.Rowguid)));  } }
	}
}
