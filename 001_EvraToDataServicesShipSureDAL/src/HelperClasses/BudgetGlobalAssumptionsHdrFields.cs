namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetGlobalAssumptionsHdrEntity</summary>
	public class BudgetGlobalAssumptionsHdrFields
	{
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedBy)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhCreatedOn)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhDataType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhDataType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhDataType)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhId)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhKeyName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhKeyName { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhKeyName)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhShortCode { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhShortCode)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedBy)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.GlhUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlhUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.GlhUpdatedOn)))); } }
		/// <summary>Creates a new BudgetGlobalAssumptionsHdrFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetGlobalAssumptionsHdrFieldIndex.Rowguid)))); } }
	}
}
