namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountingCompanyStatusCodeEntity</summary>
	public class AccountingCompanyStatusCodeFields
	{
		/// <summary>Creates a new AccountingCompanyStatusCodeEntity.AscDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AscDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyStatusCodeFieldIndex.AscDesc)));  } }
		
		/// <summary>Creates a new AccountingCompanyStatusCodeEntity.AscId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AscId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyStatusCodeFieldIndex.AscId)));  } }
		
		/// <summary>Creates a new AccountingCompanyStatusCodeEntity.AscType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AscType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyStatusCodeFieldIndex.AscType)));  } }
		
		/// <summary>Creates a new AccountingCompanyStatusCodeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyStatusCodeFieldIndex.Rowguid)));  } }
	}
}
