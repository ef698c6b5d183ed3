/*
 * Registers column metadata for eight result shapes with the LLBLGen Pro field-info base class,
 * each named as a typed view and most named after a stored procedure result. Each private Init
 * method follows the same two steps. First it ties a field-index enum type to a view name. Then it
 * adds one field entry per column, giving its CLR type, flags, the enum member cast to int as its
 * index, and three trailing numbers that act as length, scale and precision. No state is shared
 * between the methods beyond what the base class collects, so their order does not matter among
 * themselves.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>initializes the ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView view</summary>
		private void InitProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedViewInfos()
		{
			// Registers the index enum under the view name before any field is added; every later
			// call in this method repeats the same name literal, and each field's position comes
			// from a member of this enum, so renaming the view or reordering the enum means
			// changing every line here together.
			base.AddFieldIndexEnumForElementName(typeof(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex), "ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView");
			// The four flags read false, false, true, false on every field in this class; the
			// trailing 12, 0, 0 is the pattern for strings here, a maximum length with no scale or
			// precision.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "TemplateId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "TemplateDescription", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateDescription, 500, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "ParentId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.ParentId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "CtdViewId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtdViewId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.AccountCode, 12, 0, 0);
			// Nullable Boolean columns carry 0, 0, 0 because a bit value has no length, scale or
			// precision to record.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsSplitUp, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsPosting, 0, 0, 0);
			// Int32 columns use precision 10, enough for the ten decimal digits of Int32.MaxValue
			// (2147483647), with length and scale left at 0.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "TemplateSeq", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateSeq, 0, 0, 10);
			// Decimal with scale 2 and precision 18 leaves 16 digits before the point, so the
			// largest value that fits is 9999999999999999.99.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtsSequenceNo, 0, 2, 18);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "CtsType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtsType, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "CieId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CieId, 12, 0, 0);
			// Unlike the other flags in this view, IsTemplateIncluded is declared as a plain
			// System.Boolean rather than Nullable<Boolean>, even though its third flag matches the
			// rest.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsTemplateIncluded, 0, 0, 0);
			// A length of 2147483647 is Int32.MaxValue, used here as an effectively unbounded text
			// length; Tree and ViewIdtree are the only columns in this view given it.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "Tree", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.Tree, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "ViewIdtree", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.ViewIdtree, 2147483647, 0, 0);
			// Level is mapped as a Double with precision 15, the digit count a double holds
			// reliably, rather than as an integer like TemplateSeq.
			base.AddElementFieldInfo("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView", "Level", typeof(System.Nullable<System.Double>), false, false, true, false, (int)ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.Level, 0, 0, 15);
		}

		/// <summary>initializes the ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView view</summary>
		private void InitProcBudgetGetBudgetSummaryByOperationalChartResultTypedViewInfos()
		{
			// Same two-step pattern as the hierarchy view above: the enum is registered first,
			// then each column is added with its enum member cast to int as the index.
			base.AddFieldIndexEnumForElementName(typeof(ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex), "ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView");
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "ChildId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ChildId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "CodeDescription", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.CodeDescription, 500, 0, 0);
			// The column name ParenId is kept exactly as given; it must match the enum member and
			// the result column name, so it cannot be corrected here alone.
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "ParenId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ParenId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.Year, 0, 0, 10);
			// Amount uses decimal scale 2 with precision 38, the widest in this file, which allows
			// 36 digits before the point; the four Total amounts and AssumptionAmount below use
			// the same width.
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.Amount, 0, 2, 38);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.IsPosting, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "NodeLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.NodeLevel, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.CtdSeq, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "TotalLowAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalLowAmount, 0, 2, 38);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "TotalAvgAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalAvgAmount, 0, 2, 38);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "TotalHighAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalHighAmount, 0, 2, 38);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "TotalMedianAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalMedianAmount, 0, 2, 38);
			// NodeType is an Int32 in this view, while the operational chart hierarchy view
			// further down maps a column of the same name as a 12-character string, so values
			// cannot be moved between the two views without conversion.
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "NodeType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.NodeType, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "InvType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.InvType, 0, 0, 10);
			// TotalRecords is one more nullable Int32 column mapped on every row of this view,
			// with precision 10 like the other integer columns.
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.TotalRecords, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "AssumptionAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.AssumptionAmount, 0, 2, 38);
			// ProjectionPercentage uses the narrower decimal width of precision 18, scale 2,
			// unlike the precision-38 amounts above it.
			base.AddElementFieldInfo("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView", "ProjectionPercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex.ProjectionPercentage, 0, 2, 18);
		}

		/// <summary>initializes the ProcBudgetGetListOfBudgetForCopyResultTypedView view</summary>
		private void InitProcBudgetGetListOfBudgetForCopyResultTypedViewInfos()
		{
			// Registers the enum for the copy-list view; the twenty-five AddElementFieldInfo calls
			// that follow each index into it.
			base.AddFieldIndexEnumForElementName(typeof(ProcBudgetGetListOfBudgetForCopyResultFieldIndex), "ProcBudgetGetListOfBudgetForCopyResultTypedView");
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BudVesId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudVesId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BidRequestImoId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidRequestImoId, 12, 0, 0);
			// Year is an Int32 while Month below is mapped as a decimal with scale 2 and precision
			// 18, so the two period columns have different CLR types.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Year, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "Month", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Month, 0, 2, 18);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BudgetVesName", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudgetVesName, 100, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "ClientName", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ClientName, 100, 0, 0);
			// TotalBudget is declared as a plain System.Decimal, not Nullable<Decimal>, unlike
			// TotalActual, Bcgcost and AldaVanCost further down.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "TotalBudget", typeof(System.Decimal), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.TotalBudget, 0, 2, 18);
			// BghCurr and RphCurr have a maximum length of 3, the shortest string columns in this
			// file.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BghCurr", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BghCurr, 3, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "RphCurr", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphCurr, 3, 0, 0);
			// DateTime columns carry 0, 0, 0 since a date has no length, scale or precision to
			// record here.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.EndDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "TotalActual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.TotalActual, 0, 2, 18);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BghId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BghId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.CoyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "RphDateTo", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphDateTo, 0, 0, 0);
			// BudgetOffice, like BudgetVesName and ClientName above, is capped at 100 characters.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BudgetOffice", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudgetOffice, 100, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "Bcgcost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Bcgcost, 0, 2, 18);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "AldaVanCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.AldaVanCost, 0, 2, 18);
			// BidDwt is a Double with precision 15, while BidBuilt next is an Int32 with precision
			// 10.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BidDwt", typeof(System.Nullable<System.Double>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidDwt, 0, 0, 15);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "BidBuilt", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidBuilt, 0, 0, 10);
			// Description lengths differ per column: VtyDesc allows 60 characters while ChhDesc
			// and VtgDesc allow 30.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.VtyDesc, 60, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "ChhDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ChhDesc, 30, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "ChhId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "VtgDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.VtgDesc, 30, 0, 0);
			// RphRcdays is the last of the twenty-five columns and closes the copy-list view.
			base.AddElementFieldInfo("ProcBudgetGetListOfBudgetForCopyResultTypedView", "RphRcdays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphRcdays, 0, 0, 10);
		}

		/// <summary>initializes the ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView view</summary>
		private void InitProcBudgetGetOperationalChartAccountsByAccIdresultTypedViewInfos()
		{
			// Registers the enum for the accounts-by-id view, which has seven columns, all added
			// below in enum order.
			base.AddFieldIndexEnumForElementName(typeof(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex), "ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView");
			// ChdDescription is capped at 30 characters here, matching the same-named column in
			// the Ssftp hierarchy view further down.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "ChdDescription", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ChdDescription, 30, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "ChdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ChdLevel, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.IsPosting, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "ParentAccountCode", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ParentAccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.SortOrder, 0, 0, 10);
			// BudgetViewName allows 128 characters, the same limit as in the Ssftp hierarchy view.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView", "BudgetViewName", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.BudgetViewName, 128, 0, 0);
		}

		/// <summary>initializes the ProcBudgetGetOperationalChartHierarchyResultTypedView view</summary>
		private void InitProcBudgetGetOperationalChartHierarchyResultTypedViewInfos()
		{
			// Registers the enum for the operational chart hierarchy view, the widest in this file
			// at twenty-five columns.
			base.AddFieldIndexEnumForElementName(typeof(ProcBudgetGetOperationalChartHierarchyResultFieldIndex), "ProcBudgetGetOperationalChartHierarchyResultTypedView");
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdId, 12, 0, 0);
			// CtdDesc allows 100 characters while CmhDesc and ChdDesc below allow 30, so
			// descriptions from the different levels are not interchangeable in length.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdDesc, 100, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdParent", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdParent, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdAccId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdAccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdIsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdIsPosting, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdLevel, 0, 0, 10);
			// CtdTree and ChdTree are capped at 1000 characters, whereas the Tree column of the
			// budget-or-operational hierarchy view is Int32.MaxValue long and the Ssftp view's
			// Tree is 128.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdTree", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdTree, 1000, 0, 0);
			// Activity is carried in two opposite senses in this view: CtdIsActive here and
			// ChdInactive further down, both nullable Booleans.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdIsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdIsActive, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CtdInvType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdInvType, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CmhId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CmhDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhDesc, 30, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "CmhAccId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhAccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChhId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdDesc", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdDesc, 30, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdAccId", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdAccId, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdLevel, 0, 0, 10);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdIsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdIsPosting, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdTree", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdTree, 1000, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdParent", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdParent, 12, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdInactive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdInactive, 0, 0, 0);
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "ChdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdSeq, 0, 0, 10);
			// OcvsmasterCount is a nullable Int32 with precision 10 like the level and sequence
			// columns.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "OcvsmasterCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.OcvsmasterCount, 0, 0, 10);
			// NodeType is a 12-character string in this view, unlike the Int32 NodeType of the
			// budget summary view above.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "NodeType", typeof(System.String), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.NodeType, 12, 0, 0);
			// IsLubOil is the last column and, like the other flags, a nullable Boolean.
			base.AddElementFieldInfo("ProcBudgetGetOperationalChartHierarchyResultTypedView", "IsLubOil", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcBudgetGetOperationalChartHierarchyResultFieldIndex.IsLubOil, 0, 0, 0);
		}

		/// <summary>initializes the ProcSsftpBudGetOperationalChartHierarchyResultTypedView view</summary>
		private void InitProcSsftpBudGetOperationalChartHierarchyResultTypedViewInfos()
		{
			// Registers the enum for the Ssftp hierarchy view; its ten columns follow in the same
			// order as the enum members they cast.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex), "ProcSsftpBudGetOperationalChartHierarchyResultTypedView");
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "TemplateId", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.TemplateId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "ChdDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChdDescription, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "ChdLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChdLevel, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.IsPosting, 0, 0, 0);
			// Tree here allows only 128 characters, far below the Int32.MaxValue length used for
			// Tree in the budget-or-operational hierarchy view.
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "Tree", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.Tree, 128, 0, 0);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "ParentAccountCode", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ParentAccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.SortOrder, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "BudgetViewName", typeof(System.String), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.BudgetViewName, 128, 0, 0);
			// ChartInactive closes this view as a nullable Boolean.
			base.AddElementFieldInfo("ProcSsftpBudGetOperationalChartHierarchyResultTypedView", "ChartInactive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChartInactive, 0, 0, 0);
		}

		/// <summary>initializes the SaveCbaCostElementMappingResultTypedView view</summary>
		private void InitSaveCbaCostElementMappingResultTypedViewInfos()
		{
			// Registers the enum for a result view with a single column.
			base.AddFieldIndexEnumForElementName(typeof(SaveCbaCostElementMappingResultFieldIndex), "SaveCbaCostElementMappingResultTypedView");
			// Result is a plain System.Int32 rather than Nullable<Int32>, with precision 10 like
			// the other integer columns.
			base.AddElementFieldInfo("SaveCbaCostElementMappingResultTypedView", "Result", typeof(System.Int32), false, false, true, false, (int)SaveCbaCostElementMappingResultFieldIndex.Result, 0, 0, 10);
		}

		/// <summary>initializes the TechnicalCostListForBudgetOperationalCostProjectionTypedView view</summary>
		private void InitTechnicalCostListForBudgetOperationalCostProjectionTypedViewInfos()
		{
			// Registers the enum for the technical cost projection view; its twenty-four columns
			// follow.
			base.AddFieldIndexEnumForElementName(typeof(TechnicalCostListForBudgetOperationalCostProjectionFieldIndex), "TechnicalCostListForBudgetOperationalCostProjectionTypedView");
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "TemplateId", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.TemplateId, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "ParentAccountCode", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.ParentAccountCode, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Description", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Description, 100, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsPosting, 0, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "IsSplitup", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsSplitup, 0, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.SortOrder, 0, 0, 10);
			// Level is a Double with precision 15 here too, matching the Level column of the first
			// hierarchy view.
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Level", typeof(System.Nullable<System.Double>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Level, 0, 0, 15);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Year, 0, 0, 10);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "CostSplitUpId", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.CostSplitUpId, 12, 0, 0);
			// Cost, BgdCost, PrevYearCost, UnitCost and ActualAmount all use decimal scale 2 and
			// precision 18.
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Cost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Cost, 0, 2, 18);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Remarks, 100, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "BgdId", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdId, 12, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "BgdCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdCost, 0, 2, 18);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "BgdRemarks", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdRemarks, 100, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "BgdAccountCode", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BgdAccountCode, 12, 0, 0);
			// SourceOfData allows 20 characters, between the 12-character id columns and the
			// 100-character text columns.
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "SourceOfData", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.SourceOfData, 20, 0, 0);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "PrevYearCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.PrevYearCost, 0, 2, 18);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Size", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Size, 12, 0, 0);
			// Quantity has precision 8 and scale 2, leaving six digits before the point, so its
			// largest value is 999999.99, much narrower than the cost columns.
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "Quantity", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.Quantity, 0, 2, 8);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "UnitCost", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.UnitCost, 0, 2, 18);
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "ActualAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.ActualAmount, 0, 2, 18);
			// BudgetCompletionStatus is a 12-character string and is the last column registered
			// for this view.
			base.AddElementFieldInfo("TechnicalCostListForBudgetOperationalCostProjectionTypedView", "BudgetCompletionStatus", typeof(System.String), false, false, true, false, (int)TechnicalCostListForBudgetOperationalCostProjectionFieldIndex.BudgetCompletionStatus, 12, 0, 0);
		}
	}
}
