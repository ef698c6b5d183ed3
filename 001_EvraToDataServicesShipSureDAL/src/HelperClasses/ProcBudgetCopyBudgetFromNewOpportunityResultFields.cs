namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetCopyBudgetFromNewOpportunityResultEntity</summary>
	public partial class ProcBudgetCopyBudgetFromNewOpportunityResultFields
	{
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.CtdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtdId);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.CostSplitUpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostSplitUpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CostSplitUpId);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.AccountCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.AccountCode);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Description field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Description);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.OperationalCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.OperationalCost);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Year field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Year);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.YearId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.YearId);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Cost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Cost);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Remarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Remarks);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Posting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Posting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Posting);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.Level field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Level { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.Level);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.ParentId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.ParentId);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.IsSplitUp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUp { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.IsSplitUp);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.IsPosting field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.IsPosting);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.CtdSeq field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSeq { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtdSeq);}}
		/// <summary>Creates a new ProcBudgetCopyBudgetFromNewOpportunityResultEntity.CtsSequenceNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex.CtsSequenceNo);}}
	}
}
