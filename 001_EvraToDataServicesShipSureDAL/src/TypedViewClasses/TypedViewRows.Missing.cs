// Generated from the entity, field and relation classes of this DAL.
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	/// <summary>Class which represents a row in the typed view 'PRLEarningSummaryResult'.</summary>
	[Serializable]
	public partial class PRLEarningSummaryResultRow
	{
		/// <summary>Gets or sets the Amount field.</summary>
		public System.Nullable<System.Decimal> Amount { get; set; }

		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the CrwForeName field.</summary>
		public System.String CrwForeName { get; set; }

		/// <summary>Gets or sets the CrwId field.</summary>
		public System.String CrwId { get; set; }

		/// <summary>Gets or sets the CrwMiddleNames field.</summary>
		public System.String CrwMiddleNames { get; set; }

		/// <summary>Gets or sets the CrwNationality field.</summary>
		public System.String CrwNationality { get; set; }

		/// <summary>Gets or sets the CrwOnboardDays field.</summary>
		public System.Nullable<System.Decimal> CrwOnboardDays { get; set; }

		/// <summary>Gets or sets the CrwPid field.</summary>
		public System.String CrwPid { get; set; }

		/// <summary>Gets or sets the CrwRank field.</summary>
		public System.String CrwRank { get; set; }

		/// <summary>Gets or sets the CrwRankCategory field.</summary>
		public System.String CrwRankCategory { get; set; }

		/// <summary>Gets or sets the CrwSurname field.</summary>
		public System.String CrwSurname { get; set; }

		/// <summary>Gets or sets the CrwTotalEarnings field.</summary>
		public System.Nullable<System.Decimal> CrwTotalEarnings { get; set; }

		/// <summary>Gets or sets the CurId field.</summary>
		public System.String CurId { get; set; }

		/// <summary>Gets or sets the IsOfficer field.</summary>
		public System.Nullable<System.Boolean> IsOfficer { get; set; }

		/// <summary>Gets or sets the PsnId field.</summary>
		public System.String PsnId { get; set; }

		/// <summary>Gets or sets the PsnName field.</summary>
		public System.String PsnName { get; set; }

		/// <summary>Gets or sets the Sequence field.</summary>
		public System.Nullable<System.Int64> Sequence { get; set; }

		/// <summary>Gets or sets the SetId field.</summary>
		public System.String SetId { get; set; }

		/// <summary>Gets or sets the VesName field.</summary>
		public System.String VesName { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PRLGetAllowanceTrackerPayscalesProjection'.</summary>
	[Serializable]
	public partial class PRLGetAllowanceTrackerPayscalesProjectionRow
	{
		/// <summary>Gets or sets the DayPsncode field.</summary>
		public System.String DayPsncode { get; set; }

		/// <summary>Gets or sets the DayPsnId field.</summary>
		public System.String DayPsnId { get; set; }

		/// <summary>Gets or sets the DayPsnname field.</summary>
		public System.String DayPsnname { get; set; }

		/// <summary>Gets or sets the PerDayCostHeader field.</summary>
		public System.String PerDayCostHeader { get; set; }

		/// <summary>Gets or sets the PsnCode field.</summary>
		public System.String PsnCode { get; set; }

		/// <summary>Gets or sets the PsnId field.</summary>
		public System.String PsnId { get; set; }

		/// <summary>Gets or sets the PsnName field.</summary>
		public System.String PsnName { get; set; }

		/// <summary>Gets or sets the TotalHeader field.</summary>
		public System.String TotalHeader { get; set; }

		/// <summary>Gets or sets the ValueHeader field.</summary>
		public System.String ValueHeader { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PRLOnboardPendingCrewTransactionProjection'.</summary>
	[Serializable]
	public partial class PRLOnboardPendingCrewTransactionProjectionRow
	{
		/// <summary>Gets or sets the AccumulativeBalance field.</summary>
		public System.Nullable<System.Decimal> AccumulativeBalance { get; set; }

		/// <summary>Gets or sets the AllotmentFileOption field.</summary>
		public System.Nullable<System.Int32> AllotmentFileOption { get; set; }

		/// <summary>Gets or sets the AllotmentFileOptionDescription field.</summary>
		public System.String AllotmentFileOptionDescription { get; set; }

		/// <summary>Gets or sets the CliDescription field.</summary>
		public System.String CliDescription { get; set; }

		/// <summary>Gets or sets the CliId field.</summary>
		public System.String CliId { get; set; }

		/// <summary>Gets or sets the Contributions field.</summary>
		public System.Nullable<System.Decimal> Contributions { get; set; }

		/// <summary>Gets or sets the Currency field.</summary>
		public System.String Currency { get; set; }

		/// <summary>Gets or sets the Deductions field.</summary>
		public System.Nullable<System.Decimal> Deductions { get; set; }

		/// <summary>Gets or sets the Earnings field.</summary>
		public System.Nullable<System.Decimal> Earnings { get; set; }

		/// <summary>Gets or sets the EmailDescription field.</summary>
		public System.String EmailDescription { get; set; }

		/// <summary>Gets or sets the EstContractualEarnings field.</summary>
		public System.Nullable<System.Decimal> EstContractualEarnings { get; set; }

		/// <summary>Gets or sets the Expenses field.</summary>
		public System.Nullable<System.Decimal> Expenses { get; set; }

		/// <summary>Gets or sets the FileSendStatus field.</summary>
		public System.String FileSendStatus { get; set; }

		/// <summary>Gets or sets the IsVesselOnboard field.</summary>
		public System.Nullable<System.Boolean> IsVesselOnboard { get; set; }

		/// <summary>Gets or sets the PayDays field.</summary>
		public System.Nullable<System.Int32> PayDays { get; set; }

		/// <summary>Gets or sets the PayId field.</summary>
		public System.String PayId { get; set; }

		/// <summary>Gets or sets the PreviousBalance field.</summary>
		public System.Nullable<System.Decimal> PreviousBalance { get; set; }

		/// <summary>Gets or sets the RollOverBalance field.</summary>
		public System.Nullable<System.Decimal> RollOverBalance { get; set; }

		/// <summary>Gets or sets the Total field.</summary>
		public System.Nullable<System.Decimal> Total { get; set; }

		/// <summary>Gets or sets the VesId field.</summary>
		public System.String VesId { get; set; }

		/// <summary>Gets or sets the VesName field.</summary>
		public System.String VesName { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PRLSyncCrewDataToPayrollMvProjection'.</summary>
	[Serializable]
	public partial class PRLSyncCrewDataToPayrollMvProjectionRow
	{
		/// <summary>Gets or sets the SyncDataForId field.</summary>
		public System.String SyncDataForId { get; set; }

		/// <summary>Gets or sets the SyncErrorMessage field.</summary>
		public System.String SyncErrorMessage { get; set; }

		/// <summary>Gets or sets the SyncMessage field.</summary>
		public System.String SyncMessage { get; set; }

		/// <summary>Gets or sets the SyncSuccess field.</summary>
		public System.Nullable<System.Boolean> SyncSuccess { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PRLSyncInvalidAllotmentsProjection'.</summary>
	[Serializable]
	public partial class PRLSyncInvalidAllotmentsProjectionRow
	{
		/// <summary>Gets or sets the ErrorMessage field.</summary>
		public System.String ErrorMessage { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PROCFNCashExpenditureReportByFinYearResult'.</summary>
	[Serializable]
	public partial class PROCFNCashExpenditureReportByFinYearResultRow
	{
		/// <summary>Gets or sets the Account field.</summary>
		public System.String Account { get; set; }

		/// <summary>Gets or sets the BudgetForYear field.</summary>
		public System.Nullable<System.Decimal> BudgetForYear { get; set; }

		/// <summary>Gets or sets the CoyCurrency field.</summary>
		public System.String CoyCurrency { get; set; }

		/// <summary>Gets or sets the FinancialEndDate field.</summary>
		public System.Nullable<System.DateTime> FinancialEndDate { get; set; }

		/// <summary>Gets or sets the FinancialPeriod field.</summary>
		public System.Nullable<System.Int32> FinancialPeriod { get; set; }

		/// <summary>Gets or sets the FinancialStartDate field.</summary>
		public System.Nullable<System.DateTime> FinancialStartDate { get; set; }

		/// <summary>Gets or sets the Level field.</summary>
		public System.Nullable<System.Int32> Level { get; set; }

		/// <summary>Gets or sets the Month1 field.</summary>
		public System.Nullable<System.Decimal> Month1 { get; set; }

		/// <summary>Gets or sets the Month10 field.</summary>
		public System.Nullable<System.Decimal> Month10 { get; set; }

		/// <summary>Gets or sets the Month11 field.</summary>
		public System.Nullable<System.Decimal> Month11 { get; set; }

		/// <summary>Gets or sets the Month12 field.</summary>
		public System.Nullable<System.Decimal> Month12 { get; set; }

		/// <summary>Gets or sets the Month2 field.</summary>
		public System.Nullable<System.Decimal> Month2 { get; set; }

		/// <summary>Gets or sets the Month3 field.</summary>
		public System.Nullable<System.Decimal> Month3 { get; set; }

		/// <summary>Gets or sets the Month4 field.</summary>
		public System.Nullable<System.Decimal> Month4 { get; set; }

		/// <summary>Gets or sets the Month5 field.</summary>
		public System.Nullable<System.Decimal> Month5 { get; set; }

		/// <summary>Gets or sets the Month6 field.</summary>
		public System.Nullable<System.Decimal> Month6 { get; set; }

		/// <summary>Gets or sets the Month7 field.</summary>
		public System.Nullable<System.Decimal> Month7 { get; set; }

		/// <summary>Gets or sets the Month8 field.</summary>
		public System.Nullable<System.Decimal> Month8 { get; set; }

		/// <summary>Gets or sets the Month9 field.</summary>
		public System.Nullable<System.Decimal> Month9 { get; set; }

		/// <summary>Gets or sets the ReportAccDescription field.</summary>
		public System.String ReportAccDescription { get; set; }

		/// <summary>Gets or sets the ReportLine field.</summary>
		public System.Nullable<System.Int32> ReportLine { get; set; }

		/// <summary>Gets or sets the Total field.</summary>
		public System.Nullable<System.Decimal> Total { get; set; }

		/// <summary>Gets or sets the Variance field.</summary>
		public System.Nullable<System.Decimal> Variance { get; set; }

		/// <summary>Gets or sets the VesselName field.</summary>
		public System.String VesselName { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PROCFNGetARInvoiceAuditLogsPagedResult'.</summary>
	[Serializable]
	public partial class PROCFNGetARInvoiceAuditLogsPagedResultRow
	{
		/// <summary>Gets or sets the LogAction field.</summary>
		public System.String LogAction { get; set; }

		/// <summary>Gets or sets the LogDescription field.</summary>
		public System.String LogDescription { get; set; }

		/// <summary>Gets or sets the UpdatedOn field.</summary>
		public System.Nullable<System.DateTime> UpdatedOn { get; set; }

		/// <summary>Gets or sets the UpdatedUtc field.</summary>
		public System.Nullable<System.DateTime> UpdatedUtc { get; set; }

		/// <summary>Gets or sets the UserDisplayName field.</summary>
		public System.String UserDisplayName { get; set; }

		/// <summary>Gets or sets the UserRoleName field.</summary>
		public System.String UserRoleName { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'PreviousBudgetListForCopyResult'.</summary>
	[Serializable]
	public partial class PreviousBudgetListForCopyResultRow
	{
		/// <summary>Gets or sets the BghId field.</summary>
		public System.String BghId { get; set; }

		/// <summary>Gets or sets the BidRequestImoId field.</summary>
		public System.String BidRequestImoId { get; set; }

		/// <summary>Gets or sets the BudgetOffice field.</summary>
		public System.String BudgetOffice { get; set; }

		/// <summary>Gets or sets the BudgetVesName field.</summary>
		public System.String BudgetVesName { get; set; }

		/// <summary>Gets or sets the BudVesId field.</summary>
		public System.String BudVesId { get; set; }

		/// <summary>Gets or sets the ClientName field.</summary>
		public System.String ClientName { get; set; }

		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the EndDate field.</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }

		/// <summary>Gets or sets the Month field.</summary>
		public System.Nullable<System.Decimal> Month { get; set; }

		/// <summary>Gets or sets the RphDateTo field.</summary>
		public System.Nullable<System.DateTime> RphDateTo { get; set; }

		/// <summary>Gets or sets the StartDate field.</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }

		/// <summary>Gets or sets the TotalActual field.</summary>
		public System.Nullable<System.Decimal> TotalActual { get; set; }

		/// <summary>Gets or sets the TotalActualAccId field.</summary>
		public System.Nullable<System.Decimal> TotalActualAccId { get; set; }

		/// <summary>Gets or sets the TotalBudget field.</summary>
		public System.Decimal TotalBudget { get; set; }

		/// <summary>Gets or sets the TotalBudgetAccId field.</summary>
		public System.Decimal TotalBudgetAccId { get; set; }

		/// <summary>Gets or sets the Year field.</summary>
		public System.Nullable<System.Int32> Year { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetCopyBudgetFromNewOpportunityResult'.</summary>
	[Serializable]
	public partial class ProcBudgetCopyBudgetFromNewOpportunityResultRow
	{
		/// <summary>Gets or sets the AccountCode field.</summary>
		public System.String AccountCode { get; set; }

		/// <summary>Gets or sets the Cost field.</summary>
		public System.Decimal Cost { get; set; }

		/// <summary>Gets or sets the CostSplitUpId field.</summary>
		public System.String CostSplitUpId { get; set; }

		/// <summary>Gets or sets the CtdId field.</summary>
		public System.String CtdId { get; set; }

		/// <summary>Gets or sets the CtdSeq field.</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }

		/// <summary>Gets or sets the CtsSequenceNo field.</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }

		/// <summary>Gets or sets the Description field.</summary>
		public System.String Description { get; set; }

		/// <summary>Gets or sets the IsPosting field.</summary>
		public System.Int32 IsPosting { get; set; }

		/// <summary>Gets or sets the IsSplitUp field.</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }

		/// <summary>Gets or sets the Level field.</summary>
		public System.Nullable<System.Double> Level { get; set; }

		/// <summary>Gets or sets the OperationalCost field.</summary>
		public System.Nullable<System.Decimal> OperationalCost { get; set; }

		/// <summary>Gets or sets the ParentId field.</summary>
		public System.String ParentId { get; set; }

		/// <summary>Gets or sets the Posting field.</summary>
		public System.String Posting { get; set; }

		/// <summary>Gets or sets the Remarks field.</summary>
		public System.String Remarks { get; set; }

		/// <summary>Gets or sets the Year field.</summary>
		public System.Nullable<System.Int32> Year { get; set; }

		/// <summary>Gets or sets the YearId field.</summary>
		public System.Nullable<System.Int32> YearId { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetCopyPostedBudgetResult'.</summary>
	[Serializable]
	public partial class ProcBudgetCopyPostedBudgetResultRow
	{
		/// <summary>Gets or sets the AccountCode field.</summary>
		public System.String AccountCode { get; set; }

		/// <summary>Gets or sets the ActualAmount field.</summary>
		public System.Nullable<System.Decimal> ActualAmount { get; set; }

		/// <summary>Gets or sets the AldaVanAmount field.</summary>
		public System.Nullable<System.Decimal> AldaVanAmount { get; set; }

		/// <summary>Gets or sets the Bcgamount field.</summary>
		public System.Nullable<System.Decimal> Bcgamount { get; set; }

		/// <summary>Gets or sets the BudgetAccountCode field.</summary>
		public System.String BudgetAccountCode { get; set; }

		/// <summary>Gets or sets the BudgetAmount field.</summary>
		public System.Nullable<System.Decimal> BudgetAmount { get; set; }

		/// <summary>Gets or sets the Description field.</summary>
		public System.String Description { get; set; }

		/// <summary>Gets or sets the IsLubOil field.</summary>
		public System.Nullable<System.Boolean> IsLubOil { get; set; }

		/// <summary>Gets or sets the IsPosting field.</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }

		/// <summary>Gets or sets the IsSplitUp field.</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }

		/// <summary>Gets or sets the Level field.</summary>
		public System.Nullable<System.Int32> Level { get; set; }

		/// <summary>Gets or sets the MasterAccountCode field.</summary>
		public System.String MasterAccountCode { get; set; }

		/// <summary>Gets or sets the NodeType field.</summary>
		public System.String NodeType { get; set; }

		/// <summary>Gets or sets the ParentId field.</summary>
		public System.String ParentId { get; set; }

		/// <summary>Gets or sets the TemplateId field.</summary>
		public System.String TemplateId { get; set; }

		/// <summary>Gets or sets the TemplateSortOrder field.</summary>
		public System.Nullable<System.Int32> TemplateSortOrder { get; set; }

		/// <summary>Gets or sets the TotalAvgAmount field.</summary>
		public System.Nullable<System.Decimal> TotalAvgAmount { get; set; }

		/// <summary>Gets or sets the TotalHighAmount field.</summary>
		public System.Nullable<System.Decimal> TotalHighAmount { get; set; }

		/// <summary>Gets or sets the TotalLowAmount field.</summary>
		public System.Nullable<System.Decimal> TotalLowAmount { get; set; }

		/// <summary>Gets or sets the TotalMedianAmount field.</summary>
		public System.Nullable<System.Decimal> TotalMedianAmount { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetGetBudgetOrOperationalChartHierarchyResult'.</summary>
	[Serializable]
	public partial class ProcBudgetGetBudgetOrOperationalChartHierarchyResultRow
	{
		/// <summary>Gets or sets the AccountCode field.</summary>
		public System.String AccountCode { get; set; }

		/// <summary>Gets or sets the CieId field.</summary>
		public System.String CieId { get; set; }

		/// <summary>Gets or sets the CtdViewId field.</summary>
		public System.String CtdViewId { get; set; }

		/// <summary>Gets or sets the CtsSequenceNo field.</summary>
		public System.Nullable<System.Decimal> CtsSequenceNo { get; set; }

		/// <summary>Gets or sets the CtsType field.</summary>
		public System.Nullable<System.Int32> CtsType { get; set; }

		/// <summary>Gets or sets the IsPosting field.</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }

		/// <summary>Gets or sets the IsSplitUp field.</summary>
		public System.Nullable<System.Boolean> IsSplitUp { get; set; }

		/// <summary>Gets or sets the IsTemplateIncluded field.</summary>
		public System.Boolean IsTemplateIncluded { get; set; }

		/// <summary>Gets or sets the Level field.</summary>
		public System.Nullable<System.Double> Level { get; set; }

		/// <summary>Gets or sets the ParentId field.</summary>
		public System.String ParentId { get; set; }

		/// <summary>Gets or sets the TemplateDescription field.</summary>
		public System.String TemplateDescription { get; set; }

		/// <summary>Gets or sets the TemplateId field.</summary>
		public System.String TemplateId { get; set; }

		/// <summary>Gets or sets the TemplateSeq field.</summary>
		public System.Nullable<System.Int32> TemplateSeq { get; set; }

		/// <summary>Gets or sets the Tree field.</summary>
		public System.String Tree { get; set; }

		/// <summary>Gets or sets the ViewIdtree field.</summary>
		public System.String ViewIdtree { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetGetBudgetSummaryByOperationalChartResult'.</summary>
	[Serializable]
	public partial class ProcBudgetGetBudgetSummaryByOperationalChartResultRow
	{
		/// <summary>Gets or sets the AccountCode field.</summary>
		public System.String AccountCode { get; set; }

		/// <summary>Gets or sets the Amount field.</summary>
		public System.Nullable<System.Decimal> Amount { get; set; }

		/// <summary>Gets or sets the AssumptionAmount field.</summary>
		public System.Nullable<System.Decimal> AssumptionAmount { get; set; }

		/// <summary>Gets or sets the ChildId field.</summary>
		public System.String ChildId { get; set; }

		/// <summary>Gets or sets the CodeDescription field.</summary>
		public System.String CodeDescription { get; set; }

		/// <summary>Gets or sets the CtdSeq field.</summary>
		public System.Nullable<System.Int32> CtdSeq { get; set; }

		/// <summary>Gets or sets the InvType field.</summary>
		public System.Nullable<System.Int32> InvType { get; set; }

		/// <summary>Gets or sets the IsPosting field.</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }

		/// <summary>Gets or sets the NodeLevel field.</summary>
		public System.Nullable<System.Int32> NodeLevel { get; set; }

		/// <summary>Gets or sets the NodeType field.</summary>
		public System.Nullable<System.Int32> NodeType { get; set; }

		/// <summary>Gets or sets the ParenId field.</summary>
		public System.String ParenId { get; set; }

		/// <summary>Gets or sets the ProjectionPercentage field.</summary>
		public System.Nullable<System.Decimal> ProjectionPercentage { get; set; }

		/// <summary>Gets or sets the TotalAvgAmount field.</summary>
		public System.Nullable<System.Decimal> TotalAvgAmount { get; set; }

		/// <summary>Gets or sets the TotalHighAmount field.</summary>
		public System.Nullable<System.Decimal> TotalHighAmount { get; set; }

		/// <summary>Gets or sets the TotalLowAmount field.</summary>
		public System.Nullable<System.Decimal> TotalLowAmount { get; set; }

		/// <summary>Gets or sets the TotalMedianAmount field.</summary>
		public System.Nullable<System.Decimal> TotalMedianAmount { get; set; }

		/// <summary>Gets or sets the TotalRecords field.</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }

		/// <summary>Gets or sets the Year field.</summary>
		public System.Nullable<System.Int32> Year { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetGetListOfBudgetForCopyResult'.</summary>
	[Serializable]
	public partial class ProcBudgetGetListOfBudgetForCopyResultRow
	{
		/// <summary>Gets or sets the AldaVanCost field.</summary>
		public System.Nullable<System.Decimal> AldaVanCost { get; set; }

		/// <summary>Gets or sets the Bcgcost field.</summary>
		public System.Nullable<System.Decimal> Bcgcost { get; set; }

		/// <summary>Gets or sets the BghCurr field.</summary>
		public System.String BghCurr { get; set; }

		/// <summary>Gets or sets the BghId field.</summary>
		public System.String BghId { get; set; }

		/// <summary>Gets or sets the BidBuilt field.</summary>
		public System.Nullable<System.Int32> BidBuilt { get; set; }

		/// <summary>Gets or sets the BidDwt field.</summary>
		public System.Nullable<System.Double> BidDwt { get; set; }

		/// <summary>Gets or sets the BidRequestImoId field.</summary>
		public System.String BidRequestImoId { get; set; }

		/// <summary>Gets or sets the BudgetOffice field.</summary>
		public System.String BudgetOffice { get; set; }

		/// <summary>Gets or sets the BudgetVesName field.</summary>
		public System.String BudgetVesName { get; set; }

		/// <summary>Gets or sets the BudVesId field.</summary>
		public System.String BudVesId { get; set; }

		/// <summary>Gets or sets the ChhDesc field.</summary>
		public System.String ChhDesc { get; set; }

		/// <summary>Gets or sets the ChhId field.</summary>
		public System.String ChhId { get; set; }

		/// <summary>Gets or sets the ClientName field.</summary>
		public System.String ClientName { get; set; }

		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the EndDate field.</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }

		/// <summary>Gets or sets the Month field.</summary>
		public System.Nullable<System.Decimal> Month { get; set; }

		/// <summary>Gets or sets the RphCurr field.</summary>
		public System.String RphCurr { get; set; }

		/// <summary>Gets or sets the RphDateTo field.</summary>
		public System.Nullable<System.DateTime> RphDateTo { get; set; }

		/// <summary>Gets or sets the RphRcdays field.</summary>
		public System.Nullable<System.Int32> RphRcdays { get; set; }

		/// <summary>Gets or sets the StartDate field.</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }

		/// <summary>Gets or sets the TotalActual field.</summary>
		public System.Nullable<System.Decimal> TotalActual { get; set; }

		/// <summary>Gets or sets the TotalBudget field.</summary>
		public System.Decimal TotalBudget { get; set; }

		/// <summary>Gets or sets the VtgDesc field.</summary>
		public System.String VtgDesc { get; set; }

		/// <summary>Gets or sets the VtyDesc field.</summary>
		public System.String VtyDesc { get; set; }

		/// <summary>Gets or sets the Year field.</summary>
		public System.Nullable<System.Int32> Year { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetGetOperationalChartAccountsByAccIdresult'.</summary>
	[Serializable]
	public partial class ProcBudgetGetOperationalChartAccountsByAccIdresultRow
	{
		/// <summary>Gets or sets the AccountCode field.</summary>
		public System.String AccountCode { get; set; }

		/// <summary>Gets or sets the BudgetViewName field.</summary>
		public System.String BudgetViewName { get; set; }

		/// <summary>Gets or sets the ChdDescription field.</summary>
		public System.String ChdDescription { get; set; }

		/// <summary>Gets or sets the ChdLevel field.</summary>
		public System.Nullable<System.Int32> ChdLevel { get; set; }

		/// <summary>Gets or sets the IsPosting field.</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }

		/// <summary>Gets or sets the ParentAccountCode field.</summary>
		public System.String ParentAccountCode { get; set; }

		/// <summary>Gets or sets the SortOrder field.</summary>
		public System.Nullable<System.Int32> SortOrder { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetGetOperationalChartHierarchyResult'.</summary>
	[Serializable]
	public partial class ProcBudgetGetOperationalChartHierarchyResultRow
	{
		/// <summary>Gets or sets the ChdAccId field.</summary>
		public System.String ChdAccId { get; set; }

		/// <summary>Gets or sets the ChdDesc field.</summary>
		public System.String ChdDesc { get; set; }

		/// <summary>Gets or sets the ChdId field.</summary>
		public System.String ChdId { get; set; }

		/// <summary>Gets or sets the ChdInactive field.</summary>
		public System.Nullable<System.Boolean> ChdInactive { get; set; }

		/// <summary>Gets or sets the ChdIsPosting field.</summary>
		public System.Nullable<System.Boolean> ChdIsPosting { get; set; }

		/// <summary>Gets or sets the ChdLevel field.</summary>
		public System.Nullable<System.Int32> ChdLevel { get; set; }

		/// <summary>Gets or sets the ChdParent field.</summary>
		public System.String ChdParent { get; set; }

		/// <summary>Gets or sets the ChdSeq field.</summary>
		public System.Nullable<System.Int32> ChdSeq { get; set; }

		/// <summary>Gets or sets the ChdTree field.</summary>
		public System.String ChdTree { get; set; }

		/// <summary>Gets or sets the ChhId field.</summary>
		public System.String ChhId { get; set; }

		/// <summary>Gets or sets the CmhAccId field.</summary>
		public System.String CmhAccId { get; set; }

		/// <summary>Gets or sets the CmhDesc field.</summary>
		public System.String CmhDesc { get; set; }

		/// <summary>Gets or sets the CmhId field.</summary>
		public System.String CmhId { get; set; }

		/// <summary>Gets or sets the CtdAccId field.</summary>
		public System.String CtdAccId { get; set; }

		/// <summary>Gets or sets the CtdDesc field.</summary>
		public System.String CtdDesc { get; set; }

		/// <summary>Gets or sets the CtdId field.</summary>
		public System.String CtdId { get; set; }

		/// <summary>Gets or sets the CtdInvType field.</summary>
		public System.Nullable<System.Int32> CtdInvType { get; set; }

		/// <summary>Gets or sets the CtdIsActive field.</summary>
		public System.Nullable<System.Boolean> CtdIsActive { get; set; }

		/// <summary>Gets or sets the CtdIsPosting field.</summary>
		public System.Nullable<System.Boolean> CtdIsPosting { get; set; }

		/// <summary>Gets or sets the CtdLevel field.</summary>
		public System.Nullable<System.Int32> CtdLevel { get; set; }

		/// <summary>Gets or sets the CtdParent field.</summary>
		public System.String CtdParent { get; set; }

		/// <summary>Gets or sets the CtdTree field.</summary>
		public System.String CtdTree { get; set; }

		/// <summary>Gets or sets the IsLubOil field.</summary>
		public System.Nullable<System.Boolean> IsLubOil { get; set; }

		/// <summary>Gets or sets the NodeType field.</summary>
		public System.String NodeType { get; set; }

		/// <summary>Gets or sets the OcvsmasterCount field.</summary>
		public System.Nullable<System.Int32> OcvsmasterCount { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcBudgetRptGetBcgandAldaVanDataResult'.</summary>
	[Serializable]
	public partial class ProcBudgetRptGetBcgandAldaVanDataResultRow
	{
		/// <summary>Gets or sets the AccDesc field.</summary>
		public System.String AccDesc { get; set; }

		/// <summary>Gets or sets the AccountName field.</summary>
		public System.String AccountName { get; set; }

		/// <summary>Gets or sets the BbtId field.</summary>
		public System.String BbtId { get; set; }

		/// <summary>Gets or sets the Cost field.</summary>
		public System.Nullable<System.Decimal> Cost { get; set; }

		/// <summary>Gets or sets the FromAge field.</summary>
		public System.Nullable<System.Int32> FromAge { get; set; }

		/// <summary>Gets or sets the FromDwt field.</summary>
		public System.Nullable<System.Decimal> FromDwt { get; set; }

		/// <summary>Gets or sets the ToAge field.</summary>
		public System.Nullable<System.Int32> ToAge { get; set; }

		/// <summary>Gets or sets the ToDwt field.</summary>
		public System.Nullable<System.Decimal> ToDwt { get; set; }

		/// <summary>Gets or sets the VesselType field.</summary>
		public System.String VesselType { get; set; }

		/// <summary>Gets or sets the VesSubType field.</summary>
		public System.String VesSubType { get; set; }

		/// <summary>Gets or sets the VtgId field.</summary>
		public System.String VtgId { get; set; }

		/// <summary>Gets or sets the VtyId field.</summary>
		public System.String VtyId { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcCRWGetTorvalixSummaryDetailsCountResult'.</summary>
	[Serializable]
	public partial class ProcCRWGetTorvalixSummaryDetailsCountResultRow
	{
		/// <summary>Gets or sets the TorvalixApprovedCount field.</summary>
		public System.Nullable<System.Int32> TorvalixApprovedCount { get; set; }

		/// <summary>Gets or sets the TorvalixAwaitingApprovalCount field.</summary>
		public System.Nullable<System.Int32> TorvalixAwaitingApprovalCount { get; set; }

		/// <summary>Gets or sets the TorvalixInProgressCount field.</summary>
		public System.Nullable<System.Int32> TorvalixInProgressCount { get; set; }

		/// <summary>Gets or sets the TorvalixRejectedCount field.</summary>
		public System.Nullable<System.Int32> TorvalixRejectedCount { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcCRWGetTorvalixSummaryDetailsResult'.</summary>
	[Serializable]
	public partial class ProcCRWGetTorvalixSummaryDetailsResultRow
	{
		/// <summary>Gets or sets the CrewCount field.</summary>
		public System.Nullable<System.Int32> CrewCount { get; set; }

		/// <summary>Gets or sets the JobApprovalDate field.</summary>
		public System.Nullable<System.DateTime> JobApprovalDate { get; set; }

		/// <summary>Gets or sets the JobDetailsId field.</summary>
		public System.String JobDetailsId { get; set; }

		/// <summary>Gets or sets the JoiningDate field.</summary>
		public System.Nullable<System.DateTime> JoiningDate { get; set; }

		/// <summary>Gets or sets the PortId field.</summary>
		public System.String PortId { get; set; }

		/// <summary>Gets or sets the PortName field.</summary>
		public System.String PortName { get; set; }

		/// <summary>Gets or sets the RiskFactorColorCode field.</summary>
		public System.String RiskFactorColorCode { get; set; }

		/// <summary>Gets or sets the RiskFactorCount field.</summary>
		public System.Nullable<System.Int32> RiskFactorCount { get; set; }

		/// <summary>Gets or sets the RiskFactorDescriprion field.</summary>
		public System.String RiskFactorDescriprion { get; set; }

		/// <summary>Gets or sets the RiskFactorId field.</summary>
		public System.String RiskFactorId { get; set; }

		/// <summary>Gets or sets the SubmittedForApprovalOn field.</summary>
		public System.Nullable<System.DateTime> SubmittedForApprovalOn { get; set; }

		/// <summary>Gets or sets the TorvalixApprovedBy field.</summary>
		public System.String TorvalixApprovedBy { get; set; }

		/// <summary>Gets or sets the TorvalixApprovedOn field.</summary>
		public System.Nullable<System.DateTime> TorvalixApprovedOn { get; set; }

		/// <summary>Gets or sets the TorvalixCreatedDate field.</summary>
		public System.Nullable<System.DateTime> TorvalixCreatedDate { get; set; }

		/// <summary>Gets or sets the TorvalixName field.</summary>
		public System.String TorvalixName { get; set; }

		/// <summary>Gets or sets the TorvalixStatusColorCode field.</summary>
		public System.String TorvalixStatusColorCode { get; set; }

		/// <summary>Gets or sets the TorvalixStatusDescription field.</summary>
		public System.String TorvalixStatusDescription { get; set; }

		/// <summary>Gets or sets the TorvalixStatusId field.</summary>
		public System.String TorvalixStatusId { get; set; }

		/// <summary>Gets or sets the TorvalixStatusShortCode field.</summary>
		public System.String TorvalixStatusShortCode { get; set; }

		/// <summary>Gets or sets the VesselId field.</summary>
		public System.String VesselId { get; set; }

		/// <summary>Gets or sets the VesselName field.</summary>
		public System.String VesselName { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcENTPurchGetEntitySparePartPagedResult'.</summary>
	[Serializable]
	public partial class ProcENTPurchGetEntitySparePartPagedResultRow
	{
		/// <summary>Gets or sets the AllocatedQty field.</summary>
		public System.Nullable<System.Int32> AllocatedQty { get; set; }

		/// <summary>Gets or sets the AvgStockValue field.</summary>
		public System.Nullable<System.Decimal> AvgStockValue { get; set; }

		/// <summary>Gets or sets the ComponentName field.</summary>
		public System.String ComponentName { get; set; }

		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the DrawingPosition field.</summary>
		public System.String DrawingPosition { get; set; }

		/// <summary>Gets or sets the EpiId field.</summary>
		public System.String EpiId { get; set; }

		/// <summary>Gets or sets the EppId field.</summary>
		public System.String EppId { get; set; }

		/// <summary>Gets or sets the FifostockValue field.</summary>
		public System.Nullable<System.Decimal> FifostockValue { get; set; }

		/// <summary>Gets or sets the IsCertificateReq field.</summary>
		public System.Nullable<System.Boolean> IsCertificateReq { get; set; }

		/// <summary>Gets or sets the IsCritical field.</summary>
		public System.Nullable<System.Boolean> IsCritical { get; set; }

		/// <summary>Gets or sets the IsDangerousGoods field.</summary>
		public System.Nullable<System.Boolean> IsDangerousGoods { get; set; }

		/// <summary>Gets or sets the LastPurchaseCost field.</summary>
		public System.Nullable<System.Decimal> LastPurchaseCost { get; set; }

		/// <summary>Gets or sets the LastSalesCost field.</summary>
		public System.Nullable<System.Decimal> LastSalesCost { get; set; }

		/// <summary>Gets or sets the LastStockValue field.</summary>
		public System.Nullable<System.Decimal> LastStockValue { get; set; }

		/// <summary>Gets or sets the LastSupplier field.</summary>
		public System.String LastSupplier { get; set; }

		/// <summary>Gets or sets the MakerRefNo field.</summary>
		public System.String MakerRefNo { get; set; }

		/// <summary>Gets or sets the MappedComponentCount field.</summary>
		public System.Nullable<System.Int32> MappedComponentCount { get; set; }

		/// <summary>Gets or sets the MaximumLevel field.</summary>
		public System.Nullable<System.Int32> MaximumLevel { get; set; }

		/// <summary>Gets or sets the MinimumLevel field.</summary>
		public System.Nullable<System.Int32> MinimumLevel { get; set; }

		/// <summary>Gets or sets the PartName field.</summary>
		public System.String PartName { get; set; }

		/// <summary>Gets or sets the PendingOrderCount field.</summary>
		public System.Nullable<System.Int32> PendingOrderCount { get; set; }

		/// <summary>Gets or sets the ReorderLevel field.</summary>
		public System.Nullable<System.Int32> ReorderLevel { get; set; }

		/// <summary>Gets or sets the Rob field.</summary>
		public System.Nullable<System.Int32> Rob { get; set; }

		/// <summary>Gets or sets the TotalRecords field.</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }

		/// <summary>Gets or sets the UnitId field.</summary>
		public System.String UnitId { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcEntPurchGetCategoryHierarchyResult'.</summary>
	[Serializable]
	public partial class ProcEntPurchGetCategoryHierarchyResultRow
	{
		/// <summary>Gets or sets the CategoryId field.</summary>
		public System.String CategoryId { get; set; }

		/// <summary>Gets or sets the CategoryName field.</summary>
		public System.String CategoryName { get; set; }

		/// <summary>Gets or sets the HierarchyIndex field.</summary>
		public System.Nullable<System.Int32> HierarchyIndex { get; set; }

		/// <summary>Gets or sets the ParentCategoryId field.</summary>
		public System.String ParentCategoryId { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcFNAccOpexForecastFinancialYearResult'.</summary>
	[Serializable]
	public partial class ProcFNAccOpexForecastFinancialYearResultRow
	{
		/// <summary>Gets or sets the Account field.</summary>
		public System.String Account { get; set; }

		/// <summary>Gets or sets the BudgetForYear field.</summary>
		public System.Nullable<System.Decimal> BudgetForYear { get; set; }

		/// <summary>Gets or sets the Month1 field.</summary>
		public System.Nullable<System.Decimal> Month1 { get; set; }

		/// <summary>Gets or sets the Month10 field.</summary>
		public System.Nullable<System.Decimal> Month10 { get; set; }

		/// <summary>Gets or sets the Month11 field.</summary>
		public System.Nullable<System.Decimal> Month11 { get; set; }

		/// <summary>Gets or sets the Month12 field.</summary>
		public System.Nullable<System.Decimal> Month12 { get; set; }

		/// <summary>Gets or sets the Month2 field.</summary>
		public System.Nullable<System.Decimal> Month2 { get; set; }

		/// <summary>Gets or sets the Month3 field.</summary>
		public System.Nullable<System.Decimal> Month3 { get; set; }

		/// <summary>Gets or sets the Month4 field.</summary>
		public System.Nullable<System.Decimal> Month4 { get; set; }

		/// <summary>Gets or sets the Month5 field.</summary>
		public System.Nullable<System.Decimal> Month5 { get; set; }

		/// <summary>Gets or sets the Month6 field.</summary>
		public System.Nullable<System.Decimal> Month6 { get; set; }

		/// <summary>Gets or sets the Month7 field.</summary>
		public System.Nullable<System.Decimal> Month7 { get; set; }

		/// <summary>Gets or sets the Month8 field.</summary>
		public System.Nullable<System.Decimal> Month8 { get; set; }

		/// <summary>Gets or sets the Month9 field.</summary>
		public System.Nullable<System.Decimal> Month9 { get; set; }

		/// <summary>Gets or sets the ReportAccDescription field.</summary>
		public System.String ReportAccDescription { get; set; }

		/// <summary>Gets or sets the ReportLevel field.</summary>
		public System.Nullable<System.Int32> ReportLevel { get; set; }

		/// <summary>Gets or sets the ReportLine field.</summary>
		public System.Nullable<System.Int32> ReportLine { get; set; }

		/// <summary>Gets or sets the Total field.</summary>
		public System.Nullable<System.Decimal> Total { get; set; }

		/// <summary>Gets or sets the Variance field.</summary>
		public System.Nullable<System.Decimal> Variance { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcFNEntityCloseLedgerCentralisedResult'.</summary>
	[Serializable]
	public partial class ProcFNEntityCloseLedgerCentralisedResultRow
	{
		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the CoyName field.</summary>
		public System.String CoyName { get; set; }

		/// <summary>Gets or sets the FailReason field.</summary>
		public System.String FailReason { get; set; }

		/// <summary>Gets or sets the FinYearEnd field.</summary>
		public System.Nullable<System.DateTime> FinYearEnd { get; set; }

		/// <summary>Gets or sets the FinYearStart field.</summary>
		public System.Nullable<System.DateTime> FinYearStart { get; set; }

		/// <summary>Gets or sets the IsCloseFailed field.</summary>
		public System.Nullable<System.Boolean> IsCloseFailed { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcFNFinaliseAccountsPayableResult'.</summary>
	[Serializable]
	public partial class ProcFNFinaliseAccountsPayableResultRow
	{
		/// <summary>Gets or sets the ErrorMsg field.</summary>
		public System.String ErrorMsg { get; set; }

	}

	/// <summary>Class which represents a row in the typed view 'ProcFNGetCustomerStatementDetailForReportResult'.</summary>
	[Serializable]
	public partial class ProcFNGetCustomerStatementDetailForReportResultRow
	{
		/// <summary>Gets or sets the AgeingDays field.</summary>
		public System.Nullable<System.Int32> AgeingDays { get; set; }

		/// <summary>Gets or sets the AgeingDaysRange field.</summary>
		public System.String AgeingDaysRange { get; set; }

		/// <summary>Gets or sets the ApInvStatus field.</summary>
		public System.Nullable<System.Int16> ApInvStatus { get; set; }

		/// <summary>Gets or sets the ApStatusDesc field.</summary>
		public System.String ApStatusDesc { get; set; }

		/// <summary>Gets or sets the ArInvStatus field.</summary>
		public System.Int16 ArInvStatus { get; set; }

		/// <summary>Gets or sets the ArStatusDesc field.</summary>
		public System.String ArStatusDesc { get; set; }

		/// <summary>Gets or sets the Bank1 field.</summary>
		public System.String Bank1 { get; set; }

		/// <summary>Gets or sets the Bank2 field.</summary>
		public System.String Bank2 { get; set; }

		/// <summary>Gets or sets the Bank3 field.</summary>
		public System.String Bank3 { get; set; }

		/// <summary>Gets or sets the Bank4 field.</summary>
		public System.String Bank4 { get; set; }

		/// <summary>Gets or sets the Bank5 field.</summary>
		public System.String Bank5 { get; set; }

		/// <summary>Gets or sets the Bank6 field.</summary>
		public System.String Bank6 { get; set; }

		/// <summary>Gets or sets the ClientAcno field.</summary>
		public System.String ClientAcno { get; set; }

		/// <summary>Gets or sets the ClientAcno1 field.</summary>
		public System.String ClientAcno1 { get; set; }

		/// <summary>Gets or sets the ClientName field.</summary>
		public System.String ClientName { get; set; }

		/// <summary>Gets or sets the CmpAddr field.</summary>
		public System.String CmpAddr { get; set; }

		/// <summary>Gets or sets the CmpAddr1 field.</summary>
		public System.String CmpAddr1 { get; set; }

		/// <summary>Gets or sets the CmpEmail field.</summary>
		public System.String CmpEmail { get; set; }

		/// <summary>Gets or sets the CmpEmail1 field.</summary>
		public System.String CmpEmail1 { get; set; }

		/// <summary>Gets or sets the CmpFax field.</summary>
		public System.String CmpFax { get; set; }

		/// <summary>Gets or sets the CmpFax1 field.</summary>
		public System.String CmpFax1 { get; set; }

		/// <summary>Gets or sets the CmpName1 field.</summary>
		public System.String CmpName1 { get; set; }

		/// <summary>Gets or sets the CmpState field.</summary>
		public System.String CmpState { get; set; }

		/// <summary>Gets or sets the CmpState1 field.</summary>
		public System.String CmpState1 { get; set; }

		/// <summary>Gets or sets the CmpTelephone field.</summary>
		public System.String CmpTelephone { get; set; }

		/// <summary>Gets or sets the CmpTelephone1 field.</summary>
		public System.String CmpTelephone1 { get; set; }

		/// <summary>Gets or sets the CmpTelex field.</summary>
		public System.String CmpTelex { get; set; }

		/// <summary>Gets or sets the CmpTelex1 field.</summary>
		public System.String CmpTelex1 { get; set; }

		/// <summary>Gets or sets the CmpTown field.</summary>
		public System.String CmpTown { get; set; }

		/// <summary>Gets or sets the CmpTown1 field.</summary>
		public System.String CmpTown1 { get; set; }

		/// <summary>Gets or sets the CoyCurr field.</summary>
		public System.String CoyCurr { get; set; }

		/// <summary>Gets or sets the CoyId field.</summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets or sets the CoyName field.</summary>
		public System.String CoyName { get; set; }

		/// <summary>Gets or sets the CurId field.</summary>
		public System.String CurId { get; set; }

		/// <summary>Gets or sets the CustAcno field.</summary>
		public System.String CustAcno { get; set; }

		/// <summary>Gets or sets the CustAcno1 field.</summary>
		public System.String CustAcno1 { get; set; }

		/// <summary>Gets or sets the CustomerSupId field.</summary>
		public System.String CustomerSupId { get; set; }

		/// <summary>Gets or sets the CustomerSupName field.</summary>
		public System.String CustomerSupName { get; set; }

		/// <summary>Gets or sets the InhApvoucher field.</summary>
		public System.String InhApvoucher { get; set; }

		/// <summary>Gets or sets the InhDatePaid field.</summary>
		public System.Nullable<System.DateTime> InhDatePaid { get; set; }

		/// <summary>Gets or sets the InhDatePost field.</summary>
		public System.Nullable<System.DateTime> InhDatePost { get; set; }

		/// <summary>Gets or sets the InhDateRec field.</summary>
		public System.Nullable<System.DateTime> InhDateRec { get; set; }

		/// <summary>Gets or sets the InhDateSupInv field.</summary>
		public System.Nullable<System.DateTime> InhDateSupInv { get; set; }

		/// <summary>Gets or sets the InhDateSupPay field.</summary>
		public System.Nullable<System.DateTime> InhDateSupPay { get; set; }

		/// <summary>Gets or sets the InhDebtorCode field.</summary>
		public System.String InhDebtorCode { get; set; }

		/// <summary>Gets or sets the InhId field.</summary>
		public System.String InhId { get; set; }

		/// <summary>Gets or sets the InhOrder field.</summary>
		public System.String InhOrder { get; set; }

		/// <summary>Gets or sets the InhPayNoteNum field.</summary>
		public System.String InhPayNoteNum { get; set; }

		/// <summary>Gets or sets the InhPayRunNo field.</summary>
		public System.String InhPayRunNo { get; set; }

		/// <summary>Gets or sets the InhReference1 field.</summary>
		public System.String InhReference1 { get; set; }

		/// <summary>Gets or sets the InhReference2 field.</summary>
		public System.String InhReference2 { get; set; }

		/// <summary>Gets or sets the InhReference3 field.</summary>
		public System.String InhReference3 { get; set; }

		/// <summary>Gets or sets the InhSupInv field.</summary>
		public System.String InhSupInv { get; set; }

		/// <summary>Gets or sets the InhText field.</summary>
		public System.String InhText { get; set; }

		/// <summary>Gets or sets the InhTotalBase field.</summary>
		public System.Nullable<System.Decimal> InhTotalBase { get; set; }

		/// <summary>Gets or sets the InhTotalCurr field.</summary>
		public System.Nullable<System.Decimal> InhTotalCurr { get; set; }

		/// <summary>Gets or sets the InhTotalUsd field.</summary>
		public System.Nullable<System.Decimal> InhTotalUsd { get; set; }

		/// <summary>Gets or sets the InhTravelDate field.</summary>
		public System.Nullable<System.DateTime> InhTravelDate { get; set; }

		/// <summary>Gets or sets the InhVoucher field.</summary>
		public System.String InhVoucher { get; set; }

		/// <summary>Gets or sets the InvoiceDate field.</summary>
		public System.Nullable<System.DateTime> InvoiceDate { get; set; }

		/// <summary>Gets or sets the InvoiceType field.</summary>
		public System.String InvoiceType { get; set; }

		/// <summary>Gets or sets the MgmtOrStatementId field.</summary>
		public System.String MgmtOrStatementId { get; set; }

		/// <summary>Gets or sets the MgmtOrStatementName field.</summary>
		public System.String MgmtOrStatementName { get; set; }

		/// <summary>Gets or sets the OutstandingAmt field.</summary>
		public System.Nullable<System.Decimal> OutstandingAmt { get; set; }

		/// <summary>Gets or sets the OutstandingFuncAmt field.</summary>
		public System.Nullable<System.Decimal> OutstandingFuncAmt { get; set; }

	}

}
