namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetBudgetOptionStatuEntity</summary>
	public class BudgetBudgetOptionStatuFields
	{
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosBackColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosBackColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosBackColor); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosCreatedBy); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosCreatedOn); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosDescription); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosForeColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosForeColor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosForeColor); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosId); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosIsActive); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosIsStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosIsStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosIsStatus); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosShortCode); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosStatus); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosStatusAction field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosStatusAction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosStatusAction); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosUpdatedBy); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.BosUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.BosUpdatedOn); }}
		/// <summary>Creates a new BudgetBudgetOptionStatuEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetBudgetOptionStatuFieldIndex.Rowguid); }}
	}
}
