using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewWagesAdditionalCostEntity</summary>
	public class BudgetCrewWagesAdditionalCostFields
	{
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.BccId field instance</summary>
		public static EntityField2 BccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.BccId); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoCreatedBy field instance</summary>
		public static EntityField2 CwoCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedBy); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoCreatedOn field instance</summary>
		public static EntityField2 CwoCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedOn); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoId field instance</summary>
		public static EntityField2 CwoId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoId); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoOverlapPercentage field instance</summary>
		public static EntityField2 CwoOverlapPercentage { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoOverlapPercentage); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoOvertimeHours field instance</summary>
		public static EntityField2 CwoOvertimeHours { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoOvertimeHours); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoUpdatedBy field instance</summary>
		public static EntityField2 CwoUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedBy); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.CwoUpdatedOn field instance</summary>
		public static EntityField2 CwoUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedOn); }}
		/// <summary>Creates a new BudgetCrewWagesAdditionalCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewWagesAdditionalCostFieldIndex.Rowguid); }}
	}
}
