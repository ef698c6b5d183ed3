namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfCompanyEntity</summary>
	public class BudgetSfCompanyFields
	{
		/// <summary>Creates a new BudgetSfCompanyEntity.BclCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclCreatedBy)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.BclCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclCreatedOn)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.BclId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclId)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.BclName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclName)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.BclUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.BclUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BclUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.BclUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfCompanyEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCompanyFieldIndex.Rowguid)); }}
	}
}
