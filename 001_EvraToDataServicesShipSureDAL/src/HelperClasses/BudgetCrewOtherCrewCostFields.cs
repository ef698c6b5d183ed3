using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewOtherCrewCostEntity</summary>
	public class BudgetCrewOtherCrewCostFields
	{
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each getter asks the factory for the column through this entity's index enum and
			// casts the result to EntityField2. The cast throws InvalidCastException if another
			// field type comes back.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoAssumptionCost field instance</summary>
		public static EntityField2 BcoAssumptionCost
		{
			// Cost columns use the Bco prefix here and Cco in BudgetCrewCostFields. An expression
			// combining both tables must take each column from its own class.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoAssumptionCost);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoCost field instance</summary>
		public static EntityField2 BcoCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoCost);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoCreatedBy field instance</summary>
		public static EntityField2 BcoCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoCreatedOn field instance</summary>
		public static EntityField2 BcoCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoId field instance</summary>
		public static EntityField2 BcoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoQuantity field instance</summary>
		public static EntityField2 BcoQuantity
		{
			// BcoQuantity has no counterpart among the crew cost fields, so calculations shared
			// between the two tables cannot rely on it.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoQuantity);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoRemarks field instance</summary>
		public static EntityField2 BcoRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoRemarks);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoSortOrder field instance</summary>
		public static EntityField2 BcoSortOrder
		{
			// BcoSortOrder orders rows only within this table, separately from CcoSortOrder.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoSortOrder);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoUpdatedBy field instance</summary>
		public static EntityField2 BcoUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BcoUpdatedOn field instance</summary>
		public static EntityField2 BcoUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BcoUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.BudId field instance</summary>
		public static EntityField2 BudId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.ChhId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.CtsId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.Isactive field instance</summary>
		public static EntityField2 Isactive
		{
			// Isactive here and Isactive in BudgetCrewCostFields are separate columns. Filtering
			// on active rows in a join needs the property of each table.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.Isactive);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.PsnId field instance</summary>
		public static EntityField2 PsnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.PsnId);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrewOtherCrewCostEntity.ScoId field instance</summary>
		public static EntityField2 ScoId
		{
			// ScoId has no counterpart in the other budget field classes.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewOtherCrewCostFieldIndex.ScoId);}
		}

	}
}
