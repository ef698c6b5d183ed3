namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountingCompanyMemoEntity</summary>
	public class AccountingCompanyMemoFields
	{
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmDate)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmFrom { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmFrom)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmId)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmMessage { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmMessage)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmReplied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmReplied { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmReplied)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmTitle)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmTo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmTo)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmUpdatedBy)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.AcmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.AcmUpdatedOn)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.CoyId)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.MntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MntId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.MntId)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.RoleIdentifier)));  } }
		
		/// <summary>Creates a new AccountingCompanyMemoEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyMemoFieldIndex.Rowguid)));  } }
	}
}
