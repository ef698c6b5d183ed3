/*
 * Gives each typed view a fixed integer code: 554 members whose explicit values run without gaps
 * from 0 to 553 in declaration order, each one more than the member above it. Because every value
 * is written out, moving a member within the source does not change its number. No two members
 * share a value, so turning a defined value back into a name gives exactly one member. The
 * underlying type is the default int, and the enum has no Flags attribute. Integers outside 0 to
 * 553 can still be cast to this type but match no member.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the available typedviews, which will facilitate the advanced fetch functionality</summary>
	public enum TypedViewType
	{
		/// <summary>
		/// Value 0 is also default(TypedViewType). An unassigned field, a new array element or a
		/// defaulted parameter of this type therefore reads as this member. Code that needs to tell
		/// "nothing chosen" apart from this view cannot do so from the value alone.
		/// </summary>
		GlobalSearchDetailsProjectionTypedView = 0,

		/// <summary>
		/// Values rise by one per member with no gaps. The first member holds 0, this one 1 and the
		/// next 2, so the hundredth member holds 99, as
		/// BudgetSpeculativeDailyOpexExternalDataResultTypedView does. Any new member must take a
		/// number that is still free.
		/// </summary>
		ProcBudgetRptGetBcgandAldaVanDataResultTypedView = 1,

		ProcSsftpGetBuildVersionResultTypedView = 2,

		/// <summary>
		/// The values are plain ordinals, not bit flags. Combining them with bitwise OR gives
		/// another member rather than a set: 1 | 2 is 3, which is this member.
		/// </summary>
		ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView = 3,

		ProcSsftpRptFnRunningCostDrillDetailsResultTypedView = 4,

		ProcSsftpRptFnRunningCostDrillHeaderResultTypedView = 5,

		UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView = 6,

		/// <summary>
		/// Members are not in alphabetical order. The "Udf…" member above holds 6 and this "Acc…"
		/// member holds 7, so sorting by value and sorting by name give different sequences. Only
		/// the numbers written here decide the order by value.
		/// </summary>
		AccCurrencyHistoryByYearResultTypedView = 7,

		CheckCustomerCreditLimitByInvoiceIdsResultTypedView = 8,

		/// <summary>
		/// Moving this member elsewhere in the list would keep its value 9, because the number is
		/// written out. Only editing the number changes its integer meaning. If the integer is
		/// stored or sent anywhere, previously saved 9s would then name a different view or none at
		/// all.
		/// </summary>
		EntityLedgerTransactionListPagedProjectionTypedView = 9,

		FinancialPositionStatementProjectionTypedView = 10,

		FNAccCashForecastFinancialYearResultTypedView = 11,

		FNClipperERPExtractReportResultTypedView = 12,

		FnGetEntitySalesInvoiceLinesPagedResultTypedView = 13,

		FnGetInvoicesByClaimCodeResultTypedView = 14,

		FNGetVGLTransDocumentListResultTypedView = 15,

		GenerateFixedAssetLineItemIdsResultTypedView = 16,

		GetBankDetailsForCustomerStatementReportResultTypedView = 17,

		GetBudgetListForVesselPagedResultTypedView = 18,

		GetConsPurchaseLedgerInvoicesDetailsResultTypedView = 19,

		GetEntityInvoiceListForAccrualsPagedResultTypedView = 20,

		GetEntityRechargeRecoverySummaryPagedResultTypedView = 21,

		GetEntPurchaseLedgerInvoicesDetailsResultTypedView = 22,

		GetFixedAssetHeaderListResultTypedView = 23,

		GetGeneralLedgerDetForVatreportResultTypedView = 24,

		GetIncomeStatementReportAccountsResultTypedView = 25,

		GetSalesInvoiceConsolidatedDetailsResultTypedView = 26,

		GetVesGenLedgerConsDetForVatreportResultTypedView = 27,

		/// <summary>
		/// Resultset1 here (28) and Resultset2 below (29) are separate members with separate
		/// values, as are GroupInterCompanyByCompanyResultTypedView (30) and the totals member
		/// (31). Picking one of them never selects the others.
		/// </summary>
		GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView = 28,

		GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView = 29,

		GroupInterCompanyByCompanyResultTypedView = 30,

		GroupInterCompanyTotalsResultTypedView = 31,

		MTSFileTransactionHistoryProjectionTypedView = 32,

		/// <summary>
		/// Levels 0 to 3 hold the consecutive values 33 to 36, so Level2 equals the Level0 value
		/// plus 2. That relation holds only while these four numbers stay adjacent and in this
		/// order.
		/// </summary>
		OpcostsLevel0ResultTypedView = 33,

		OpcostsLevel1ResultTypedView = 34,

		OpcostsLevel2ResultTypedView = 35,

		OpcostsLevel3ResultTypedView = 36,

		ProcENTPurchGetEntitySparePartPagedResultTypedView = 37,

		ProcFNAccOpexForecastFinancialYearResultTypedView = 38,

		/// <summary>
		/// ToString and nameof give this name with its letters exactly as declared, "PROCFN…" in
		/// capitals. Enum.Parse compares names case-sensitively unless told to ignore case, so the
		/// string "ProcFNCashExpenditureReportByFinYearResultTypedView" would fail to parse by
		/// default.
		/// </summary>
		PROCFNCashExpenditureReportByFinYearResultTypedView = 39,

		ProcFNEntityCloseLedgerCentralisedResultTypedView = 40,

		ProcFNFinaliseAccountsPayableResultTypedView = 41,

		PROCFNGetARInvoiceAuditLogsPagedResultTypedView = 42,

		ProcFNGetCustomerStatementDetailForReportResultTypedView = 43,

		ProcFNGetEntityCostApprovalDetailPagedResultTypedView = 44,

		ProcFNGetEntityCostApprovalSummaryPagedResultTypedView = 45,

		ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView = 46,

		ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView = 47,

		ProcFNGetEntSalesInvoicesResultTypedView = 48,

		ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView = 49,

		ProcFNGetHFMFinancialDataPagedResultTypedView = 50,

		ProcFNGetHFMGLTransactionExtractPagedResultTypedView = 51,

		ProcFNGetPFAPInvoicesResultTypedView = 52,

		ProcFNGetPFBunkerUsageInvResultTypedView = 53,

		ProcFNGetPFConfirmPaymentListResultTypedView = 54,

		ProcFNGetPFInvToFinaliseResultTypedView = 55,

		ProcFNGetPFPaymentOfAdvResultTypedView = 56,

		ProcFNGetPFSelectPaymentInvoicesResultTypedView = 57,

		/// <summary>
		/// The two "PROCFNGarriTec…" members hold 58 and 59 and keep the same capitalised prefix.
		/// Any string key built from these names has to match it letter for letter for a
		/// case-sensitive lookup to succeed.
		/// </summary>
		PROCFNGarriTecTBLinesActualNewResultTypedView = 58,

		PROCFNGarriTecTBSummaryNewResultTypedView = 59,

		ProcFNInvGetSRDetailInvoiceIssuerResultTypedView = 60,

		ProcFNRCDrillDownByLevelResultTypedView = 61,

		ProcFNRollbackInvAvailableForPostingResultTypedView = 62,

		PROCFNWelnorelCountrySpendDetailsResultTypedView = 63,

		PROCFNWelnorelCountrySpendSummaryResultTypedView = 64,

		ProcRptFnFrdetVesExtraordItemsResultTypedView = 65,

		ProcRptFnFundReqDetBankAccountsResultTypedView = 66,

		/// <summary>
		/// This member (67) and the next (68) share the same stem and differ only in the ending
		/// "Glresult" versus "Result". The lower-case "r" is part of the name, so it must be
		/// written exactly as declared wherever the name is used as text.
		/// </summary>
		ProcRptFnGetInterCoySessionTxnsGlresultTypedView = 67,

		ProcRptFnGetInterCoySessionTxnsResultTypedView = 68,

		ProcSsftpFnAccGetCashForecastResultTypedView = 69,

		ProcSsftpFnConfirmPaymentResultTypedView = 70,

		ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView = 71,

		ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView = 72,

		ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView = 73,

		ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView = 74,

		ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView = 75,

		ProcSsftpFnGetDeferredIncomeDetailResultTypedView = 76,

		ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView = 77,

		ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView = 78,

		ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView = 79,

		ProcSsftpFnGetPfagentsOutstandingBalResultTypedView = 80,

		ProcSsftpFnGetSelectForPayInvoicesResultTypedView = 81,

		ProcSsftpFnProcessInterCompanySettlementsResultTypedView = 82,

		RankTypedView = 83,

		/// <summary>
		/// The four client drill-down members hold 84 to 87, so Level n equals 84 plus n. The
		/// standard drill-down block follows at 88, so adding 1 to client Level3 (87) gives
		/// standard Level0 (88), not a further client level.
		/// </summary>
		RCClientDrillDownLevel0Resultset1ResultTypedView = 84,

		RCClientDrillDownLevel1Resultset1ResultTypedView = 85,

		RCClientDrillDownLevel2Resultset1ResultTypedView = 86,

		RCClientDrillDownLevel3Resultset1ResultTypedView = 87,

		/// <summary>
		/// The standard drill-down levels run from 88 to 91, so Level n equals 88 plus n. The
		/// gap-free numbering means these two blocks together fill 84 to 91 with no spare value
		/// between them.
		/// </summary>
		RCStandardDrillDownLevel0ResultTypedView = 88,

		RCStandardDrillDownLevel1ResultTypedView = 89,

		RCStandardDrillDownLevel2ResultTypedView = 90,

		RCStandardDrillDownLevel3ResultTypedView = 91,

		/// <summary>
		/// Comparisons such as &lt; and &gt; work on the integers. A test like value &gt;= 88
		/// &amp;&amp; value &lt;= 91 picks exactly the four standard drill-down members, and 92
		/// here is the first value past that range.
		/// </summary>
		CalroVikExtractReportResultTypedView = 92,

		TravelInterfaceBatchListResultTypedView = 93,

		ViewPostedBudgetResultTypedView = 94,

		BudgetedTreePopulateResultTypedView = 95,

		BudgetGetConsolidatedCrewCostDataResultTypedView = 96,

		BudgetGetMasterChartHierarchyResultTypedView = 97,

		BudgetGetTechnicalSplitupCostListByBudgetResultTypedView = 98,

		BudgetSpeculativeDailyOpexExternalDataResultTypedView = 99,

		BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView = 100,

		BudgetSummaryDataProjectionTypedView = 101,

		ChartTemplateHierarchyProjectionTypedView = 102,

		CommitBudgetToFinanceProjectionTypedView = 103,

		CopyBudgetFromActualProjectionTypedView = 104,

		CopyTechnicalDetailsByBudgetIdResultTypedView = 105,

		CrewComplementForNewBudgetOptionProjectionTypedView = 106,

		CrewTravelAndFixedInvDataProjectionTypedView = 107,

		CrewTravelAssumptionsDataProjectionTypedView = 108,

		CrewWagesProjectionTypedView = 109,

		DraftBudgetToFinanceResultTypedView = 110,

		ExistingBudgetCostDetailsProjectionTypedView = 111,

		ExistingBudgetHeaderDetailsProjectionTypedView = 112,

		ExistingBudgetMenuTreeProjectionTypedView = 113,

		FixedInvoiceAssumptionDataProjectionTypedView = 114,

		GetBudgetedCrewComplementListForVesselResultTypedView = 115,

		GetBudgetSummaryForOperationChartWithHierarchyResultTypedView = 116,

		GetCrewWagesAssumptionDataPagedResultTypedView = 117,

		GetCrewWagesPagedResultTypedView = 118,

		GetOperationalBudgetDetailsPagedTypedView = 119,

		PostedBudgetCostDetailsProjectionTypedView = 120,

		PreviousBudgetListForCopyResultTypedView = 121,

		ProcBudgetCopyBudgetFromNewOpportunityResultTypedView = 122,

		ProcBudgetCopyPostedBudgetResultTypedView = 123,

		ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView = 124,

		ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView = 125,

		ProcBudgetGetListOfBudgetForCopyResultTypedView = 126,

		ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView = 127,

		ProcBudgetGetOperationalChartHierarchyResultTypedView = 128,

		ProcSsftpBudGetOperationalChartHierarchyResultTypedView = 129,

		SaveCbaCostElementMappingResultTypedView = 130,

		TechnicalCostListForBudgetOperationalCostProjectionTypedView = 131,

		TechnicalCostListForBudgetProjectionTypedView = 132,

		CatalogueDetailsPagedProjectionTypedView = 133,

		CatalogueIdsFromComponentIdsProjectionTypedView = 134,

		CatalogueIdsProjectionTypedView = 135,

		CatalogueSectionProjectionTypedView = 136,

		ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView = 137,

		ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView = 138,

		ProcSsftpGetCatalogueItemsDetailPagedResultTypedView = 139,

		ValidateCatalogueProjectionTypedView = 140,

		CompanyMasterSearchProjectionTypedView = 141,

		AllotmentDetailsByCrewIdProjectionTypedView = 142,

		CrewAllotmentDetailsByIdProjectionTypedView = 143,

		CrewAllowanceDetailsProjectionTypedView = 144,

		CrewCentralisedRequestsProjectionTypedView = 145,

		CrewContractDetailsProjectionTypedView = 146,

		/// <summary>
		/// Enum.GetValues returns members sorted by their numeric value. Because the numbers here
		/// rise in declaration order, iterating GetValues visits the members in the same order they
		/// are written. It yields 554 entries, one per member, with no aliases.
		/// </summary>
		CrewExperienceMatrixByVesselResultTypedView = 147,

		CrewGetCrewPoliciesDetailsResultTypedView = 148,

		CrewGetCrewPoliciesSummaryResultTypedView = 149,

		CrewGetListofCrewPoliciesResultTypedView = 150,

		CrewGetMPDPlanningSummaryResultTypedView = 151,

		CrewManagerAppraisalListResultTypedView = 152,

		CrewManagerAppraisalsByCrewIdResultTypedView = 153,

		CrewMPDGetUnplannedBerthDetailsResultTypedView = 154,

		CrewNanheaderSummaryProjectionTypedView = 155,

		CrewOilMajorExperienceResultTypedView = 156,

		CrewOptimiserResultPlanningCellSummaryProjectionTypedView = 157,

		CrewPlanningCellDetailsForVesselRankProjectionTypedView = 158,

		CrewSearchPagedResultTypedView = 159,

		CRWAwaitingAcceptanceDetailsProjectionTypedView = 160,

		CRWGetApprovalsDetailsListPagedProjectionTypedView = 161,

		CrwGetPlanRelieverSearchDataProjectionTypedView = 162,

		CRWOptimiserUnplannedBerthsHierarchyResultTypedView = 163,

		CRWPlanningPoolSummaryByIdProjectionTypedView = 164,

		CRWVesselNameChangedHistoryProjectionTypedView = 165,

		GetCrewcellDetailsCraResultTypedView = 166,

		GetCrewCellDetailsExpiredCocResultTypedView = 167,

		GetCrewCellDetailsExpiredEndorsementsResultTypedView = 168,

		GetCrewCellDetailsExpiredTravelDocsResultTypedView = 169,

		GetCrwCellDetailsMfcResultTypedView = 170,

		GetGanttAndPlanningViewDetailResultTypedView = 171,

		GetPostedBudgetDetailsResultTypedView = 172,

		/// <summary>
		/// The nineteen members whose names begin with "MO" take the contiguous values 173 to 191.
		/// PayRollPayScaleItemDetailsResultTypedView at 192 begins the next group of names. A range
		/// check from 173 to 191 covers exactly these nineteen.
		/// </summary>
		MOCrewPoolPlanSummaryByPoolIdResultTypedView = 173,

		MOCrewSignOnOffCountByPoolIdResultTypedView = 174,

		MODataQualityNokMissingCrewDetailByPoolIdResultTypedView = 175,

		MODataQualitySummaryByPoolIdResultTypedView = 176,

		MODigitalPresenceDetailsByPoolIdResultTypedView = 177,

		MODigitalPresenceSummaryByPoolIdResultTypedView = 178,

		MODocumentSummaryByPoolIdResultTypedView = 179,

		MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView = 180,

		MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView = 181,

		MOManningFactorSummaryByPoolIdResultTypedView = 182,

		MOOverdueContractDetailsByPoolIdResultTypedView = 183,

		MOOverdueContractSummaryByPoolIdResultTypedView = 184,

		MOPlanningDetailByPoolIdResultTypedView = 185,

		MOPlanningSummaryByPoolIdResultTypedView = 186,

		MORankCategorySummaryByPoolIdResultTypedView = 187,

		MOTaskDetailsResultTypedView = 188,

		MOTaskSummaryResultTypedView = 189,

		MOTrainingNeedsSummaryByPoolIdResultTypedView = 190,

		MOVesselDetailsByPoolIdResultTypedView = 191,

		PayRollPayScaleItemDetailsResultTypedView = 192,

		PMNANDetailsByPoolIdResultTypedView = 193,

		ProcCRWGetTorvalixSummaryDetailsCountResultTypedView = 194,

		ProcCRWGetTorvalixSummaryDetailsResultTypedView = 195,

		ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView = 196,

		ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView = 197,

		ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView = 198,

		ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView = 199,

		ProcSsftpCrewGetCmsdetailResultTypedView = 200,

		ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView = 201,

		ProcSsftpCrewGetCrewListBerthDetailsResultTypedView = 202,

		ProcSsftpCrewGetDebriefingSummaryProjectionTypedView = 203,

		ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView = 204,

		ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView = 205,

		ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView = 206,

		ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView = 207,

		ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView = 208,

		ProcSsftpCrewGetModebriefingDetailsProjectionTypedView = 209,

		ProcSsftpCrewGetModebriefingSummaryProjectionTypedView = 210,

		ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView = 211,

		ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView = 212,

		ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView = 213,

		ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView = 214,

		ProcSsftpCrewGetVesselDetailsResultTypedView = 215,

		ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView = 216,

		ProcSsftpCrewMedicalHistoryListPagedResultTypedView = 217,

		ProcSsftpCrewReAssignTechnicalFleetResultTypedView = 218,

		ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView = 219,

		ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView = 220,

		ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView = 221,

		/// <summary>
		/// Capitalisation inside names varies between neighbours, such as "CrwCan" here (222) and
		/// "Crwcheck" next (223). Each name must be used exactly as declared wherever it is matched
		/// as text.
		/// </summary>
		ProcSsftpCrwCanPublishOptimiserResultTypedView = 222,

		ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView = 223,

		ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView = 224,

		ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView = 225,

		ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView = 226,

		ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView = 227,

		ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView = 228,

		ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView = 229,

		ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView = 230,

		ProcSsftpCrwGetClientUserMappingProjectionTypedView = 231,

		ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView = 232,

		ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView = 233,

		ProcSsftpCrwgetCrewApprovalTypesResultTypedView = 234,

		ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView = 235,

		ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView = 236,

		ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView = 237,

		ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView = 238,

		ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView = 239,

		ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView = 240,

		ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView = 241,

		ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView = 242,

		ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView = 243,

		ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView = 244,

		ProcSsftpCrwgetFormTemplateTagsResultTypedView = 245,

		ProcSsftpCrwGetLMSCoursesResultTypedView = 246,

		ProcSsftpCrwGetMobilisationCheckListResultTypedView = 247,

		ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView = 248,

		ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView = 249,

		ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView = 250,

		ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView = 251,

		ProcSsftpCrwgetNanmanagerDetailsResultTypedView = 252,

		ProcSsftpCrwgetPayscaleItemValuesResultTypedView = 253,

		ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView = 254,

		ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView = 255,

		ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView = 256,

		ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView = 257,

		ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView = 258,

		ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView = 259,

		ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView = 260,

		ProcSsftpCrwgetServiceTrackingDetailsResultTypedView = 261,

		ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView = 262,

		ProcSsftpCrwgetVesselDetailForCrewListResultTypedView = 263,

		ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView = 264,

		ProcSsftpCrwprocessCrewChangeListResultTypedView = 265,

		ProcSsftpCrwReAssignMobilisationCellProjectionTypedView = 266,

		ProcSsftpCrwReAssignPlanningCellProjectionTypedView = 267,

		ProcSsftpCrwReAssignSfcProjectionTypedView = 268,

		ProcSsftpCrwRelieverReportListPagedProjectionTypedView = 269,

		ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView = 270,

		ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView = 271,

		ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView = 272,

		ProcSsftpGetAvailablePayrollsByIdResultTypedView = 273,

		/// <summary>
		/// Enum.IsDefined(typeof(TypedViewType), n) is true for every integer n from 0 to 553 and
		/// false for any other, because the values have no gaps. A cast such as (TypedViewType)600
		/// still compiles and runs without error, and ToString prints that value as "600".
		/// </summary>
		ProcSsftpGetCrewDetailListPagedProjectionTypedView = 274,

		ProcSsftpGetCrewExperienceDetailsResultTypedView = 275,

		ProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedView = 276,

		ProcSsftpGetCrewHazOccDetailsResultTypedView = 277,

		ProcSsftpGetCrewListByFleetIdPagedResultTypedView = 278,

		ProcSsftpGetCrewListForExportToKronosResultTypedView = 279,

		ProcSsftpGetCrewServiceDetailForExpenseResultTypedView = 280,

		ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView = 281,

		ProcSsftpGetDispensationForApprovalByUserIdResultTypedView = 282,

		ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView = 283,

		ProcSsftpGetOffsignersForLineupResultTypedView = 284,

		ProcSsftpGetOnsignersForLineupResultTypedView = 285,

		ProcSsftpGetSalaryTransferLettersProjectionTypedView = 286,

		ProcSsftpGetTravelTrackerDetailsProjectionTypedView = 287,

		ProcSsftpGetUserTypeByUserIdResultTypedView = 288,

		ProcSsftpSearchCrewRequirementDetailResultTypedView = 289,

		SuggestedRelieversByVesselIdResultTypedView = 290,

		VesselAppraisersForRankResultTypedView = 291,

		AllotmentStatisticsResultTypedView = 292,

		AllotmentTransactionDetailForExportProjectionTypedView = 293,

		CrewLookupSearchProjectionTypedView = 294,

		CrewOnboardFleetOverviewDetailProjectionTypedView = 295,

		CRWOBAvailableBerthToAddInTeamProjectionTypedView = 296,

		CRWOBCrewAllotmentDetailProjectionTypedView = 297,

		CRWOBMappedCrewMemberDetailProjectionTypedView = 298,

		OnBoardCrewAllotmentDetailProjectionTypedView = 299,

		OnboardCrewListDetailProjectionTypedView = 300,

		OnboardCrewListForKronosExportProjectionTypedView = 301,

		PerformanceManagementCrewStatisticsProjectionTypedView = 302,

		PerformanceManagementCrewSummaryProjectionTypedView = 303,

		ProcSsftpCrwObSubmitAccountProjectionTypedView = 304,

		ProcSsftpObCrwListForExtraAllotmentProjectionTypedView = 305,

		AdditionalJobToMapProjectionTypedView = 306,

		DefectWorkBasketProjectTypedView = 307,

		DefectWorkOrderSearchProjectionTypedView = 308,

		VDocMobileAppDocTypedView = 309,

		DrillAndCampaignVesselListProjectionTypedView = 310,

		DrillAndCampaignVesselTrackerProjectionTypedView = 311,

		DrillCampaignMaintainerVesselDetailProjectionTypedView = 312,

		DrydockOverviewSearchProjectionTypedView = 313,

		EformMaintainerVesselListProjectionTypedView = 314,

		ProcSsftpEformGetStatisticsResultTypedView = 315,

		ProcSsftpGetEformHistoryWefmresultTypedView = 316,

		ProcSsftpGetEformTemplatesWefmResultTypedView = 317,

		ELBSludgeBilgeEventDetailToLinkProjectionTypedView = 318,

		ELBValidateLogbookOnCompleteProjectionTypedView = 319,

		EngineLogBookDetailsProjectionTypedView = 320,

		EmissionReportXmlProjectionTypedView = 321,

		EnvironmentGarbageLogbookDetailProjectionTypedView = 322,

		EnvironmentLogbookOverviewDetailProjectionTypedView = 323,

		EnvironmentLogbookSetupDetailForOfficeProjectionTypedView = 324,

		/// <summary>
		/// Resultset1, Resultset2 and Resultset3 hold 325, 326 and 327, one member for each. A
		/// caller that needs all three has to name all three. Picking one of them never selects the
		/// others.
		/// </summary>
		EnvironmentManagerLandingDetailResultset1ProjectionTypedView = 325,

		EnvironmentManagerLandingDetailResultset2ProjectionTypedView = 326,

		EnvironmentManagerLandingDetailResultset3ProjectionTypedView = 327,

		EnvironmentManagerLogbookSetupDetailProjectionTypedView = 328,

		EnvironmentOdsannexureIiilogbookDetailProjectionTypedView = 329,

		EnvironmentOdsannexureIilogbookDetailProjectionTypedView = 330,

		EnvironmentORBPartAlogbookDetaiProjectionTypedView = 331,

		EnvironmentORBPartBlogbookDetailProjectionTypedView = 332,

		EnvironmentOverviewDetailProjectionTypedView = 333,

		EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView = 334,

		EnvironmentSewageLogbookDetailProjectionTypedView = 335,

		LandedItemDetailForODSProjectionTypedView = 336,

		MapLandedItemDetailForODSProjectionTypedView = 337,

		MonitoringPlansXmlProjectionTypedView = 338,

		VesselVoyageDetailByDateProjectionTypedView = 339,

		/// <summary>
		/// The eight "HazOccLandingPageDetailNew…" members occupy 340 to 347 in a row, and
		/// ProcSsftpGetHazOccTypeListResultTypedView follows at 348 after
		/// IncManReportSummaryListTypedView. A value range of 340 to 347 covers exactly these
		/// eight.
		/// </summary>
		HazOccLandingPageDetailNewClassificationProjectionTypedView = 340,

		HazOccLandingPageDetailNewIllnessProjectionTypedView = 341,

		HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView = 342,

		HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView = 343,

		HazOccLandingPageDetailNewOtherDataProjectionTypedView = 344,

		HazOccLandingPageDetailNewOverallSummaryProjectionTypedView = 345,

		HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView = 346,

		HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView = 347,

		IncManReportSummaryListTypedView = 348,

		ProcSsftpGetHazOccTypeListResultTypedView = 349,

		VesselMillionExpHrsProjectionTypedView = 350,

		DownloadHdmComponentDefectTypeListProjectionTypedView = 351,

		HDMComponentListDownloadPagedProjectionTypedView = 352,

		HDMSearchComponentProjectionTypedView = 353,

		HotelDefectJobSearchProjectionTypedView = 354,

		HotelDefectMaintenanceHistorySearchProjectionTypedView = 355,

		HotelDefectWOHODOverviewSearchProjectionTypedView = 356,

		HotelDefectWorkOrderSearchProjectionTypedView = 357,

		ProcSsftpGetInspectionTemplateListingProjectionTypedView = 358,

		ProcSsftpVesselInspectionDetailListProjectionTypedView = 359,

		ComponentsForInspectionSectionProjectionTypedView = 360,

		InspectionManagerOverviewPendingClosureDetailProjectionTypedView = 361,

		InspectionManagerOverviewPlanningDetailProjectionTypedView = 362,

		InspectionManagerOverviewStatisticDetailProjectionTypedView = 363,

		InspectionRatingDetailsProjectionTypedView = 364,

		InspectionTypeListProjectionTypedView = 365,

		SectionHierarchyWithAttachmentProjectionTypedView = 366,

		SyncInspectionDataFromMobileProjectionTypedView = 367,

		ValidateVesselInspectionReportProjectionTypedView = 368,

		VesselInspectionRatingDetailProjectionTypedView = 369,

		VesselInspectionRatingOverviewProjectionTypedView = 370,

		VIRSectionRatingDocumentDetailProjectionTypedView = 371,

		MOCLandingDetailProjectionTypedView = 372,

		MOCLandingStatisticDetailProjectionTypedView = 373,

		ClosePayrollProjectionTypedView = 374,

		ContractPayscaleItemsProjectionTypedView = 375,

		GetOffsignerCrewListForOpenPayrollResultTypedView = 376,

		GetOffsignerCrewListProjectionTypedView = 377,

		GetPayrollCrewAllotmentSummaryProjectionTypedView = 378,

		GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView = 379,

		GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView = 380,

		OpenPayrollPeriodProjectionTypedView = 381,

		PRLEarningSummaryResultTypedView = 382,

		PRLGetAllowanceTrackerPayscalesProjectionTypedView = 383,

		PRLOnboardPendingCrewTransactionProjectionTypedView = 384,

		PRLSyncCrewDataToPayrollMvProjectionTypedView = 385,

		PRLSyncInvalidAllotmentsProjectionTypedView = 386,

		/// <summary>
		/// This name starts with upper-case "PROCPRL", while its neighbours use "ProcSsftp…". With
		/// the default case-sensitive Enum.Parse, only the exact spelling shown here maps back to
		/// 387.
		/// </summary>
		PROCPRLRollbackCrewMVResultTypedView = 387,

		ProcSSFTPCreatePRLFundRequestsResultTypedView = 388,

		ProcSsftpGetCrewContractPayscaleDetailsResultTypedView = 389,

		ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView = 390,

		ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView = 391,

		ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView = 392,

		ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView = 393,

		ProcSsftpGetTimeSheetTrackerProjectionTypedView = 394,

		ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView = 395,

		ProcSsftpPrlClosePayrollMVResultTypedView = 396,

		ProcSsftpPrlGetAllowanceCrewListResultTypedView = 397,

		ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView = 398,

		ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView = 399,

		ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView = 400,

		ProcSsftpPRLGetCrewValidationDetailsResultTypedView = 401,

		ProcSsftpPrlGetDetailsForPostProjectionTypedView = 402,

		ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView = 403,

		/// <summary>
		/// The members ending in "Mvresult" and "Result" are separate: 404 here and 405 next, with
		/// matching pairs at 408/409 and 421/422. The integer of one never stands for the other.
		/// </summary>
		ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView = 404,

		ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView = 405,

		ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView = 406,

		ProcSsftpPrlGetInvalidAllotmentProjectionTypedView = 407,

		/// <summary>
		/// 408 ("Mvresult") and 409 ("Result") share the rest of their names. Swapping the two
		/// numbers would silently exchange which view each member means wherever the integers are
		/// kept.
		/// </summary>
		ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView = 408,

		ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView = 409,

		ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView = 410,

		ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView = 411,

		ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView = 412,

		ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView = 413,

		ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView = 414,

		ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView = 415,

		ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView = 416,

		ProcSsftpPrlprocessPayrollMvresultTypedView = 417,

		ProcSsftpPRLRollbackCrewProjectionTypedView = 418,

		/// <summary>
		/// 419 and 420 differ both in the "Mv" part and in casing ("Prlsync" against "PRLSync").
		/// Even a case-insensitive parse therefore keeps them apart, and each has its own value.
		/// </summary>
		ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView = 419,

		ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView = 420,

		/// <summary>
		/// The pair at 421 ("Mvpaged…") and 422 differs in more than a suffix. Each is still a
		/// single member with its own number, like the other pairs above.
		/// </summary>
		ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView = 421,

		ProcSsftpPrlValidateCrewAdjustmentsResultTypedView = 422,

		ProcSsftpProcessPayrollProjectionTypedView = 423,

		ProcSsftpRptGetSummaryOfEarningsProjectionTypedView = 424,

		ProSsftpGetSeafarerTimeSheetProjectionTypedView = 425,

		SummaryOfAccountsProjectionTypedView = 426,

		SyncCrewDataToPayrollResultTypedView = 427,

		TransactionDetailsForExportProjectionTypedView = 428,

		UnlockPayPeriodsProjectionTypedView = 429,

		AllocatedSpareDetailProjectionTypedView = 430,

		ComponentSearhProjectionTypedView = 431,

		ComponentWorkOrdersProjectionTypedView = 432,

		ConsumablesForOrderProjectionTypedView = 433,

		ConsumptionRateGraphDataProjectionTypedView = 434,

		DeletedComponentToRetrieveProjectionTypedView = 435,

		GetInventoryStockDetailTypedView = 436,

		GetPartsForRWDProjectionTypedView = 437,

		HierarchyExplorerSearchProjectionTypedView = 438,

		InventoryLocationWiseProjectionTypedView = 439,

		InventoryStockDetailsByComponentProjectionTypedView = 440,

		JobSearchProjectionTypedView = 441,

		JobsForComponentMappingProjectionTypedView = 442,

		LandingBasketItemsProjectionTypedView = 443,

		LandingFormGetItemsHistoryProjectionTypedView = 444,

		LandingFormSearchSparesForLandingProjectionTypedView = 445,

		LinkedHazoccForComponentProjectionTypedView = 446,

		MaintenanceJobsTypedView = 447,

		MakerMaintainerDetailProjectionTypedView = 448,

		MappedReportFormsProjectionTypedView = 449,

		MappedReportFormsSearchProjectionTypedView = 450,

		NonUpdatedComponentCounterDetailProjectionTypedView = 451,

		OrdersAvailableExternalCatalogProjectionTypedView = 452,

		PMSAwatingApprovalDetailsProjectionTypedView = 453,

		PMSChildComponentWithFuelTypeProjectionTypedView = 454,

		PMSComponentHierarchyForBreadcrumbProjectionTypedView = 455,

		PMSComponentRunTimeHistoryProjectionTypedView = 456,

		PMSComponentsToUpdateCounterReadingProjectionTypedView = 457,

		PmsGetInventoryStockDetailByLocationResultTypedView = 458,

		PMSHierarchyComponentSpareCountProjectionTypedView = 459,

		PMSLinkedInspectionFindingsForComponentProjectionTypedView = 460,

		PMSSearchComponentCountersProjectionTypedView = 461,

		PMSValidateImportComponentDetailProjectionTypedView = 462,

		PPMBuilderCopyToVesselProjectionTypedView = 463,

		ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView = 464,

		ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView = 465,

		ProcSsftpGetSupportingJobHistoryProjectionTypedView = 466,

		ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView = 467,

		ProcSsftpSpareForecastSummaryResultTypedView = 468,

		PurchaseBasketProjectionTypedView = 469,

		ReactivationWorkOrdersProjectionTypedView = 470,

		RecentWorkOrderHistoryProjectionTypedView = 471,

		/// <summary>
		/// SearchComponentTypedView (472) and SearchComponentProjectionTypedView (473) differ only
		/// by the word "Projection". Their numbers are one apart, so an off-by-one in any stored
		/// value swaps them without a visible error.
		/// </summary>
		SearchComponentTypedView = 472,

		SearchComponentProjectionTypedView = 473,

		SearchComponentsForOrderTypedView = 474,

		SearchSparePartDetailProjectionTypedView = 475,

		ServicesForOrderProjectionTypedView = 476,

		SpareForecastStatisticsProjectionTypedView = 477,

		SpareListingStatisticsProjectionTypedView = 478,

		VesInventoryByComponentsForOrderProjectionTypedView = 479,

		VesInventoryForEditOrderProjectionTypedView = 480,

		VesselInventoryForOrderTypedView = 481,

		VesselInventorySearchProjectionTypedView = 482,

		VesselOrderSearchProjectionTypedView = 483,

		VesselOrdersProjectionTypedView = 484,

		WorkBasketStatisticProjectionTypedView = 485,

		WorkOrderHistoryProjectionTypedView = 486,

		WorkOrderHistorySearchProjectionTypedView = 487,

		PPMBuilderComponentExplorerSearchResultTypedView = 488,

		PPMBuilderCopyFromVesselProjectionTypedView = 489,

		PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView = 490,

		PPMBuilderPMSComponentDetailProjectionTypedView = 491,

		PPMBuilderSpareExplorerCopySparesProjectionTypedView = 492,

		PPMBuilderSpareExplorerSearchProjectionTypedView = 493,

		PPMBuilderSpareMaintainerFindSparesProjectionTypedView = 494,

		/// <summary>
		/// This member (495) shares its opening words with
		/// ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView, which is value
		/// 3. The two are far apart in number but close in name, so the full name is what tells
		/// them apart.
		/// </summary>
		ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView = 495,

		ProcSsftpSearchGenericInventoryResultTypedView = 496,

		SearchGenericComponentProjectionTypedView = 497,

		SearchGenericJobProjectionTypedView = 498,

		SearchMappedReportFormLibraryProjectionTypedView = 499,

		SearchReportFormLibraryProjectionTypedView = 500,

		VesselDetailListForMappingProjectionTypedView = 501,

		/// <summary>
		/// Because the values fill 0 to 553 without holes, an array of length 554 indexed by
		/// (int)value has exactly one slot per member. WorkFlowListProjectionTypedView takes the
		/// last index, 553. Such an index runs past the end for any undefined value cast into this
		/// type.
		/// </summary>
		PortPlanningOverviewSearchProjectionTypedView = 502,

		EntCatalogueDetailsPagedProjectionTypedView = 503,

		EntpurchSearchEntityComparatorInvoicesPagedResultTypedView = 504,

		GetEntitySparePartForRequisitionResultTypedView = 505,

		GetPartsByVesselComponentResultTypedView = 506,

		GetSupReconciliationInvoicesResultTypedView = 507,

		ProcEntPurchGetCategoryHierarchyResultTypedView = 508,

		ProcPurchGetLeavingMgmtDashboardDataPagedResultTypedView = 509,

		ProcSsftpB2BOutstandingInvoiceListPagedResultTypedView = 510,

		ProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedView = 511,

		ProcSsftpEntpurchSearchEntityInvoicesResultTypedView = 512,

		ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView = 513,

		ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView = 514,

		ProcSsftpPurchGetPaidInvoicesResultTypedView = 515,

		ProcSsftpPurchGetReturnBasketItemsResultTypedView = 516,

		SearchEntityComponentHierarchyResultTypedView = 517,

		SearchEntityPurchaseOrdersProjectionTypedView = 518,

		SearchPurchaseOrdersProjectionTypedView = 519,

		MemoDetailsProjectionTypedView = 520,

		ProcSsftpGetCrewListForCrewReportControlResultTypedView = 521,

		SaveReportDetailsResultTypedView = 522,

		Co2EmissionReportProjectionTypedView = 523,

		EUMRVoyageSummaryProjectionTypedView = 524,

		EUMRVVoyageDetailProjectionTypedView = 525,

		HierarchyForVesselAttributesProjectionTypedView = 526,

		LatestPositionListRecordTypedView = 527,

		MissingVoyageDataForSeempProjectionTypedView = 528,

		PortEmissionReportProjectionTypedView = 529,

		ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView = 530,

		ProcSsftpSearchSparePartListResultTypedView = 531,

		ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView = 532,

		/// <summary>
		/// The three "VEntity…" members hold 533, 534 and 535 in a row. Like all the others, their
		/// numbers do not depend on where a name falls alphabetically.
		/// </summary>
		VEntityClientTypedView = 533,

		VEntityGroupTypedView = 534,

		VEntityVesselTypedView = 535,

		VesselCertificatesProjectionTypedView = 536,

		VesselCertificateSummaryItemTypedView = 537,

		VesselIdsForSelectedMenuTypeProjectionTypedView = 538,

		VesselLookupSearchProjectionTypedView = 539,

		VesselSearchProjectionTypedView = 540,

		/// <summary>
		/// A C# switch over this type is not checked for covering every member. A switch statement
		/// skips unmatched values unless it has a default branch, and a switch expression without a
		/// discard arm throws SwitchExpressionException at run time when no arm matches.
		/// </summary>
		VOfficeTypedView = 541,

		VOwnerTypedView = 542,

		VoyageEmissionReportProjectionTypedView = 543,

		VPortdetailTypedView = 544,

		VesselDashboardInspectionManagerDetailProjectionTypedView = 545,

		VesselDashboardLandingFormDetailProjectionTypedView = 546,

		VesselDashboardMocdetailProjectionTypedView = 547,

		PortAcknowledgementDetailProjectionTypedView = 548,

		PortAlertPositionAcknowledgmentListProjectionTypedView = 549,

		TechnicalVesselLookupSearchProjectionTypedView = 550,

		VesselDashboardWorkAndRestSummaryProjectionTypedView = 551,

		WorkAndRestCrewListProjectionTypedView = 552,

		/// <summary>
		/// This last member holds the highest value, 553, and the trailing comma after it is legal
		/// in C#. Since every number from 0 to 553 is taken, the next new member needs 554 or
		/// higher, wherever in the list it is written.
		/// </summary>
		WorkFlowListProjectionTypedView = 553,
	}
}
