namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountingCompanyBusinessStreamEntity</summary>
	public class AccountingCompanyBusinessStreamFields
	{
		/// <summary>Creates a new AccountingCompanyBusinessStreamEntity.AbsDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbsDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyBusinessStreamFieldIndex.AbsDesc)));  } }
		
		/// <summary>Creates a new AccountingCompanyBusinessStreamEntity.AbsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyBusinessStreamFieldIndex.AbsId)));  } }
		
		/// <summary>Creates a new AccountingCompanyBusinessStreamEntity.AbsShortcode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbsShortcode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyBusinessStreamFieldIndex.AbsShortcode)));  } }
		
		/// <summary>Creates a new AccountingCompanyBusinessStreamEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyBusinessStreamFieldIndex.Rowguid)));  } }
	}
}
