namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetChartTemplateCostSplitUpEntity</summary>
	public class BudgetChartTemplateCostSplitUpFields
	{
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtdId); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsCode); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedBy); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsCreatedOn); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsDesc); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsExcludeInAdditionalBonusCalculation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsExcludeInAdditionalBonusCalculation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsExcludeInAdditionalBonusCalculation); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsGroupingShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsGroupingShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsGroupingShortCode); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsId); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsIsActive); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsIsAfterOverlapPercentage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsAfterOverlapPercentage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsIsAfterOverlapPercentage); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsIsDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsIsDefault); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsIsItf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsItf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsIsItf); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsName); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsNodeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsNodeType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsNodeType); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsSequenceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsSequenceNo); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsType); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedBy); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.CtsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.CtsUpdatedOn); }}
		/// <summary>Creates a new BudgetChartTemplateCostSplitUpEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartTemplateCostSplitUpFieldIndex.Rowguid); }}
	}
}
