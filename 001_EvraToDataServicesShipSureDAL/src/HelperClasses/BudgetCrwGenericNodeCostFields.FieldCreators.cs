///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// Field Creation Class: BudgetCrwGenericNodeCostFields
	public partial class BudgetCrwGenericNodeCostFields
	{
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.AccId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcBudId field instance</summary>
		public static EntityField2 BgcBudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcBudId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcCost field instance</summary>
		public static EntityField2 BgcCost { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCost);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcCreatedBy field instance</summary>
		public static EntityField2 BgcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCreatedBy);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcCreatedOn field instance</summary>
		public static EntityField2 BgcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCreatedOn);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcCtsId field instance</summary>
		public static EntityField2 BgcCtsId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCtsId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcId field instance</summary>
		public static EntityField2 BgcId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcQuantity field instance</summary>
		public static EntityField2 BgcQuantity { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcQuantity);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcRemarks field instance</summary>
		public static EntityField2 BgcRemarks { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcRemarks);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcScoId field instance</summary>
		public static EntityField2 BgcScoId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcScoId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcSortOrder field instance</summary>
		public static EntityField2 BgcSortOrder { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcSortOrder);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcTotalCost field instance</summary>
		public static EntityField2 BgcTotalCost { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcTotalCost);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcUpdatedBy field instance</summary>
		public static EntityField2 BgcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedBy);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.BgcUpdatedOn field instance</summary>
		public static EntityField2 BgcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedOn);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.ChhId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.IsActive);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.PsnId);}}
		/// <summary>Creates a new BudgetCrwGenericNodeCostFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.Rowguid);}}
	}
}
