namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetGlobalConfigEntity</summary>
	public class BudgetGlobalConfigFields
	{
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcCreatedBy)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcCreatedOn)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcId)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcKey field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcKey { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcKey)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcType)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcUpdatedBy)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcUpdatedOn)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.BrcValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcValue { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.BrcValue)))); } }
		/// <summary>Creates a new BudgetGlobalConfigFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalConfigFieldIndex.Rowguid)))); } }
	}
}
