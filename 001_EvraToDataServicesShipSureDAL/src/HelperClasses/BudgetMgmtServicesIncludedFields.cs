using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetMgmtServicesIncludedEntity</summary>
	public class BudgetMgmtServicesIncludedFields
	{
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.BudIdField instance</summary>
		public static EntityField2 BudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.BudId);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.GsiCreatedByField instance</summary>
		public static EntityField2 GsiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.GsiCreatedBy);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.GsiCreatedOnField instance</summary>
		public static EntityField2 GsiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.GsiCreatedOn);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.GsiIdField instance</summary>
		public static EntityField2 GsiId { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.GsiId);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.GsiUpdatedByField instance</summary>
		public static EntityField2 GsiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedBy);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.GsiUpdatedOnField instance</summary>
		public static EntityField2 GsiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.GsiUpdatedOn);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.Rowguid);}}
		/// <summary>Creates a new BudgetMgmtServicesIncludedEntity.VmsIdField instance</summary>
		public static EntityField2 VmsId { get { return (EntityField2)EntityFieldFactory.Create(BudgetMgmtServicesIncludedFieldIndex.VmsId);}}
	}
}
