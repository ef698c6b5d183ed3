namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfCountryEntity</summary>
	public class BudgetSfCountryFields
	{
		/// <summary>Creates a new BudgetSfCountryEntity.BcnCountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnCountryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnCountryName)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.BcnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnCreatedBy)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.BcnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnCreatedOn)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.BcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnId)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.BcnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.BcnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.BcnUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfCountryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCountryFieldIndex.Rowguid)); }}
	}
}
