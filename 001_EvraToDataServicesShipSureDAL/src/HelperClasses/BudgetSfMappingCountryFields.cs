namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfMappingCountryEntity</summary>
	public class BudgetSfMappingCountryFields
	{
		/// <summary>Creates a new BudgetSfMappingCountryEntity.BcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.BcnId)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.CntId)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.McnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.McnCreatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.McnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.McnCreatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.McnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.McnId)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.McnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.McnUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.McnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.McnUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCountryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCountryFieldIndex.Rowguid)); }}
	}
}
