namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetCopyPostedBudgetResultEntity</summary>
	public partial class ProcBudgetCopyPostedBudgetResultFields
	{
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TemplateId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TemplateId);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.Description field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.Description);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.AccountCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.AccountCode);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.MasterAccountCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterAccountCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.MasterAccountCode);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.IsPosting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.IsPosting);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.Level field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Level { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.Level);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.ParentId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.ParentId);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.IsSplitUp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUp { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.IsSplitUp);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TemplateSortOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateSortOrder { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TemplateSortOrder);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.Bcgamount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bcgamount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.Bcgamount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.AldaVanAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AldaVanAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.AldaVanAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.BudgetAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.BudgetAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.ActualAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.ActualAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.NodeType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NodeType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.NodeType);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.IsLubOil field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLubOil { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.IsLubOil);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.BudgetAccountCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetAccountCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.BudgetAccountCode);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TotalLowAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalLowAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TotalLowAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TotalAvgAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAvgAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TotalAvgAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TotalHighAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalHighAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TotalHighAmount);}}
		/// <summary>Creates a new ProcBudgetCopyPostedBudgetResultEntity.TotalMedianAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalMedianAmount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyPostedBudgetResultFieldIndex.TotalMedianAmount);}}
	}
}
