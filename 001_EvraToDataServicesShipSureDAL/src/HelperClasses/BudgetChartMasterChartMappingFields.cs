namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetChartMasterChartMappingEntity</summary>
	public class BudgetChartMasterChartMappingFields
	{
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmChartType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmChartType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmChartType); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmCreatedBy); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmCreatedOn); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmId); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmUpdatedBy); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BbmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BbmUpdatedOn); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.BchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BchId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.BchId); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.CmhAccid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.CmhAccid); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.CmhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.CmhId); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.CtdAccid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdAccid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.CtdAccid); }}
		/// <summary>Creates a new BudgetChartMasterChartMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetChartMasterChartMappingFieldIndex.Rowguid); }}
	}
}
