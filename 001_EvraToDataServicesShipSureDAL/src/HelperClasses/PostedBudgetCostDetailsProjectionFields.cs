namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PostedBudgetCostDetailsProjectionEntity</summary>
	public partial class PostedBudgetCostDetailsProjectionFields
	{
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.AccountCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.AccountCode);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.AccountName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.AccountName);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.ParentAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentAccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.ParentAccId);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.IsPosting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.IsPosting);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.BudgetDays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetDays { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.BudgetDays);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.BudgetMonth field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetMonth { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.BudgetMonth);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Budget8Total field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget8Total { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Budget8Total);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Adjustment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Adjustment { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Adjustment);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Budget8FinalTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget8FinalTotal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Budget8FinalTotal);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter1Amount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter1Amount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter1Amount);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter2Amount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter2Amount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter2Amount);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter3Amount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter3Amount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter3Amount);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter4Amount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter4Amount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter4Amount);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter1Percentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter1Percentage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter1Percentage);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter2Percentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter2Percentage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter2Percentage);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter3Percentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter3Percentage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter3Percentage);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.Quarter4Percentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quarter4Percentage { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.Quarter4Percentage);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.BgdAccountName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdAccountName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.BgdAccountName);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.BgdParentAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdParentAccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.BgdParentAccId);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.BgdAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.BgdAmount);}}
		/// <summary>Creates a new PostedBudgetCostDetailsProjectionEntity.ChdSeq field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdSeq { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PostedBudgetCostDetailsProjectionFieldIndex.ChdSeq);}}
	}
}
