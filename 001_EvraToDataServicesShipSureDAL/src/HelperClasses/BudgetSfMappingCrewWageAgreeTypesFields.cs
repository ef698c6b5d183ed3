namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfMappingCrewWageAgreeTypesEntity</summary>
	public class BudgetSfMappingCrewWageAgreeTypesFields
	{
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.BwaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.BwaId)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.MwaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MwaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.MwaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MwaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaCreatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.MwaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MwaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaId)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.MwaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MwaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.MwaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MwaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.MwaUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.Rowguid)); }}
		/// <summary>Creates a new BudgetSfMappingCrewWageAgreeTypesEntity.WatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfMappingCrewWageAgreeTypesFieldIndex.WatId)); }}
	}
}
