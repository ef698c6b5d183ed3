using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetOtherCrewCostScopeEntity</summary>
	public class BudgetOtherCrewCostScopeFields
	{
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.Rowguid);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoCodeField instance</summary>
		public static EntityField2 ScoCode { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoCode);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoCreatedByField instance</summary>
		public static EntityField2 ScoCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoCreatedBy);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoCreatedOnField instance</summary>
		public static EntityField2 ScoCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoCreatedOn);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoDescriptionField instance</summary>
		public static EntityField2 ScoDescription { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoDescription);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoIdField instance</summary>
		public static EntityField2 ScoId { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoId);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoIsActiveField instance</summary>
		public static EntityField2 ScoIsActive { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoIsActive);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoNameField instance</summary>
		public static EntityField2 ScoName { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoName);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoUpdatedByField instance</summary>
		public static EntityField2 ScoUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoUpdatedBy);}}
		/// <summary>Creates a new BudgetOtherCrewCostScopeEntity.ScoUpdatedOnField instance</summary>
		public static EntityField2 ScoUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetOtherCrewCostScopeFieldIndex.ScoUpdatedOn);}}
	}
}
