namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountMasterEntity</summary>
	public class AccountMasterFields
	{
		/// <summary>Creates a new AccountMasterEntity.AccAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccAttribute { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccAttribute)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccBank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccBank { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccBank)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccBudget field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccBudget { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccBudget)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccBudgetSuff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccBudgetSuff { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccBudgetSuff)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCalcType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCalcType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCalcType)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccChartRoot field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccChartRoot { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccChartRoot)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCoyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCoyType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCoyType)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCoytypevessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCoytypevessel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCoytypevessel)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCoyTypeVship field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCoyTypeVship { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCoyTypeVship)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCrewAcc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCrewAcc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCrewAcc)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccCurrType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccCurrType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccCurrType)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccDesc)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccFixedAsset field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccFixedAsset { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccFixedAsset)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccId)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccInactive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccInactive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccInactive)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccPo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccPo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccPo)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccPosting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccPosting { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccPosting)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccSpare3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccSpare3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccSpare3)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccSpare4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccSpare4 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccSpare4)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccTcharter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccTcharter { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccTcharter)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccType)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccUpdatedBy)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccUpdatedOn)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.AccSolmelix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccSolmelix { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.AccSolmelix)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.BdpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.BdpId)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.CurId)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.IsReportableForEntity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReportableForEntity { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.IsReportableForEntity)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.IsReportableForVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReportableForVessel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.IsReportableForVessel)));  } }
		
		/// <summary>Creates a new AccountMasterEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountMasterFieldIndex.Rowguid)));  } }
	}
}
