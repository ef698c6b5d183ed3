using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetOption'.<br/><br/></summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		#region Nested type: MemberNames

		/// <summary>Member name definitions for the <see cref="BudgetBudgetOptionEntity"/> class.</summary>
        public static class MemberNames
		{
			/// <summary>Member name BudgetHeader</summary>
			public static readonly string BudgetHeader = "BudgetHeader";
			/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
			/// <summary>Member name BudgetBidRequest</summary>
			public static readonly string BudgetBidRequest = "BudgetBidRequest";
			/// <summary>Member name BudgetBidRequestsCrwoption</summary>
			public static readonly string BudgetBidRequestsCrwoption = "BudgetBidRequestsCrwoption";
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name BudgetBudgetOptionStatu</summary>
			public static readonly string BudgetBudgetOptionStatu = "BudgetBudgetOptionStatu";
			/// <summary>Member name BudgetBudgetType</summary>
			public static readonly string BudgetBudgetType = "BudgetBudgetType";
			/// <summary>Member name BudgetChartTemplateHdr</summary>
			public static readonly string BudgetChartTemplateHdr = "BudgetChartTemplateHdr";
			/// <summary>Member name BudgetCrwAssumpWageScaleTypesHdr</summary>
			public static readonly string BudgetCrwAssumpWageScaleTypesHdr = "BudgetCrwAssumpWageScaleTypesHdr";
			/// <summary>Member name CrewWageAgreementType</summary>
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name VesselWageGroupType</summary>
			public static readonly string VesselWageGroupType = "VesselWageGroupType";
			/// <summary>Member name BudgetCrwGenericNodeCosts</summary>
			public static readonly string BudgetCrwGenericNodeCosts = "BudgetCrwGenericNodeCosts";
			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			/// <summary>Member name BudgetChartTmplCostSplitUpInclusions</summary>
			public static readonly string BudgetChartTmplCostSplitUpInclusions = "BudgetChartTmplCostSplitUpInclusions";
			/// <summary>Member name BudgetCompletionStatuses</summary>
			public static readonly string BudgetCompletionStatuses = "BudgetCompletionStatuses";
			/// <summary>Member name BudgetConsolidatedCrewCosts</summary>
			public static readonly string BudgetConsolidatedCrewCosts = "BudgetConsolidatedCrewCosts";
			/// <summary>Member name BudgetCrewCosts</summary>
			public static readonly string BudgetCrewCosts = "BudgetCrewCosts";
			/// <summary>Member name BudgetCrewOtherCrewCosts</summary>
			public static readonly string BudgetCrewOtherCrewCosts = "BudgetCrewOtherCrewCosts";
			/// <summary>Member name BudgetCrewProjectedBudgetEntities</summary>
			public static readonly string BudgetCrewProjectedBudgetEntities = "BudgetCrewProjectedBudgetEntities";
			/// <summary>Member name BudgetCrewTrainingCosts</summary>
			public static readonly string BudgetCrewTrainingCosts = "BudgetCrewTrainingCosts";
			/// <summary>Member name BudgetCrwcomplements</summary>
			public static readonly string BudgetCrwcomplements = "BudgetCrwcomplements";
			/// <summary>Member name BudgetDistributionDetails</summary>
			public static readonly string BudgetDistributionDetails = "BudgetDistributionDetails";
			/// <summary>Member name BudgetMasterVsOperationalCostDiffs</summary>
			public static readonly string BudgetMasterVsOperationalCostDiffs = "BudgetMasterVsOperationalCostDiffs";
			/// <summary>Member name BudgetMgmtServicesIncludeds</summary>
			public static readonly string BudgetMgmtServicesIncludeds = "BudgetMgmtServicesIncludeds";
			/// <summary>Member name BudgetNotes</summary>
			public static readonly string BudgetNotes = "BudgetNotes";
			/// <summary>Member name BudgetOptionStatusHistories</summary>
			public static readonly string BudgetOptionStatusHistories = "BudgetOptionStatusHistories";
			/// <summary>Member name BudgetSfDocumentUploadLogs</summary>
			public static readonly string BudgetSfDocumentUploadLogs = "BudgetSfDocumentUploadLogs";
			/// <summary>Member name BudgetSummaryOperationalTotals</summary>
			public static readonly string BudgetSummaryOperationalTotals = "BudgetSummaryOperationalTotals";
			/// <summary>Member name BudgetSummaryTotals</summary>
			public static readonly string BudgetSummaryTotals = "BudgetSummaryTotals";
			/// <summary>Member name BudgetSupportingDocs</summary>
			public static readonly string BudgetSupportingDocs = "BudgetSupportingDocs";
			/// <summary>Member name BudgetTechnicalCosts</summary>
			public static readonly string BudgetTechnicalCosts = "BudgetTechnicalCosts";
			/// <summary>Member name BudgetTechnicalLubeOils</summary>
			public static readonly string BudgetTechnicalLubeOils = "BudgetTechnicalLubeOils";
			/// <summary>Member name BudgetTechnicalProjectedBudgets</summary>
			public static readonly string BudgetTechnicalProjectedBudgets = "BudgetTechnicalProjectedBudgets";
			/// <summary>Member name BudgetVictualingCosts</summary>
			public static readonly string BudgetVictualingCosts = "BudgetVictualingCosts";
		}

		#endregion
	}
}
