namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetBudgetTypeEntity</summary>
	public class BudgetBudgetTypeFields
	{
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtBudgetType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtBudgetType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtBudgetType); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtCreatedBy); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtCreatedOn); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtDescription); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtId); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtIsActive); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtUpdatedBy); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.BdtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.BdtUpdatedOn); }}
		/// <summary>Creates a new BudgetBudgetTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetTypeFieldIndex.Rowguid); }}
	}
}
