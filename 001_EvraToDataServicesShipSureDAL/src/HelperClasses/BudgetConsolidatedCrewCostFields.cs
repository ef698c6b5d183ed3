using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetConsolidatedCrewCostEntity</summary>
	public class BudgetConsolidatedCrewCostFields
	{
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.BccId field instance</summary>
		public static EntityField2 BccId
		{
			// The index passed to the factory selects the column. A property must use the enum
			// member that matches its own name, or the predicate is silently built on the wrong
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.BccId);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.BudId field instance</summary>
		public static EntityField2 BudId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccCreatedBy field instance</summary>
		public static EntityField2 CccCreatedBy
		{
			// Audit columns carry the Ccc prefix on this table. Sorting by creation time across
			// budget tables needs each table's own prefixed property.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccCreatedBy);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccCreatedOn field instance</summary>
		public static EntityField2 CccCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccCreatedOn);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccId field instance</summary>
		public static EntityField2 CccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccId);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccRate field instance</summary>
		public static EntityField2 CccRate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccRate);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccRemarks field instance</summary>
		public static EntityField2 CccRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccRemarks);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccUpdatedBy field instance</summary>
		public static EntityField2 CccUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccUpdatedBy);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CccUpdatedOn field instance</summary>
		public static EntityField2 CccUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CccUpdatedOn);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			// CtsId and BudId also exist on the crew cost and other crew cost tables. Use this
			// class's property when the condition must apply to this table in a join.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.CtsId);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetConsolidatedCrewCostEntity.ViewId field instance</summary>
		public static EntityField2 ViewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetConsolidatedCrewCostFieldIndex.ViewId);}
		}

	}
}
