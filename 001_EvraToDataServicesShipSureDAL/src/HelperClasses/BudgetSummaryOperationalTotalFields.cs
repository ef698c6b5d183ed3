using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetSummaryOperationalTotalEntity
	/// </summary>
	public class BudgetSummaryOperationalTotalFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new field instance for field: AccId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId and BudId also exist on BudgetSummaryTotalFields. These getters pass
			// BudgetSummaryOperationalTotalFieldIndex members, so a filter built here targets the
			// operational-total entity and not the summary-total one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.AccId));}
		}

		/// <summary>
		/// Creates a new field instance for field: BudId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.BudId));}
		}

		/// <summary>
		/// Creates a new field instance for field: ChhId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			// ChhId and CtdaccId have no counterpart in BudgetSummaryTotalFields. A predicate on
			// either of them cannot be carried over when a query switches between the two summary
			// entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.ChhId));}
		}

		/// <summary>
		/// Creates a new field instance for field: CtdaccId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdaccId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.CtdaccId));}
		}

		/// <summary>
		/// Creates a new field instance for field: Rowguid.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.Rowguid));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotAdjustAmount.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotAdjustAmount
		{
			// SotAdjustAmount has no Bgd equivalent. Among amount fields, BudgetSummaryTotalFields
			// offers only BgdBudAmount and BgdAssumptionCost, so code shared across both entities
			// has to treat this column separately.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotAdjustAmount));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotAssumptionCost.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotAssumptionCost
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotAssumptionCost));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotBudAmount.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotBudAmount
		{
			// SotBudAmount, SotAssumptionCost, SotInvType, SotRemarks, SotYear and the audit
			// fields pair up by suffix with the Bgd fields. The prefixes differ, so shared code
			// has to map each name rather than reuse it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotBudAmount));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotCreatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotCreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotCreatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotCreatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotCreatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotId));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotInvType.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotInvType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotInvType));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotRemarks.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotRemarks
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotRemarks));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotUpdatedBy.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotUpdatedBy));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotUpdatedOn.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotUpdatedOn));}
		}

		/// <summary>
		/// Creates a new field instance for field: SotYear.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SotYear
		{
			// Each read calls the factory again, so two reads of SotYear are not guaranteed to be
			// the same object. Keep one instance when the same year field appears in both a filter
			// and a sort.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(BudgetSummaryOperationalTotalFieldIndex.SotYear));}
		}
		#endregion
	}
}
