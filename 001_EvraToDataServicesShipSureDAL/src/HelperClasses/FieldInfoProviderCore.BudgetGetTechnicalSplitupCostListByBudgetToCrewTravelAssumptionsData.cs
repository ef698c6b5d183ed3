/*
 * Registers, with the LLBLGen Pro field-info base class, the column layout of eleven typed views
 * that carry budget, chart-template, crew-complement and crew-travel result rows. Each private
 * Init method first binds one view's element name to its FieldIndex enum type, then adds one entry
 * per column giving its .NET type, zero-based position, maximum length, scale and precision. Every
 * method numbers its columns from 0 upward with no gaps. The element name is repeated as a literal
 * on every call, so renaming a view means changing each of its lines together. The methods share
 * no state of their own; each one only feeds entries into what the base class collects.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>Class which is used for providing information about entity fields. </summary>
	/// <remarks>Generated code, using it modifies results in regeneration of this file. Don't use unless you have to.</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits BudgetGetTechnicalSplitupCostListByBudgetResultTypedView's FieldInfo objects</summary>
		private void InitBudgetGetTechnicalSplitupCostListByBudgetResultTypedViewInfos()
		{
			// Binds this view's element name to its FieldIndex enum type before any column is
			// added. Every following call in the method passes the same element name string, so
			// all of them must match this literal exactly for the columns to land under this view.
			base.AddFieldIndexEnumForElementName(typeof(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex), "BudgetGetTechnicalSplitupCostListByBudgetResultTypedView");
			// The four trailing numbers are the column's zero-based position, maximum length,
			// scale and precision. Here CostId sits at position 0 and holds at most 12 characters;
			// scale and precision stay 0 because they apply only to numeric columns. The four
			// booleans before them are the same on every column in this file.
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "CostId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "CtsName", typeof(System.String), false, false, true, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "CtsDetail", typeof(System.String), false, false, true, false,  2, 100, 0, 0);
			// Quantity is registered as a string of up to 100 characters, not as a number, so any
			// arithmetic on it needs the value parsed first.
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "Quantity", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			// UnitCost and TotalCost are nullable decimals with length 0, scale 2 and precision
			// 18: at most 18 digits, 2 of them after the point, so the largest magnitude is
			// 9999999999999999.99.
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "UnitCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  4, 0, 2, 18);
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "TotalCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  5, 0, 2, 18);
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "Remark", typeof(System.String), false, false, true, false,  6, 500, 0, 0);
			// Size allows 500 characters, like Remark, and takes the last position, 7, so this
			// view has eight columns numbered 0 through 7.
			base.AddElementFieldInfo("BudgetGetTechnicalSplitupCostListByBudgetResultTypedView", "Size", typeof(System.String), false, false, true, false,  7, 500, 0, 0);
		}
		
		/// <summary>Inits BudgetSpeculativeDailyOpexExternalDataResultTypedView's FieldInfo objects</summary>
		private void InitBudgetSpeculativeDailyOpexExternalDataResultTypedViewInfos()
		{
			// Registers the external-data view, which has eight columns numbered 0 through 7.
			base.AddFieldIndexEnumForElementName(typeof(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex), "BudgetSpeculativeDailyOpexExternalDataResultTypedView");
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "BbtId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "BbtName", typeof(System.String), false, false, true, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "CtdId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "AccId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "Cost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  4, 0, 2, 18);
			// IsCrewNode is a nullable Boolean, so it can hold true, false or null; length, scale
			// and precision all stay 0 because none of them applies to a flag.
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "IsCrewNode", typeof(System.Nullable<System.Boolean>), false, false, true, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "ViewId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			// ViewIdtree's maximum length of 2147483647 is int.MaxValue, the largest value the
			// length argument can take, so this text column has no practical length cap, unlike
			// ViewId, which is limited to 12.
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexExternalDataResultTypedView", "ViewIdtree", typeof(System.String), false, false, true, false,  7, 2147483647, 0, 0);
		}
		
		/// <summary>Inits BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView's FieldInfo objects</summary>
		private void InitBudgetSpeculativeDailyOpexPostedBudgetDataResultTypedViewInfos()
		{
			// Registers the posted-budget view, which has nine columns numbered 0 through 8.
			// CtdId, IsCrewNode, ViewId and ViewIdtree also appear in the external-data view, but
			// at different positions, so columns cannot be matched between the two views by index,
			// only by name.
			base.AddFieldIndexEnumForElementName(typeof(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex), "BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView");
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "AccountCode", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "CtdId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "ParentId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  3, 0, 0, 0);
			// Tree also uses int.MaxValue as its length, the same as ViewIdtree at position 7.
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "Tree", typeof(System.String), false, false, true, false,  4, 2147483647, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "IsCrewNode", typeof(System.Nullable<System.Boolean>), false, false, true, false,  5, 0, 0, 0);
			// TotalBudget uses precision 38 instead of the 18 used by the other decimals in this
			// file. With scale 2 that leaves 36 digits before the point rather than 16.
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "TotalBudget", typeof(System.Nullable<System.Decimal>), false, false, true, false,  6, 0, 2, 38);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "ViewIdtree", typeof(System.String), false, false, true, false,  7, 2147483647, 0, 0);
			base.AddElementFieldInfo("BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView", "ViewId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
		}
		
		/// <summary>Inits BudgetSummaryDataProjectionTypedView's FieldInfo objects</summary>
		private void InitBudgetSummaryDataProjectionTypedViewInfos()
		{
			// Registers the budget summary view, which has eleven columns numbered 0 through 10.
			base.AddFieldIndexEnumForElementName(typeof(BudgetSummaryDataProjectionFieldIndex), "BudgetSummaryDataProjectionTypedView");
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			// Amount is declared as plain System.Decimal, while LowCost, HighCost and AvgCost are
			// Nullable<Decimal>, so Amount is the only cost column here whose declared type cannot
			// hold null.
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "Amount", typeof(System.Decimal), false, false, true, false,  4, 0, 2, 18);
			// Integer columns such as Year and CtdSeq carry precision 10, the number of digits in
			// Int32.MaxValue (2147483647), and scale 0.
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			// BudgetMonth is a decimal with scale 2, not an integer, so a value such as 6.50 fits
			// the registered type.
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "BudgetMonth", typeof(System.Nullable<System.Decimal>), false, false, true, false,  6, 0, 2, 18);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "LowCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  8, 0, 2, 18);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "HighCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  9, 0, 2, 18);
			base.AddElementFieldInfo("BudgetSummaryDataProjectionTypedView", "AvgCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  10, 0, 2, 18);
		}
		
		/// <summary>Inits ChartTemplateHierarchyProjectionTypedView's FieldInfo objects</summary>
		private void InitChartTemplateHierarchyProjectionTypedViewInfos()
		{
			// Registers the chart-template hierarchy view. At twenty columns, numbered 0 through
			// 19, it is the widest view in this file.
			base.AddFieldIndexEnumForElementName(typeof(ChartTemplateHierarchyProjectionFieldIndex), "ChartTemplateHierarchyProjectionTypedView");
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "TemplateId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "TemplateDescription", typeof(System.String), false, false, true, false,  1, 500, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtdViewId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			// IsSplitUp, IsPosting and the later Is flags are all Nullable<Boolean> here, so each
			// of them can carry null as well as true or false.
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
			// CtsSequenceNo is a decimal with scale 2, while CtdSeq just above is an Int32, so the
			// two sequence columns cannot be compared without converting one of them.
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  8, 0, 2, 18);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtsType", typeof(System.Nullable<System.Int32>), false, false, true, false,  9, 0, 0, 10);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CieId", typeof(System.String), false, false, true, false,  10, 12, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsTemplateIncluded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsExistInBudgetCrewCost", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsExistInBudgetOtherCrewCost", typeof(System.Nullable<System.Boolean>), false, false, true, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  15, 0, 0, 0);
			// CtsCode allows 50 characters, while CtsGroupingShortCode at the next position is
			// capped at 5.
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtsCode", typeof(System.String), false, false, true, false,  16, 50, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CtsGroupingShortCode", typeof(System.String), false, false, true, false,  17, 5, 0, 0);
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CmhAccId", typeof(System.String), false, false, true, false,  18, 12, 0, 0);
			// CmhAccDesc is capped at 30 characters, much shorter than the 500 allowed for
			// TemplateDescription at position 1.
			base.AddElementFieldInfo("ChartTemplateHierarchyProjectionTypedView", "CmhAccDesc", typeof(System.String), false, false, true, false,  19, 30, 0, 0);
		}
		
		/// <summary>Inits CommitBudgetToFinanceProjectionTypedView's FieldInfo objects</summary>
		private void InitCommitBudgetToFinanceProjectionTypedViewInfos()
		{
			// Registers the finance-commit view, which has eight columns numbered 0 through 7.
			base.AddFieldIndexEnumForElementName(typeof(CommitBudgetToFinanceProjectionFieldIndex), "CommitBudgetToFinanceProjectionTypedView");
			// Counter is a non-nullable Int32 with precision 10, while RecordsCnt at position 7 is
			// nullable, so only RecordsCnt can come back as null.
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "Counter", typeof(System.Int32), false, false, true, false,  0, 0, 0, 10);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "BudId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "BghId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "BtyId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			// BudgetFromDate and BudgetToDate are nullable DateTime values. Length, scale and
			// precision are all 0 because none of them applies to dates.
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "BudgetFromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "BudgetToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "IsBudgetPeriodProvided", typeof(System.Nullable<System.Boolean>), false, false, true, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("CommitBudgetToFinanceProjectionTypedView", "RecordsCnt", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
		}
		
		/// <summary>Inits CopyBudgetFromActualProjectionTypedView's FieldInfo objects</summary>
		private void InitCopyBudgetFromActualProjectionTypedViewInfos()
		{
			// Registers the copy-from-actual view, which has sixteen columns numbered 0 through
			// 15.
			base.AddFieldIndexEnumForElementName(typeof(CopyBudgetFromActualProjectionFieldIndex), "CopyBudgetFromActualProjectionTypedView");
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "CostSplitUpId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Description", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "OperationalCost", typeof(System.Nullable<System.Decimal>), false, false, true, false,  4, 0, 2, 18);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Year", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "YearId", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			// Cost is a non-nullable decimal, while OperationalCost at position 4 is nullable, so
			// only OperationalCost can be missing in a row.
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Cost", typeof(System.Decimal), false, false, true, false,  7, 0, 2, 18);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false,  8, 100, 0, 0);
			// Posting is a one-character string. IsPosting at position 13 is an Int32, not the
			// nullable Boolean used for IsPosting in the other views here, so code that reads
			// IsPosting from several views has to handle both types.
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Posting", typeof(System.String), false, false, true, false,  9, 1, 0, 0);
			// Level is a nullable Double with precision 15, the number of decimal digits a double
			// holds reliably, and scale 0.
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "Level", typeof(System.Nullable<System.Double>), false, false, true, false,  10, 0, 0, 15);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "ParentId", typeof(System.String), false, false, true, false,  11, 12, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "IsPosting", typeof(System.Int32), false, false, true, false,  13, 0, 0, 10);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  14, 0, 0, 10);
			base.AddElementFieldInfo("CopyBudgetFromActualProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  15, 0, 2, 18);
		}
		
		/// <summary>Inits CopyTechnicalDetailsByBudgetIdResultTypedView's FieldInfo objects</summary>
		private void InitCopyTechnicalDetailsByBudgetIdResultTypedViewInfos()
		{
			// Registers a view with a single column: Result, a non-nullable Int32 at position 0
			// with precision 10.
			base.AddFieldIndexEnumForElementName(typeof(CopyTechnicalDetailsByBudgetIdResultFieldIndex), "CopyTechnicalDetailsByBudgetIdResultTypedView");
			base.AddElementFieldInfo("CopyTechnicalDetailsByBudgetIdResultTypedView", "Result", typeof(System.Int32), false, false, true, false,  0, 0, 0, 10);
		}
		
		/// <summary>Inits CrewComplementForNewBudgetOptionProjectionTypedView's FieldInfo objects</summary>
		private void InitCrewComplementForNewBudgetOptionProjectionTypedViewInfos()
		{
			// Registers the crew-complement view, which has twelve columns numbered 0 through 11.
			base.AddFieldIndexEnumForElementName(typeof(CrewComplementForNewBudgetOptionProjectionFieldIndex), "CrewComplementForNewBudgetOptionProjectionTypedView");
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "CodId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// VtyId is capped at 6 characters. NatId at position 5 is also capped at 6 here, but
			// it allows 12 in both crew-travel views, so an id taken from those views can exceed
			// this field's length.
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "VtyId", typeof(System.String), false, false, true, false,  1, 6, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  3, 255, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  5, 6, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			// ActContractLength is text of up to 255 characters, whereas BccContractLength in the
			// crew-travel views is a nullable Int32.
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "ActContractLength", typeof(System.String), false, false, true, false,  7, 255, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "PsyId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "PsyYear", typeof(System.String), false, false, true, false,  9, 25, 0, 0);
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "CcaSequenceNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  10, 0, 0, 10);
			// RnkSequenceNumber is Int64 with precision 19, the number of digits in Int64.MaxValue
			// (9223372036854775807). CcaSequenceNumber at position 10 is Int32 with precision 10.
			base.AddElementFieldInfo("CrewComplementForNewBudgetOptionProjectionTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  11, 0, 0, 19);
		}
		
		/// <summary>Inits CrewTravelAndFixedInvDataProjectionTypedView's FieldInfo objects</summary>
		private void InitCrewTravelAndFixedInvDataProjectionTypedViewInfos()
		{
			// Registers the crew travel and fixed view, which has twenty-six columns numbered 0
			// through 25.
			base.AddFieldIndexEnumForElementName(typeof(CrewTravelAndFixedInvDataProjectionFieldIndex), "CrewTravelAndFixedInvDataProjectionTypedView");
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  0, 255, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "RankSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  3, 50, 0, 0);
			// BccContractLength and CrewCompelementCount are nullable Int32 columns, so a row can
			// lack either value.
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CrewCompelementCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtdViewId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtsId", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  10, 100, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  11, 100, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			// CcoCost is a non-nullable decimal with scale 2 and precision 18.
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CcoCost", typeof(System.Decimal), false, false, true, false,  14, 0, 2, 18);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "RankType", typeof(System.String), false, false, true, false,  15, 5, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  16, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  17, 0, 2, 18);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CieId", typeof(System.String), false, false, true, false,  18, 12, 0, 0);
			// IsTemplateIncluded is a non-nullable Boolean here, while the chart-template view
			// registers a column of the same name as Nullable<Boolean>.
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  19, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CcoRemarks", typeof(System.String), false, false, true, false,  20, 500, 0, 0);
			// IsNationalityApplicable, IsSplitUpApplicableForCba and IsAlreadyExsistsInDatabase
			// are nullable Booleans and can carry null.
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsNationalityApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  21, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsSplitUpApplicableForCba", typeof(System.Nullable<System.Boolean>), false, false, true, false,  22, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "IsAlreadyExsistsInDatabase", typeof(System.Nullable<System.Boolean>), false, false, true, false,  23, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CtsGroupingShortCode", typeof(System.String), false, false, true, false,  24, 5, 0, 0);
			// CrewMoves is a decimal with scale 2, so a fractional count such as 1.50 fits the
			// registered type.
			base.AddElementFieldInfo("CrewTravelAndFixedInvDataProjectionTypedView", "CrewMoves", typeof(System.Nullable<System.Decimal>), false, false, true, false,  25, 0, 2, 18);
		}
		
		/// <summary>Inits CrewTravelAssumptionsDataProjectionTypedView's FieldInfo objects</summary>
		private void InitCrewTravelAssumptionsDataProjectionTypedViewInfos()
		{
			// Registers the crew travel assumptions view, which has twenty-one columns numbered 0
			// through 20. Many of its column names also appear in the previous view but at shifted
			// positions: RankType is at 0 here and at 15 there, and RnkDescription is at 1 here
			// and at 0 there.
			base.AddFieldIndexEnumForElementName(typeof(CrewTravelAssumptionsDataProjectionFieldIndex), "CrewTravelAssumptionsDataProjectionTypedView");
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "RankType", typeof(System.String), false, false, true, false,  0, 5, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  1, 255, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "RankSortOrder", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  4, 50, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "BccContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CrewCompelementCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtdId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtdViewId", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtsId", typeof(System.String), false, false, true, false,  10, 12, 0, 0);
			// CtdDescription and CtsDescription allow 200 characters here, against 100 in the crew
			// travel and fixed view.
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtdDescription", typeof(System.String), false, false, true, false,  11, 200, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtsDescription", typeof(System.String), false, false, true, false,  12, 200, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "IsSplitUp", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "IsPosting", typeof(System.Nullable<System.Boolean>), false, false, true, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CcoCost", typeof(System.Decimal), false, false, true, false,  15, 0, 2, 18);
			// RankType1 is a separate column with the same shape as RankType at position 0, a
			// string of up to 5 characters. Each is registered and read under its own name.
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "RankType1", typeof(System.String), false, false, true, false,  16, 5, 0, 0);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtdSeq", typeof(System.Nullable<System.Int32>), false, false, true, false,  17, 0, 0, 10);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CtsSequenceNo", typeof(System.Nullable<System.Decimal>), false, false, true, false,  18, 0, 2, 18);
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "CieId", typeof(System.String), false, false, true, false,  19, 12, 0, 0);
			// IsTemplateIncluded is a non-nullable Boolean and the last column, at position 20.
			// This view has no CcoRemarks or CrewMoves columns, so it ends at 20, not 25.
			base.AddElementFieldInfo("CrewTravelAssumptionsDataProjectionTypedView", "IsTemplateIncluded", typeof(System.Boolean), false, false, true, false,  20, 0, 0, 0);
		}
	}
}
