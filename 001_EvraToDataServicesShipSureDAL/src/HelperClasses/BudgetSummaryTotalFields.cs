using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSummaryTotalEntity
	/// </summary>
	public class BudgetSummaryTotalFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: AccId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId and BudId here come from BudgetSummaryTotalFieldIndex. The same-named
			// properties on BudgetSummaryOperationalTotalFields use a different enum type and
			// describe a different entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.AccId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdAssumptionCost.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdAssumptionCost
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdAssumptionCost));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdBudAmount.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdBudAmount
		{
			// The explicit cast throws InvalidCastException if the factory returns anything that
			// is not an EntityField2. A null result reaches the caller unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdBudAmount));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdInvType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdInvType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdInvType));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdRemarks.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdRemarks
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdRemarks));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdUpdatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: BgdYear.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdYear
		{
			// BgdYear corresponds by suffix to SotYear on the operational totals. Shared filter
			// code has to name each one through its own class, because the prefixes differ.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BgdYear));}
		}

		/// <summary>
		/// Creates a new field instance for field: BudId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			// BudId appears after the Bgd members only because of name ordering. The getter
			// selects its column solely from the BudgetSummaryTotalFieldIndex member it passes.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.BudId));}
		}

		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryTotalFieldIndex.Rowguid));}
		}
		#endregion
	}
}
