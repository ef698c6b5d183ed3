namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetManagementServicesExcludedEntity</summary>
	public class BudgetManagementServicesExcludedFields
	{
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.BidId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.BidId)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.GseCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GseCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.GseCreatedBy)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.GseCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GseCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.GseCreatedOn)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.GseId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GseId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.GseId)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.GseUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GseUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.GseUpdatedBy)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.GseUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GseUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.GseUpdatedOn)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.Rowguid)))); } }
		/// <summary>Creates a new BudgetManagementServicesExcludedFields.VmsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetManagementServicesExcludedFieldIndex.VmsId)))); } }
	}
}
