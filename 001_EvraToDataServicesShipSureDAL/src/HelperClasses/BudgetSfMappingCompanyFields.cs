namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfMappingCompanyEntity</summary>
	public class BudgetSfMappingCompanyFields
	{
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.BclId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.BclId)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.CmpId)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.McpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.McpCreatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.McpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.McpCreatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.McpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.McpId)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.McpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.McpUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.McpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.McpUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCompanyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCompanyFieldIndex.Rowguid)); }}
	}
}
