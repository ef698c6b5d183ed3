namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfCrewWageAgreeTypesEntity</summary>
	public class BudgetSfCrewWageAgreeTypesFields
	{
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedBy)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedOn)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaDesc)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaId)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.BwaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfCrewWageAgreeTypesEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfCrewWageAgreeTypesFieldIndex.Rowguid)); }}
	}
}
