using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetBudgetSummaryForOperationChartWithHierarchyResult. </summary>
	public class GetBudgetSummaryForOperationChartWithHierarchyResultFields
	{
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 AccountCode
		{
			// Each property wraps GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex,
			// and the factory creates a new instance on every read, so keep one local variable
			// when the same field is needed many times in a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AccountCode);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ChildId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ChildId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CodeDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CodeDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ParenId
		{
			// The property is spelled ParenId to match its enum member, not ParentId; a caller
			// looking for ParentId on this class will not find it.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ParenId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 Year
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Year);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 Amount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.Amount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsPosting
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.IsPosting);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NodeLevel
		{
			// NodeLevel, NodeType and ChildId are only read here; this class does not compute
			// depth or node kind and does not check that they agree with ParenId.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeLevel);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CtdSeq
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.CtdSeq);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 TotalLowAmount
		{
			// TotalLowAmount, TotalAvgAmount, TotalHighAmount and TotalMedianAmount are four
			// separate columns; no value is derived from another in this class.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalLowAmount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 TotalAvgAmount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalAvgAmount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 TotalHighAmount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalHighAmount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 TotalMedianAmount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalMedianAmount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NodeType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.NodeType);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 InvType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.InvType);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is a column of the result, not a count taken by this class, so it stays
			// the same however a caller filters the rows it reads.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.TotalRecords);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 AssumptionAmount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.AssumptionAmount);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ProjectionPercentage
		{
			// ProjectionPercentage is returned as stored; this accessor does not scale it or check
			// its range.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex.ProjectionPercentage);}
		}
	}
}
