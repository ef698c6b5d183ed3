using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewCostEntity</summary>
	public class BudgetCrewCostFields
	{
		/// <summary>Creates a new BudgetCrewCostEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// AccId, BudId, CtsId, ChhId and PsnId also exist in BudgetCrewOtherCrewCostFields.
			// Each class passes its own entity's index enum, so in a join the property must come
			// from the class of the table the condition targets.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.BccId field instance</summary>
		public static EntityField2 BccId
		{
			// BccId also appears in BudgetConsolidatedCrewCostFields. Comparing the two properties
			// in a predicate relates columns of two different tables.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.BccId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.BudId field instance</summary>
		public static EntityField2 BudId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoAssumptionCost field instance</summary>
		public static EntityField2 CcoAssumptionCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoAssumptionCost);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoCost field instance</summary>
		public static EntityField2 CcoCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoCost);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoCreatedBy field instance</summary>
		public static EntityField2 CcoCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoCreatedOn field instance</summary>
		public static EntityField2 CcoCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoId field instance</summary>
		public static EntityField2 CcoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoIsAfterOverlapPercentage field instance</summary>
		public static EntityField2 CcoIsAfterOverlapPercentage
		{
			// CcoIsAfterOverlapPercentage and CcoOverlapPercentage are distinct columns with
			// near-identical names. Check the index enum member before using one in place of the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoIsAfterOverlapPercentage);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoOverlapPercentage field instance</summary>
		public static EntityField2 CcoOverlapPercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoOverlapPercentage);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoOvertimeHours field instance</summary>
		public static EntityField2 CcoOvertimeHours
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoOvertimeHours);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoRemarks field instance</summary>
		public static EntityField2 CcoRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoRemarks);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoSortOrder field instance</summary>
		public static EntityField2 CcoSortOrder
		{
			// Sorting by CcoSortOrder orders rows only within this table. The other crew cost
			// table keeps its own BcoSortOrder.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoSortOrder);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoUpdatedBy field instance</summary>
		public static EntityField2 CcoUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CcoUpdatedOn field instance</summary>
		public static EntityField2 CcoUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CcoUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.ChhId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.CtsId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.Isactive field instance</summary>
		public static EntityField2 Isactive
		{
			// The property name mirrors the enum member Isactive, so a rename of the enum member
			// must be carried into this getter.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.Isactive);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.PsnId field instance</summary>
		public static EntityField2 PsnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.PsnId);}
		}
		/// <summary>Creates a new BudgetCrewCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewCostFieldIndex.Rowguid);}
		}

	}
}
