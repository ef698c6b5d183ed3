namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetMasterVsOperationalCostDiffEntity</summary>
	public class BudgetMasterVsOperationalCostDiffFields
	{
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.AccId)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.BudId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.BudId)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedBy)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocCreatedOn)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocHasDifference field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocHasDifference { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocHasDifference)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocId)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocInvType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocInvType { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocInvType)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedBy)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.MocUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MocUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.MocUpdatedOn)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.Rowguid)))); } }
		/// <summary>Creates a new BudgetMasterVsOperationalCostDiffFields.ViewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViewId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetMasterVsOperationalCostDiffFieldIndex.ViewId)))); } }
	}
}
