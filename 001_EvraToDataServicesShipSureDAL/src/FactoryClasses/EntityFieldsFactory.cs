/*
 * Maps a TypedViewType value to an LLBLGen Pro IEntityFields2 field set through one switch in
 * CreateTypedViewEntityFieldsObject. Each case forwards its enum member to a parameterless static
 * builder of this class. The builder's name is the member name with Create in front and
 * EntityFields after it; for example, RankTypedView calls CreateRankTypedViewEntityFields. The
 * class declares no fields, and the method passes nothing to the builder, so the builder is chosen
 * by the argument alone. A value that matches no case leaves the local at null, and the method
 * returns that null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce IEntityFields objects.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields object which will contain all the fields for the TypedView with the TypedViewType specified</summary>
		/// <param name="relatedTypedViewType">TypedViewType instance to get the EntityFields object for</param>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTypedViewEntityFieldsObject(TypedViewType relatedTypedViewType)
		{
			// Starts as null so that an argument matching no case passes through the whole switch
			// and comes back as null instead of raising an error. Callers must therefore check the
			// result. For example, (TypedViewType)(-1) matches no label, skips every assignment
			// and returns null. So does any member added to the enum later without a case here.
			// The initial assignment also satisfies C#'s definite-assignment rule for the single
			// return after the switch, which reads this local on every path.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 toReturn = null;
			// Dispatches by exact equality on the enum value. C# rejects duplicate case labels, so
			// each member can appear at most once. The compiler gives no warning when a switch
			// statement leaves members out, so a missing case only shows up at run time as a null
			// result. There is no default branch. Case order has no effect on which builder a
			// value reaches, so cases can be reordered or inserted anywhere without changing
			// behaviour.
			switch(relatedTypedViewType)
			{
				// Every case has the same shape: call the builder, store its result, break to the
				// single return. C# forbids falling from one non-empty case into the next, so the
				// break cannot be dropped. Trace: GlobalSearchDetailsProjectionTypedView enters
				// here, calls CreateGlobalSearchDetailsProjectionTypedViewEntityFields, keeps
				// whatever that returns in toReturn, leaves the switch and returns it unchanged.
				case TypedViewType.GlobalSearchDetailsProjectionTypedView:
					toReturn = CreateGlobalSearchDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetRptGetBcgandAldaVanDataResultTypedView:
					toReturn = CreateProcBudgetRptGetBcgandAldaVanDataResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetBuildVersionResultTypedView:
					toReturn = CreateProcSsftpGetBuildVersionResultTypedViewEntityFields();
					break;
				// This label and ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView, handled
				// much further down, share a long common stem. They are still separate enum
				// members with separate builders. When editing either case, keep the label and the
				// called name identical apart from the Create prefix and EntityFields suffix,
				// letter for letter as shown. If the call were changed to the other builder, the
				// code would still compile, because that builder is already called elsewhere in
				// this switch, and the method would then return the other view's fields without
				// any error.
				case TypedViewType.ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView:
					toReturn = CreateProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpRptFnRunningCostDrillDetailsResultTypedView:
					toReturn = CreateProcSsftpRptFnRunningCostDrillDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpRptFnRunningCostDrillHeaderResultTypedView:
					toReturn = CreateProcSsftpRptFnRunningCostDrillHeaderResultTypedViewEntityFields();
					break;
				case TypedViewType.UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView:
					toReturn = CreateUdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedViewEntityFields();
					break;
				// The labels are not in alphabetical order overall; related members sit together
				// in runs. Because order has no effect on dispatch, a new member can be added at
				// any position, but putting it next to its run keeps neighbouring labels easy to
				// compare. A new case needs both the label and a builder with the matching name.
				// The call is unqualified inside a static class, so it can only bind to a static
				// member of EntityFieldsFactory.
				case TypedViewType.AccCurrencyHistoryByYearResultTypedView:
					toReturn = CreateAccCurrencyHistoryByYearResultTypedViewEntityFields();
					break;
				case TypedViewType.CheckCustomerCreditLimitByInvoiceIdsResultTypedView:
					toReturn = CreateCheckCustomerCreditLimitByInvoiceIdsResultTypedViewEntityFields();
					break;
				case TypedViewType.EntityLedgerTransactionListPagedProjectionTypedView:
					toReturn = CreateEntityLedgerTransactionListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.FinancialPositionStatementProjectionTypedView:
					toReturn = CreateFinancialPositionStatementProjectionTypedViewEntityFields();
					break;
				case TypedViewType.FNAccCashForecastFinancialYearResultTypedView:
					toReturn = CreateFNAccCashForecastFinancialYearResultTypedViewEntityFields();
					break;
				case TypedViewType.FNClipperERPExtractReportResultTypedView:
					toReturn = CreateFNClipperERPExtractReportResultTypedViewEntityFields();
					break;
				case TypedViewType.FnGetEntitySalesInvoiceLinesPagedResultTypedView:
					toReturn = CreateFnGetEntitySalesInvoiceLinesPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.FnGetInvoicesByClaimCodeResultTypedView:
					toReturn = CreateFnGetInvoicesByClaimCodeResultTypedViewEntityFields();
					break;
				case TypedViewType.FNGetVGLTransDocumentListResultTypedView:
					toReturn = CreateFNGetVGLTransDocumentListResultTypedViewEntityFields();
					break;
				case TypedViewType.GenerateFixedAssetLineItemIdsResultTypedView:
					toReturn = CreateGenerateFixedAssetLineItemIdsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetBankDetailsForCustomerStatementReportResultTypedView:
					toReturn = CreateGetBankDetailsForCustomerStatementReportResultTypedViewEntityFields();
					break;
				case TypedViewType.GetBudgetListForVesselPagedResultTypedView:
					toReturn = CreateGetBudgetListForVesselPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetConsPurchaseLedgerInvoicesDetailsResultTypedView:
					toReturn = CreateGetConsPurchaseLedgerInvoicesDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetEntityInvoiceListForAccrualsPagedResultTypedView:
					toReturn = CreateGetEntityInvoiceListForAccrualsPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetEntityRechargeRecoverySummaryPagedResultTypedView:
					toReturn = CreateGetEntityRechargeRecoverySummaryPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetEntPurchaseLedgerInvoicesDetailsResultTypedView:
					toReturn = CreateGetEntPurchaseLedgerInvoicesDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetFixedAssetHeaderListResultTypedView:
					toReturn = CreateGetFixedAssetHeaderListResultTypedViewEntityFields();
					break;
				case TypedViewType.GetGeneralLedgerDetForVatreportResultTypedView:
					toReturn = CreateGetGeneralLedgerDetForVatreportResultTypedViewEntityFields();
					break;
				case TypedViewType.GetIncomeStatementReportAccountsResultTypedView:
					toReturn = CreateGetIncomeStatementReportAccountsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetSalesInvoiceConsolidatedDetailsResultTypedView:
					toReturn = CreateGetSalesInvoiceConsolidatedDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetVesGenLedgerConsDetForVatreportResultTypedView:
					toReturn = CreateGetVesGenLedgerConsDetForVatreportResultTypedViewEntityFields();
					break;
				// Three related labels follow: the Resultset1 member, the Resultset2 member and
				// the plain GroupInterCompanyByCompanyResultTypedView. Each maps to its own
				// builder, so a value for one result set never receives another's fields. If one
				// of these cases is copied to add another result set, the digit must be changed in
				// both the label and the called method name. Changing only one of them either
				// fails to compile or dispatches to a sibling's builder.
				case TypedViewType.GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView:
					toReturn = CreateGroupInterCompanyByCompanyInvoicesResultset1ResultTypedViewEntityFields();
					break;
				case TypedViewType.GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView:
					toReturn = CreateGroupInterCompanyByCompanyInvoicesResultset2ResultTypedViewEntityFields();
					break;
				case TypedViewType.GroupInterCompanyByCompanyResultTypedView:
					toReturn = CreateGroupInterCompanyByCompanyResultTypedViewEntityFields();
					break;
				case TypedViewType.GroupInterCompanyTotalsResultTypedView:
					toReturn = CreateGroupInterCompanyTotalsResultTypedViewEntityFields();
					break;
				case TypedViewType.MTSFileTransactionHistoryProjectionTypedView:
					toReturn = CreateMTSFileTransactionHistoryProjectionTypedViewEntityFields();
					break;
				// OpcostsLevel0 through OpcostsLevel3 map one to one onto four builders that carry
				// the same level digit. For example, OpcostsLevel2ResultTypedView calls
				// CreateOpcostsLevel2ResultTypedViewEntityFields, not the Level1 or Level3
				// builder. Each case in this run repeats its digit twice, once in the label and
				// once in the call, and the two must agree.
				case TypedViewType.OpcostsLevel0ResultTypedView:
					toReturn = CreateOpcostsLevel0ResultTypedViewEntityFields();
					break;
				case TypedViewType.OpcostsLevel1ResultTypedView:
					toReturn = CreateOpcostsLevel1ResultTypedViewEntityFields();
					break;
				case TypedViewType.OpcostsLevel2ResultTypedView:
					toReturn = CreateOpcostsLevel2ResultTypedViewEntityFields();
					break;
				case TypedViewType.OpcostsLevel3ResultTypedView:
					toReturn = CreateOpcostsLevel3ResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcENTPurchGetEntitySparePartPagedResultTypedView:
					toReturn = CreateProcENTPurchGetEntitySparePartPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNAccOpexForecastFinancialYearResultTypedView:
					toReturn = CreateProcFNAccOpexForecastFinancialYearResultTypedViewEntityFields();
					break;
				// Labels in this run mix the prefixes PROCFN and ProcFN. C# identifiers are
				// case-sensitive, so these are different names, and each call repeats its label's
				// exact casing. For example, PROCFNCashExpenditureReportByFinYearResultTypedView
				// calls CreatePROCFNCashExpenditureReportByFinYearResultTypedViewEntityFields.
				// Changing the case on one side only breaks the build, or binds to a different
				// builder if one with the new casing exists.
				case TypedViewType.PROCFNCashExpenditureReportByFinYearResultTypedView:
					toReturn = CreatePROCFNCashExpenditureReportByFinYearResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNEntityCloseLedgerCentralisedResultTypedView:
					toReturn = CreateProcFNEntityCloseLedgerCentralisedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNFinaliseAccountsPayableResultTypedView:
					toReturn = CreateProcFNFinaliseAccountsPayableResultTypedViewEntityFields();
					break;
				case TypedViewType.PROCFNGetARInvoiceAuditLogsPagedResultTypedView:
					toReturn = CreatePROCFNGetARInvoiceAuditLogsPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetCustomerStatementDetailForReportResultTypedView:
					toReturn = CreateProcFNGetCustomerStatementDetailForReportResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntityCostApprovalDetailPagedResultTypedView:
					toReturn = CreateProcFNGetEntityCostApprovalDetailPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntityCostApprovalSummaryPagedResultTypedView:
					toReturn = CreateProcFNGetEntityCostApprovalSummaryPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView:
					toReturn = CreateProcFNGetEntityLedgerAccountBalanceListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView:
					toReturn = CreateProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntSalesInvoicesResultTypedView:
					toReturn = CreateProcFNGetEntSalesInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView:
					toReturn = CreateProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedViewEntityFields();
					break;
				// The two HFM labels differ only in the words between Get and PagedResult:
				// FinancialData versus GLTransactionExtract. Each selects its own builder. The
				// word Paged in a label is part of the identifier only; this method passes no page
				// number or size, so the builders receive no paging input from here.
				case TypedViewType.ProcFNGetHFMFinancialDataPagedResultTypedView:
					toReturn = CreateProcFNGetHFMFinancialDataPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetHFMGLTransactionExtractPagedResultTypedView:
					toReturn = CreateProcFNGetHFMGLTransactionExtractPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFAPInvoicesResultTypedView:
					toReturn = CreateProcFNGetPFAPInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFBunkerUsageInvResultTypedView:
					toReturn = CreateProcFNGetPFBunkerUsageInvResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFConfirmPaymentListResultTypedView:
					toReturn = CreateProcFNGetPFConfirmPaymentListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFInvToFinaliseResultTypedView:
					toReturn = CreateProcFNGetPFInvToFinaliseResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFPaymentOfAdvResultTypedView:
					toReturn = CreateProcFNGetPFPaymentOfAdvResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNGetPFSelectPaymentInvoicesResultTypedView:
					toReturn = CreateProcFNGetPFSelectPaymentInvoicesResultTypedViewEntityFields();
					break;
				// Two adjacent labels start with PROCFNGarriTecTB and differ only by
				// LinesActualNew versus SummaryNew. The two Welnorel labels a few cases down
				// follow the same pattern with Details versus Summary. In each pair the
				// distinguishing word must be carried into the call; otherwise one member would be
				// dispatched to its partner's builder.
				case TypedViewType.PROCFNGarriTecTBLinesActualNewResultTypedView:
					toReturn = CreatePROCFNGarriTecTBLinesActualNewResultTypedViewEntityFields();
					break;
				case TypedViewType.PROCFNGarriTecTBSummaryNewResultTypedView:
					toReturn = CreatePROCFNGarriTecTBSummaryNewResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNInvGetSRDetailInvoiceIssuerResultTypedView:
					toReturn = CreateProcFNInvGetSRDetailInvoiceIssuerResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNRCDrillDownByLevelResultTypedView:
					toReturn = CreateProcFNRCDrillDownByLevelResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcFNRollbackInvAvailableForPostingResultTypedView:
					toReturn = CreateProcFNRollbackInvAvailableForPostingResultTypedViewEntityFields();
					break;
				case TypedViewType.PROCFNWelnorelCountrySpendDetailsResultTypedView:
					toReturn = CreatePROCFNWelnorelCountrySpendDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.PROCFNWelnorelCountrySpendSummaryResultTypedView:
					toReturn = CreatePROCFNWelnorelCountrySpendSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcRptFnFrdetVesExtraordItemsResultTypedView:
					toReturn = CreateProcRptFnFrdetVesExtraordItemsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcRptFnFundReqDetBankAccountsResultTypedView:
					toReturn = CreateProcRptFnFundReqDetBankAccountsResultTypedViewEntityFields();
					break;
				// These two labels differ only at the end: TxnsGlresultTypedView, with a
				// lower-case r, versus TxnsResultTypedView. They are separate members with
				// separate builders. Because the lower-case r is part of the identifier, the case
				// that handles it must keep the same casing in the called name.
				case TypedViewType.ProcRptFnGetInterCoySessionTxnsGlresultTypedView:
					toReturn = CreateProcRptFnGetInterCoySessionTxnsGlresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcRptFnGetInterCoySessionTxnsResultTypedView:
					toReturn = CreateProcRptFnGetInterCoySessionTxnsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnAccGetCashForecastResultTypedView:
					toReturn = CreateProcSsftpFnAccGetCashForecastResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnConfirmPaymentResultTypedView:
					toReturn = CreateProcSsftpFnConfirmPaymentResultTypedViewEntityFields();
					break;
				// Four paged labels follow whose names differ only in the words PfinvoicePayee,
				// PfinvoicePayRunNo, PfpaidInvoicesByPayee and PfpaidInvoicesByPayRunNo. The words
				// that set them apart are short and sit in the middle of long names, so copying
				// one case to start another is easy to get half right. Compare the label and the
				// call word by word, since every builder in this run already exists and a
				// mismatched call would still compile.
				case TypedViewType.ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView:
					toReturn = CreateProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView:
					toReturn = CreateProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView:
					toReturn = CreateProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView:
					toReturn = CreateProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView:
					toReturn = CreateProcSsftpFnFinaliseARUnpaidInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetDeferredIncomeDetailResultTypedView:
					toReturn = CreateProcSsftpFnGetDeferredIncomeDetailResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView:
					toReturn = CreateProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView:
					toReturn = CreateProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView:
					toReturn = CreateProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetPfagentsOutstandingBalResultTypedView:
					toReturn = CreateProcSsftpFnGetPfagentsOutstandingBalResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnGetSelectForPayInvoicesResultTypedView:
					toReturn = CreateProcSsftpFnGetSelectForPayInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpFnProcessInterCompanySettlementsResultTypedView:
					toReturn = CreateProcSsftpFnProcessInterCompanySettlementsResultTypedViewEntityFields();
					break;
				// RankTypedView has no Result or Projection part in its name; the mapping rule
				// still applies and gives CreateRankTypedViewEntityFields. Label endings in this
				// switch vary, including ResultTypedView, ProjectionTypedView, ProjectTypedView,
				// resultTypedView and a bare TypedView. The ending belongs to the identifier, so
				// it has to be repeated exactly in the builder name and cannot be normalised.
				case TypedViewType.RankTypedView:
					toReturn = CreateRankTypedViewEntityFields();
					break;
				// Eight labels follow in two runs of four. The first run is RCClientDrillDown with
				// a Resultset1 suffix; the second is RCStandardDrillDown without one. Each run is
				// indexed Level0 to Level3. Trace for the last entry:
				// RCStandardDrillDownLevel3ResultTypedView calls
				// CreateRCStandardDrillDownLevel3ResultTypedViewEntityFields. A case edited in one
				// run must keep that run's Client or Standard word and its suffix, or it will call
				// a builder from the other run.
				case TypedViewType.RCClientDrillDownLevel0Resultset1ResultTypedView:
					toReturn = CreateRCClientDrillDownLevel0Resultset1ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCClientDrillDownLevel1Resultset1ResultTypedView:
					toReturn = CreateRCClientDrillDownLevel1Resultset1ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCClientDrillDownLevel2Resultset1ResultTypedView:
					toReturn = CreateRCClientDrillDownLevel2Resultset1ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCClientDrillDownLevel3Resultset1ResultTypedView:
					toReturn = CreateRCClientDrillDownLevel3Resultset1ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCStandardDrillDownLevel0ResultTypedView:
					toReturn = CreateRCStandardDrillDownLevel0ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCStandardDrillDownLevel1ResultTypedView:
					toReturn = CreateRCStandardDrillDownLevel1ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCStandardDrillDownLevel2ResultTypedView:
					toReturn = CreateRCStandardDrillDownLevel2ResultTypedViewEntityFields();
					break;
				case TypedViewType.RCStandardDrillDownLevel3ResultTypedView:
					toReturn = CreateRCStandardDrillDownLevel3ResultTypedViewEntityFields();
					break;
				case TypedViewType.CalroVikExtractReportResultTypedView:
					toReturn = CreateCalroVikExtractReportResultTypedViewEntityFields();
					break;
				case TypedViewType.TravelInterfaceBatchListResultTypedView:
					toReturn = CreateTravelInterfaceBatchListResultTypedViewEntityFields();
					break;
				// Several labels in this part of the switch contain PostedBudget:
				// ViewPostedBudgetResultTypedView here,
				// BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView,
				// PostedBudgetCostDetailsProjectionTypedView,
				// ProcBudgetCopyPostedBudgetResultTypedView, and
				// GetPostedBudgetDetailsResultTypedView further on. Each is its own member with
				// its own builder. A text search for the shared words finds all of them, so change
				// only the case whose full label matches.
				case TypedViewType.ViewPostedBudgetResultTypedView:
					toReturn = CreateViewPostedBudgetResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetedTreePopulateResultTypedView:
					toReturn = CreateBudgetedTreePopulateResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetGetConsolidatedCrewCostDataResultTypedView:
					toReturn = CreateBudgetGetConsolidatedCrewCostDataResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetGetMasterChartHierarchyResultTypedView:
					toReturn = CreateBudgetGetMasterChartHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetGetTechnicalSplitupCostListByBudgetResultTypedView:
					toReturn = CreateBudgetGetTechnicalSplitupCostListByBudgetResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetSpeculativeDailyOpexExternalDataResultTypedView:
					toReturn = CreateBudgetSpeculativeDailyOpexExternalDataResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView:
					toReturn = CreateBudgetSpeculativeDailyOpexPostedBudgetDataResultTypedViewEntityFields();
					break;
				case TypedViewType.BudgetSummaryDataProjectionTypedView:
					toReturn = CreateBudgetSummaryDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ChartTemplateHierarchyProjectionTypedView:
					toReturn = CreateChartTemplateHierarchyProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CommitBudgetToFinanceProjectionTypedView:
					toReturn = CreateCommitBudgetToFinanceProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CopyBudgetFromActualProjectionTypedView:
					toReturn = CreateCopyBudgetFromActualProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CopyTechnicalDetailsByBudgetIdResultTypedView:
					toReturn = CreateCopyTechnicalDetailsByBudgetIdResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewComplementForNewBudgetOptionProjectionTypedView:
					toReturn = CreateCrewComplementForNewBudgetOptionProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewTravelAndFixedInvDataProjectionTypedView:
					toReturn = CreateCrewTravelAndFixedInvDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewTravelAssumptionsDataProjectionTypedView:
					toReturn = CreateCrewTravelAssumptionsDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewWagesProjectionTypedView:
					toReturn = CreateCrewWagesProjectionTypedViewEntityFields();
					break;
				// DraftBudgetToFinanceResultTypedView and
				// CommitBudgetToFinanceProjectionTypedView, just above, share the BudgetToFinance
				// words but differ in both the leading word and the ending. The switch compares
				// whole values, never parts of names, so there is no sense in which one case
				// covers the other.
				case TypedViewType.DraftBudgetToFinanceResultTypedView:
					toReturn = CreateDraftBudgetToFinanceResultTypedViewEntityFields();
					break;
				case TypedViewType.ExistingBudgetCostDetailsProjectionTypedView:
					toReturn = CreateExistingBudgetCostDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ExistingBudgetHeaderDetailsProjectionTypedView:
					toReturn = CreateExistingBudgetHeaderDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ExistingBudgetMenuTreeProjectionTypedView:
					toReturn = CreateExistingBudgetMenuTreeProjectionTypedViewEntityFields();
					break;
				case TypedViewType.FixedInvoiceAssumptionDataProjectionTypedView:
					toReturn = CreateFixedInvoiceAssumptionDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.GetBudgetedCrewComplementListForVesselResultTypedView:
					toReturn = CreateGetBudgetedCrewComplementListForVesselResultTypedViewEntityFields();
					break;
				case TypedViewType.GetBudgetSummaryForOperationChartWithHierarchyResultTypedView:
					toReturn = CreateGetBudgetSummaryForOperationChartWithHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrewWagesAssumptionDataPagedResultTypedView:
					toReturn = CreateGetCrewWagesAssumptionDataPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrewWagesPagedResultTypedView:
					toReturn = CreateGetCrewWagesPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetOperationalBudgetDetailsPagedTypedView:
					toReturn = CreateGetOperationalBudgetDetailsPagedTypedViewEntityFields();
					break;
				case TypedViewType.PostedBudgetCostDetailsProjectionTypedView:
					toReturn = CreatePostedBudgetCostDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PreviousBudgetListForCopyResultTypedView:
					toReturn = CreatePreviousBudgetListForCopyResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetCopyBudgetFromNewOpportunityResultTypedView:
					toReturn = CreateProcBudgetCopyBudgetFromNewOpportunityResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetCopyPostedBudgetResultTypedView:
					toReturn = CreateProcBudgetCopyPostedBudgetResultTypedViewEntityFields();
					break;
				// Three labels end in OperationalChartHierarchyResultTypedView with different
				// leading parts: ProcBudgetGetBudgetOrOperationalChart,
				// ProcBudgetGetOperationalChart and ProcSsftpBudGetOperationalChart. They are
				// three members with three builders, and a value for one never reaches another's
				// builder. The lower-case resultTypedView ending on the ByAccId label between them
				// is likewise part of that identifier.
				case TypedViewType.ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView:
					toReturn = CreateProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView:
					toReturn = CreateProcBudgetGetBudgetSummaryByOperationalChartResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetGetListOfBudgetForCopyResultTypedView:
					toReturn = CreateProcBudgetGetListOfBudgetForCopyResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView:
					toReturn = CreateProcBudgetGetOperationalChartAccountsByAccIdresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcBudgetGetOperationalChartHierarchyResultTypedView:
					toReturn = CreateProcBudgetGetOperationalChartHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpBudGetOperationalChartHierarchyResultTypedView:
					toReturn = CreateProcSsftpBudGetOperationalChartHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.SaveCbaCostElementMappingResultTypedView:
					toReturn = CreateSaveCbaCostElementMappingResultTypedViewEntityFields();
					break;
				// TechnicalCostListForBudgetOperationalCostProjectionTypedView and
				// TechnicalCostListForBudgetProjectionTypedView differ only by the words
				// OperationalCost. The longer name is not treated as a special case of the shorter
				// one. Each value is dispatched by exact equality to its own builder, and the call
				// must keep or omit OperationalCost exactly as its label does.
				case TypedViewType.TechnicalCostListForBudgetOperationalCostProjectionTypedView:
					toReturn = CreateTechnicalCostListForBudgetOperationalCostProjectionTypedViewEntityFields();
					break;
				case TypedViewType.TechnicalCostListForBudgetProjectionTypedView:
					toReturn = CreateTechnicalCostListForBudgetProjectionTypedViewEntityFields();
					break;
				// CatalogueDetailsPagedProjectionTypedView here and
				// EntCatalogueDetailsPagedProjectionTypedView, handled among the later labels, are
				// different members. The Ent prefix is part of the name and selects a different
				// builder. The three Catalogue labels that follow differ only by FromComponentIds,
				// Ids and Section, and each keeps those words in its call.
				case TypedViewType.CatalogueDetailsPagedProjectionTypedView:
					toReturn = CreateCatalogueDetailsPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CatalogueIdsFromComponentIdsProjectionTypedView:
					toReturn = CreateCatalogueIdsFromComponentIdsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CatalogueIdsProjectionTypedView:
					toReturn = CreateCatalogueIdsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CatalogueSectionProjectionTypedView:
					toReturn = CreateCatalogueSectionProjectionTypedViewEntityFields();
					break;
				// The next two labels begin with ProcSsftpEntpurch and ProcSsftpEntPurch,
				// differing only in the case of one letter. Both spellings are in use, and each
				// call matches its own label. A rename that made them consistent would have to
				// change the enum member, the case label and the builder name in the same edit to
				// keep this switch compiling.
				case TypedViewType.ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView:
					toReturn = CreateProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView:
					toReturn = CreateProcSsftpEntPurchGetEntityCatalogueSectionResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCatalogueItemsDetailPagedResultTypedView:
					toReturn = CreateProcSsftpGetCatalogueItemsDetailPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ValidateCatalogueProjectionTypedView:
					toReturn = CreateValidateCatalogueProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CompanyMasterSearchProjectionTypedView:
					toReturn = CreateCompanyMasterSearchProjectionTypedViewEntityFields();
					break;
				// A long run of labels starts here with prefixes such as Crew, CRW, Crw, MO, PM,
				// ProcSsftpCrew and ProcSsftpCrw. The switch treats them like any other members;
				// the grouping only helps readability. Where two labels differ only by the case of
				// a prefix, such as CRWGetApprovalsDetailsListPaged and
				// CrwGetPlanRelieverSearchData, they are still independent identifiers with their
				// own builders.
				case TypedViewType.AllotmentDetailsByCrewIdProjectionTypedView:
					toReturn = CreateAllotmentDetailsByCrewIdProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewAllotmentDetailsByIdProjectionTypedView:
					toReturn = CreateCrewAllotmentDetailsByIdProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewAllowanceDetailsProjectionTypedView:
					toReturn = CreateCrewAllowanceDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewCentralisedRequestsProjectionTypedView:
					toReturn = CreateCrewCentralisedRequestsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewContractDetailsProjectionTypedView:
					toReturn = CreateCrewContractDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewExperienceMatrixByVesselResultTypedView:
					toReturn = CreateCrewExperienceMatrixByVesselResultTypedViewEntityFields();
					break;
				// Three policy labels sit together: CrewGetCrewPoliciesDetails,
				// CrewGetCrewPoliciesSummary and CrewGetListofCrewPolicies, all ending in
				// ResultTypedView. The lower-case o in Listof is part of the identifier and is
				// repeated in its call. Each label reaches only its own builder.
				case TypedViewType.CrewGetCrewPoliciesDetailsResultTypedView:
					toReturn = CreateCrewGetCrewPoliciesDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewGetCrewPoliciesSummaryResultTypedView:
					toReturn = CreateCrewGetCrewPoliciesSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewGetListofCrewPoliciesResultTypedView:
					toReturn = CreateCrewGetListofCrewPoliciesResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewGetMPDPlanningSummaryResultTypedView:
					toReturn = CreateCrewGetMPDPlanningSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewManagerAppraisalListResultTypedView:
					toReturn = CreateCrewManagerAppraisalListResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewManagerAppraisalsByCrewIdResultTypedView:
					toReturn = CreateCrewManagerAppraisalsByCrewIdResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewMPDGetUnplannedBerthDetailsResultTypedView:
					toReturn = CreateCrewMPDGetUnplannedBerthDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewNanheaderSummaryProjectionTypedView:
					toReturn = CreateCrewNanheaderSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewOilMajorExperienceResultTypedView:
					toReturn = CreateCrewOilMajorExperienceResultTypedViewEntityFields();
					break;
				case TypedViewType.CrewOptimiserResultPlanningCellSummaryProjectionTypedView:
					toReturn = CreateCrewOptimiserResultPlanningCellSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewPlanningCellDetailsForVesselRankProjectionTypedView:
					toReturn = CreateCrewPlanningCellDetailsForVesselRankProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewSearchPagedResultTypedView:
					toReturn = CreateCrewSearchPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.CRWAwaitingAcceptanceDetailsProjectionTypedView:
					toReturn = CreateCRWAwaitingAcceptanceDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWGetApprovalsDetailsListPagedProjectionTypedView:
					toReturn = CreateCRWGetApprovalsDetailsListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrwGetPlanRelieverSearchDataProjectionTypedView:
					toReturn = CreateCrwGetPlanRelieverSearchDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWOptimiserUnplannedBerthsHierarchyResultTypedView:
					toReturn = CreateCRWOptimiserUnplannedBerthsHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.CRWPlanningPoolSummaryByIdProjectionTypedView:
					toReturn = CreateCRWPlanningPoolSummaryByIdProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWVesselNameChangedHistoryProjectionTypedView:
					toReturn = CreateCRWVesselNameChangedHistoryProjectionTypedViewEntityFields();
					break;
				// GetCrewcellDetailsCraResultTypedView has a lower-case c in cell. The following
				// GetCrewCellDetailsExpired labels use CrewCell, and the last label in the group
				// uses Crw. Each builder call repeats its label's exact form; for example,
				// GetCrwCellDetailsMfcResultTypedView calls
				// CreateGetCrwCellDetailsMfcResultTypedViewEntityFields. Writing all of them in
				// one style would break the calls that do not match.
				case TypedViewType.GetCrewcellDetailsCraResultTypedView:
					toReturn = CreateGetCrewcellDetailsCraResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrewCellDetailsExpiredCocResultTypedView:
					toReturn = CreateGetCrewCellDetailsExpiredCocResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrewCellDetailsExpiredEndorsementsResultTypedView:
					toReturn = CreateGetCrewCellDetailsExpiredEndorsementsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrewCellDetailsExpiredTravelDocsResultTypedView:
					toReturn = CreateGetCrewCellDetailsExpiredTravelDocsResultTypedViewEntityFields();
					break;
				case TypedViewType.GetCrwCellDetailsMfcResultTypedView:
					toReturn = CreateGetCrwCellDetailsMfcResultTypedViewEntityFields();
					break;
				case TypedViewType.GetGanttAndPlanningViewDetailResultTypedView:
					toReturn = CreateGetGanttAndPlanningViewDetailResultTypedViewEntityFields();
					break;
				case TypedViewType.GetPostedBudgetDetailsResultTypedView:
					toReturn = CreateGetPostedBudgetDetailsResultTypedViewEntityFields();
					break;
				// Most MO labels below end in ByPoolIdResultTypedView.
				// MOTaskDetailsResultTypedView and MOTaskSummaryResultTypedView have no ByPoolId
				// part. ByPoolId is part of the enum names only: the builders get no argument from
				// this method, so nothing here varies the field set by pool or by any other
				// runtime value.
				case TypedViewType.MOCrewPoolPlanSummaryByPoolIdResultTypedView:
					toReturn = CreateMOCrewPoolPlanSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOCrewSignOnOffCountByPoolIdResultTypedView:
					toReturn = CreateMOCrewSignOnOffCountByPoolIdResultTypedViewEntityFields();
					break;
				// Labels containing DataQuality appear in three forms:
				// MODataQualityNokMissingCrewDetailByPoolId, MODataQualitySummaryByPoolId and,
				// later on, ProcSsftpCrwGetMOdataQualityDetailByPoolId with a lower-case d. They
				// map to three separate builders. The casing of dataQuality in the last label must
				// be kept in its call.
				case TypedViewType.MODataQualityNokMissingCrewDetailByPoolIdResultTypedView:
					toReturn = CreateMODataQualityNokMissingCrewDetailByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MODataQualitySummaryByPoolIdResultTypedView:
					toReturn = CreateMODataQualitySummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MODigitalPresenceDetailsByPoolIdResultTypedView:
					toReturn = CreateMODigitalPresenceDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MODigitalPresenceSummaryByPoolIdResultTypedView:
					toReturn = CreateMODigitalPresenceSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MODocumentSummaryByPoolIdResultTypedView:
					toReturn = CreateMODocumentSummaryByPoolIdResultTypedViewEntityFields();
					break;
				// The Embark labels come as a Details and Summary pair, and the Overdue Contract
				// labels two cases further on form another such pair. In each pair only Details or
				// Summary differs. That word has to match in label and call, or the member is
				// dispatched to its partner's builder, which compiles just as well.
				case TypedViewType.MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView:
					toReturn = CreateMOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView:
					toReturn = CreateMOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOManningFactorSummaryByPoolIdResultTypedView:
					toReturn = CreateMOManningFactorSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOOverdueContractDetailsByPoolIdResultTypedView:
					toReturn = CreateMOOverdueContractDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOOverdueContractSummaryByPoolIdResultTypedView:
					toReturn = CreateMOOverdueContractSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOPlanningDetailByPoolIdResultTypedView:
					toReturn = CreateMOPlanningDetailByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOPlanningSummaryByPoolIdResultTypedView:
					toReturn = CreateMOPlanningSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MORankCategorySummaryByPoolIdResultTypedView:
					toReturn = CreateMORankCategorySummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOTaskDetailsResultTypedView:
					toReturn = CreateMOTaskDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.MOTaskSummaryResultTypedView:
					toReturn = CreateMOTaskSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.MOTrainingNeedsSummaryByPoolIdResultTypedView:
					toReturn = CreateMOTrainingNeedsSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.MOVesselDetailsByPoolIdResultTypedView:
					toReturn = CreateMOVesselDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.PayRollPayScaleItemDetailsResultTypedView:
					toReturn = CreatePayRollPayScaleItemDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.PMNANDetailsByPoolIdResultTypedView:
					toReturn = CreatePMNANDetailsByPoolIdResultTypedViewEntityFields();
					break;
				// The Torvalix pair differs only by the word Count before ResultTypedView. Each
				// label selects its own builder, and the Count word must appear in the call
				// exactly where it appears in the label.
				case TypedViewType.ProcCRWGetTorvalixSummaryDetailsCountResultTypedView:
					toReturn = CreateProcCRWGetTorvalixSummaryDetailsCountResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcCRWGetTorvalixSummaryDetailsResultTypedView:
					toReturn = CreateProcCRWGetTorvalixSummaryDetailsResultTypedViewEntityFields();
					break;
				// From here the labels begin with ProcSsftpCrew and, further down, ProcSsftpCrw.
				// The casing after the prefix varies from case to case, for example
				// ProcSsftpCrwGet, ProcSsftpCrwget and ProcSsftpCrwfetch, and each call mirrors
				// its own label. When a neighbouring case is copied as a template, the new
				// member's casing has to be typed in afresh rather than kept from the template.
				case TypedViewType.ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView:
					toReturn = CreateProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetAdditionalBerthDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView:
					toReturn = CreateProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView:
					toReturn = CreateProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetCmsdetailResultTypedView:
					toReturn = CreateProcSsftpCrewGetCmsdetailResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView:
					toReturn = CreateProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetCrewListBerthDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetCrewListBerthDetailsResultTypedViewEntityFields();
					break;
				// Three related labels end in DebriefingSummary, ModebriefingDetails and
				// ModebriefingSummary. Both the Mo fragment and the Details or Summary ending take
				// part in matching. ProcSsftpCrewGetDebriefingSummaryProjectionTypedView and
				// ProcSsftpCrewGetModebriefingSummaryProjectionTypedView are separate members with
				// separate builders.
				case TypedViewType.ProcSsftpCrewGetDebriefingSummaryProjectionTypedView:
					toReturn = CreateProcSsftpCrewGetDebriefingSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView:
					toReturn = CreateProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetMissingAppraisalDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView:
					toReturn = CreateProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetModebriefingDetailsProjectionTypedView:
					toReturn = CreateProcSsftpCrewGetModebriefingDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetModebriefingSummaryProjectionTypedView:
					toReturn = CreateProcSsftpCrewGetModebriefingSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView:
					toReturn = CreateProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView:
					toReturn = CreateProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedViewEntityFields();
					break;
				// Offsigners and Onsigners differ by two letters. The same pair appears again
				// later as ProcSsftpGetOffsignersForLineup and ProcSsftpGetOnsignersForLineup.
				// Swapping the two calls in either pair would still compile and would give each
				// view the other's field set, so these cases need a close check whenever they are
				// edited.
				case TypedViewType.ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetOffsignersCrewDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetOnsignersCrewDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetVesselDetailsResultTypedView:
					toReturn = CreateProcSsftpCrewGetVesselDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView:
					toReturn = CreateProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewMedicalHistoryListPagedResultTypedView:
					toReturn = CreateProcSsftpCrewMedicalHistoryListPagedResultTypedViewEntityFields();
					break;
				// ProcSsftpCrewReAssignTechnicalFleetResultTypedView is the only ReAssign label in
				// the ProcSsftpCrew part of this run. Three more, ReAssignMobilisationCell,
				// ReAssignPlanningCell and ReAssignSfc, appear later under ProcSsftpCrw with the
				// ProjectionTypedView ending. All four are independent members with their own
				// builders.
				case TypedViewType.ProcSsftpCrewReAssignTechnicalFleetResultTypedView:
					toReturn = CreateProcSsftpCrewReAssignTechnicalFleetResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView:
					toReturn = CreateProcSsftpCrewUnplannedCrewReportListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView:
					toReturn = CreateProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView:
					toReturn = CreateProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwCanPublishOptimiserResultTypedView:
					toReturn = CreateProcSsftpCrwCanPublishOptimiserResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView:
					toReturn = CreateProcSsftpCrwcheckCanPlanCrewForVesselResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView:
					toReturn = CreateProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView:
					toReturn = CreateProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedViewEntityFields();
					break;
				// Four appraisal labels follow. Two end in ByMobilisationIdResultTypedView and
				// differ by Details versus DueDetails, and also by Get versus get. A third counts
				// by mobilisation id. Each resolves by its exact label, so the GetAppraisalDetails
				// and getAppraisalDueDetails cases cannot share a builder even though their names
				// are close.
				case TypedViewType.ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView:
					toReturn = CreateProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetClientUserMappingProjectionTypedView:
					toReturn = CreateProcSsftpCrwGetClientUserMappingProjectionTypedViewEntityFields();
					break;
				// ComplianceCoverageDocument and ComplianceEquivalenceDocument differ in a single
				// word and share the ProjectionTypedView ending. Each maps to its own builder. The
				// earlier ProcSsftpCrewGetComplianceTemplateDetails label belongs to the
				// ProcSsftpCrew group and is a third, unrelated member.
				case TypedViewType.ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView:
					toReturn = CreateProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView:
					toReturn = CreateProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetCrewApprovalTypesResultTypedView:
					toReturn = CreateProcSsftpCrwgetCrewApprovalTypesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView:
					toReturn = CreateProcSsftpCrwGetCrewDetailsListForLineupResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView:
					toReturn = CreateProcSsftpCrwgetCrewUserVesselsLookupResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView:
					toReturn = CreateProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedViewEntityFields();
					break;
				// The Dispensation labels come as a Details and Summary pair keyed ByPoolId.
				// Later, ProcSsftpGetDispensationForApprovalByUserIdResultTypedView is a different
				// member again. ById, ByPoolId and ByUserId are only name fragments here: no id
				// value passes through this method.
				case TypedViewType.ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView:
					toReturn = CreateProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetFormTemplateTagsResultTypedView:
					toReturn = CreateProcSsftpCrwgetFormTemplateTagsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetLMSCoursesResultTypedView:
					toReturn = CreateProcSsftpCrwGetLMSCoursesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetMobilisationCheckListResultTypedView:
					toReturn = CreateProcSsftpCrwGetMobilisationCheckListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView:
					toReturn = CreateProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView:
					toReturn = CreateProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetNanmanagerDetailsResultTypedView:
					toReturn = CreateProcSsftpCrwgetNanmanagerDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetPayscaleItemValuesResultTypedView:
					toReturn = CreateProcSsftpCrwgetPayscaleItemValuesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView:
					toReturn = CreateProcSsftpCrwgetPlanningDetailsForBerthResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView:
					toReturn = CreateProcSsftpCrwgetPlanningSummaryForVesselResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView:
					toReturn = CreateProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView:
					toReturn = CreateProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedViewEntityFields();
					break;
				// ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView and
				// ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView share the
				// ScheduledContactsSummary stem. Only the trailing ByPoolId or Detail separates
				// them, and each has its own builder.
				case TypedViewType.ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView:
					toReturn = CreateProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView:
					toReturn = CreateProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetServiceTrackingDetailsResultTypedView:
					toReturn = CreateProcSsftpCrwgetServiceTrackingDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView:
					toReturn = CreateProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetVesselDetailForCrewListResultTypedView:
					toReturn = CreateProcSsftpCrwgetVesselDetailForCrewListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView:
					toReturn = CreateProcSsftpCrwgetVesselHistoryNameForLookupResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwprocessCrewChangeListResultTypedView:
					toReturn = CreateProcSsftpCrwprocessCrewChangeListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwReAssignMobilisationCellProjectionTypedView:
					toReturn = CreateProcSsftpCrwReAssignMobilisationCellProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwReAssignPlanningCellProjectionTypedView:
					toReturn = CreateProcSsftpCrwReAssignPlanningCellProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwReAssignSfcProjectionTypedView:
					toReturn = CreateProcSsftpCrwReAssignSfcProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwRelieverReportListPagedProjectionTypedView:
					toReturn = CreateProcSsftpCrwRelieverReportListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView:
					toReturn = CreateProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView:
					toReturn = CreateProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView:
					toReturn = CreateProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedViewEntityFields();
					break;
				// The labels from here start with ProcSsftpGet, without a Crew or Crw segment,
				// even where the words that follow mention crew. Since the prefix is part of the
				// identifier, the position of these cases near the crew run has no effect on
				// dispatch. A case for such a member would behave the same anywhere in the switch.
				case TypedViewType.ProcSsftpGetAvailablePayrollsByIdResultTypedView:
					toReturn = CreateProcSsftpGetAvailablePayrollsByIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewDetailListPagedProjectionTypedView:
					toReturn = CreateProcSsftpGetCrewDetailListPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewExperienceDetailsResultTypedView:
					toReturn = CreateProcSsftpGetCrewExperienceDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedView:
					toReturn = CreateProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewHazOccDetailsResultTypedView:
					toReturn = CreateProcSsftpGetCrewHazOccDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewListByFleetIdPagedResultTypedView:
					toReturn = CreateProcSsftpGetCrewListByFleetIdPagedResultTypedViewEntityFields();
					break;
				// Two labels mention Kronos: ProcSsftpGetCrewListForExportToKronosResultTypedView
				// here, and OnboardCrewListForKronosExportProjectionTypedView among the onboard
				// labels that follow. They are different members with different builders, so a
				// caller holding one value receives only that view's fields.
				case TypedViewType.ProcSsftpGetCrewListForExportToKronosResultTypedView:
					toReturn = CreateProcSsftpGetCrewListForExportToKronosResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewServiceDetailForExpenseResultTypedView:
					toReturn = CreateProcSsftpGetCrewServiceDetailForExpenseResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView:
					toReturn = CreateProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetDispensationForApprovalByUserIdResultTypedView:
					toReturn = CreateProcSsftpGetDispensationForApprovalByUserIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView:
					toReturn = CreateProcSsftpGetGlobalSettingsInKeyValuePairResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetOffsignersForLineupResultTypedView:
					toReturn = CreateProcSsftpGetOffsignersForLineupResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetOnsignersForLineupResultTypedView:
					toReturn = CreateProcSsftpGetOnsignersForLineupResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetSalaryTransferLettersProjectionTypedView:
					toReturn = CreateProcSsftpGetSalaryTransferLettersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetTravelTrackerDetailsProjectionTypedView:
					toReturn = CreateProcSsftpGetTravelTrackerDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetUserTypeByUserIdResultTypedView:
					toReturn = CreateProcSsftpGetUserTypeByUserIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpSearchCrewRequirementDetailResultTypedView:
					toReturn = CreateProcSsftpSearchCrewRequirementDetailResultTypedViewEntityFields();
					break;
				case TypedViewType.SuggestedRelieversByVesselIdResultTypedView:
					toReturn = CreateSuggestedRelieversByVesselIdResultTypedViewEntityFields();
					break;
				case TypedViewType.VesselAppraisersForRankResultTypedView:
					toReturn = CreateVesselAppraisersForRankResultTypedViewEntityFields();
					break;
				// Several allotment labels exist across the switch: AllotmentDetailsByCrewId and
				// CrewAllotmentDetailsById earlier, and here AllotmentStatistics and
				// AllotmentTransactionDetailForExport. Below them come CRWOBCrewAllotmentDetail
				// and OnBoardCrewAllotmentDetail. None of these shares a builder with another, so
				// each case must keep its full label in the call.
				case TypedViewType.AllotmentStatisticsResultTypedView:
					toReturn = CreateAllotmentStatisticsResultTypedViewEntityFields();
					break;
				case TypedViewType.AllotmentTransactionDetailForExportProjectionTypedView:
					toReturn = CreateAllotmentTransactionDetailForExportProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewLookupSearchProjectionTypedView:
					toReturn = CreateCrewLookupSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CrewOnboardFleetOverviewDetailProjectionTypedView:
					toReturn = CreateCrewOnboardFleetOverviewDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWOBAvailableBerthToAddInTeamProjectionTypedView:
					toReturn = CreateCRWOBAvailableBerthToAddInTeamProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWOBCrewAllotmentDetailProjectionTypedView:
					toReturn = CreateCRWOBCrewAllotmentDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.CRWOBMappedCrewMemberDetailProjectionTypedView:
					toReturn = CreateCRWOBMappedCrewMemberDetailProjectionTypedViewEntityFields();
					break;
				// OnBoardCrewAllotmentDetail uses a capital B, while the next two labels begin
				// with Onboard and a lower-case b. As elsewhere, casing is part of the identifier,
				// and each call reproduces the casing of its own label.
				case TypedViewType.OnBoardCrewAllotmentDetailProjectionTypedView:
					toReturn = CreateOnBoardCrewAllotmentDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.OnboardCrewListDetailProjectionTypedView:
					toReturn = CreateOnboardCrewListDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.OnboardCrewListForKronosExportProjectionTypedView:
					toReturn = CreateOnboardCrewListForKronosExportProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PerformanceManagementCrewStatisticsProjectionTypedView:
					toReturn = CreatePerformanceManagementCrewStatisticsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PerformanceManagementCrewSummaryProjectionTypedView:
					toReturn = CreatePerformanceManagementCrewSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpCrwObSubmitAccountProjectionTypedView:
					toReturn = CreateProcSsftpCrwObSubmitAccountProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpObCrwListForExtraAllotmentProjectionTypedView:
					toReturn = CreateProcSsftpObCrwListForExtraAllotmentProjectionTypedViewEntityFields();
					break;
				// DefectWorkBasketProjectTypedView ends in ProjectTypedView rather than
				// ProjectionTypedView, and its call repeats that ending.
				// DefectWorkOrderSearchProjectionTypedView next to it uses the longer form.
				// Neither ending is special to the switch; it is simply part of each member's
				// name.
				case TypedViewType.AdditionalJobToMapProjectionTypedView:
					toReturn = CreateAdditionalJobToMapProjectionTypedViewEntityFields();
					break;
				case TypedViewType.DefectWorkBasketProjectTypedView:
					toReturn = CreateDefectWorkBasketProjectTypedViewEntityFields();
					break;
				case TypedViewType.DefectWorkOrderSearchProjectionTypedView:
					toReturn = CreateDefectWorkOrderSearchProjectionTypedViewEntityFields();
					break;
				// VDocMobileAppDocTypedView, like the VEntity, VOffice, VOwner and VPortdetail
				// labels near the end, has a bare TypedView ending. Its builder is
				// CreateVDocMobileAppDocTypedViewEntityFields under the same
				// Create-name-EntityFields rule.
				case TypedViewType.VDocMobileAppDocTypedView:
					toReturn = CreateVDocMobileAppDocTypedViewEntityFields();
					break;
				case TypedViewType.DrillAndCampaignVesselListProjectionTypedView:
					toReturn = CreateDrillAndCampaignVesselListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.DrillAndCampaignVesselTrackerProjectionTypedView:
					toReturn = CreateDrillAndCampaignVesselTrackerProjectionTypedViewEntityFields();
					break;
				case TypedViewType.DrillCampaignMaintainerVesselDetailProjectionTypedView:
					toReturn = CreateDrillCampaignMaintainerVesselDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.DrydockOverviewSearchProjectionTypedView:
					toReturn = CreateDrydockOverviewSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EformMaintainerVesselListProjectionTypedView:
					toReturn = CreateEformMaintainerVesselListProjectionTypedViewEntityFields();
					break;
				// Two of the Eform labels end in WefmresultTypedView and WefmResultTypedView, with
				// different casing of the r: ProcSsftpGetEformHistoryWefmresultTypedView and
				// ProcSsftpGetEformTemplatesWefmResultTypedView. Each call keeps its own label's
				// casing, so the two cannot be normalised independently.
				case TypedViewType.ProcSsftpEformGetStatisticsResultTypedView:
					toReturn = CreateProcSsftpEformGetStatisticsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetEformHistoryWefmresultTypedView:
					toReturn = CreateProcSsftpGetEformHistoryWefmresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetEformTemplatesWefmResultTypedView:
					toReturn = CreateProcSsftpGetEformTemplatesWefmResultTypedViewEntityFields();
					break;
				// The ELB labels and the long Environment run that follows all dispatch the same
				// way. In the three EnvironmentManagerLandingDetail cases below, the Resultset1,
				// Resultset2 and Resultset3 digit is the only difference and must match between
				// each label and its call.
				case TypedViewType.ELBSludgeBilgeEventDetailToLinkProjectionTypedView:
					toReturn = CreateELBSludgeBilgeEventDetailToLinkProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ELBValidateLogbookOnCompleteProjectionTypedView:
					toReturn = CreateELBValidateLogbookOnCompleteProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EngineLogBookDetailsProjectionTypedView:
					toReturn = CreateEngineLogBookDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EmissionReportXmlProjectionTypedView:
					toReturn = CreateEmissionReportXmlProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentGarbageLogbookDetailProjectionTypedView:
					toReturn = CreateEnvironmentGarbageLogbookDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentLogbookOverviewDetailProjectionTypedView:
					toReturn = CreateEnvironmentLogbookOverviewDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentLogbookSetupDetailForOfficeProjectionTypedView:
					toReturn = CreateEnvironmentLogbookSetupDetailForOfficeProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentManagerLandingDetailResultset1ProjectionTypedView:
					toReturn = CreateEnvironmentManagerLandingDetailResultset1ProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentManagerLandingDetailResultset2ProjectionTypedView:
					toReturn = CreateEnvironmentManagerLandingDetailResultset2ProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentManagerLandingDetailResultset3ProjectionTypedView:
					toReturn = CreateEnvironmentManagerLandingDetailResultset3ProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentManagerLogbookSetupDetailProjectionTypedView:
					toReturn = CreateEnvironmentManagerLogbookSetupDetailProjectionTypedViewEntityFields();
					break;
				// These two labels differ by a single letter I:
				// EnvironmentOdsannexureIiilogbookDetail versus
				// EnvironmentOdsannexureIilogbookDetail. Matching is exact, so the shorter name is
				// not treated as a prefix of the longer one, and each reaches its own builder.
				case TypedViewType.EnvironmentOdsannexureIiilogbookDetailProjectionTypedView:
					toReturn = CreateEnvironmentOdsannexureIiilogbookDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentOdsannexureIilogbookDetailProjectionTypedView:
					toReturn = CreateEnvironmentOdsannexureIilogbookDetailProjectionTypedViewEntityFields();
					break;
				// EnvironmentORBPartAlogbookDetaiProjectionTypedView and
				// EnvironmentORBPartBlogbookDetailProjectionTypedView differ in the letter after
				// Part and in their endings, Detai versus Detail. Each call repeats its label
				// exactly. The endings must stay as they are unless the enum member and the
				// builder are renamed in the same edit.
				case TypedViewType.EnvironmentORBPartAlogbookDetaiProjectionTypedView:
					toReturn = CreateEnvironmentORBPartAlogbookDetaiProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentORBPartBlogbookDetailProjectionTypedView:
					toReturn = CreateEnvironmentORBPartBlogbookDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentOverviewDetailProjectionTypedView:
					toReturn = CreateEnvironmentOverviewDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView:
					toReturn = CreateEnvironmentOverviewOutstandingAttachmentDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EnvironmentSewageLogbookDetailProjectionTypedView:
					toReturn = CreateEnvironmentSewageLogbookDetailProjectionTypedViewEntityFields();
					break;
				// LandedItemDetailForODSProjectionTypedView and
				// MapLandedItemDetailForODSProjectionTypedView differ only by the leading Map.
				// Each is its own member and builder, and the Map prefix must be carried into the
				// call.
				case TypedViewType.LandedItemDetailForODSProjectionTypedView:
					toReturn = CreateLandedItemDetailForODSProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MapLandedItemDetailForODSProjectionTypedView:
					toReturn = CreateMapLandedItemDetailForODSProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MonitoringPlansXmlProjectionTypedView:
					toReturn = CreateMonitoringPlansXmlProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselVoyageDetailByDateProjectionTypedView:
					toReturn = CreateVesselVoyageDetailByDateProjectionTypedViewEntityFields();
					break;
				// Eight labels share the HazOccLandingPageDetailNew stem and differ only in the
				// word before ProjectionTypedView: Classification, Illness, OpenAccidents,
				// OpenIncidents, OtherData, OverallSummary, PassengerAccidents and
				// ThirdPartyAccidents. For example, the OpenIncidents member calls
				// CreateHazOccLandingPageDetailNewOpenIncidentsProjectionTypedViewEntityFields. A
				// copy-editing slip in this run would still compile, since each of these builders
				// is already called here.
				case TypedViewType.HazOccLandingPageDetailNewClassificationProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewClassificationProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewIllnessProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewIllnessProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewOpenAccidentsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewOpenIncidentsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewOtherDataProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewOtherDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewOverallSummaryProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewOverallSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewPassengerAccidentsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView:
					toReturn = CreateHazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.IncManReportSummaryListTypedView:
					toReturn = CreateIncManReportSummaryListTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetHazOccTypeListResultTypedView:
					toReturn = CreateProcSsftpGetHazOccTypeListResultTypedViewEntityFields();
					break;
				case TypedViewType.VesselMillionExpHrsProjectionTypedView:
					toReturn = CreateVesselMillionExpHrsProjectionTypedViewEntityFields();
					break;
				// The HDM and HotelDefect labels follow the usual one-to-one mapping.
				// HDMComponentListDownloadPaged and DownloadHdmComponentDefectTypeList differ in
				// the casing of HDM versus Hdm, and that casing is kept in each call.
				case TypedViewType.DownloadHdmComponentDefectTypeListProjectionTypedView:
					toReturn = CreateDownloadHdmComponentDefectTypeListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HDMComponentListDownloadPagedProjectionTypedView:
					toReturn = CreateHDMComponentListDownloadPagedProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HDMSearchComponentProjectionTypedView:
					toReturn = CreateHDMSearchComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HotelDefectJobSearchProjectionTypedView:
					toReturn = CreateHotelDefectJobSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HotelDefectMaintenanceHistorySearchProjectionTypedView:
					toReturn = CreateHotelDefectMaintenanceHistorySearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HotelDefectWOHODOverviewSearchProjectionTypedView:
					toReturn = CreateHotelDefectWOHODOverviewSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HotelDefectWorkOrderSearchProjectionTypedView:
					toReturn = CreateHotelDefectWorkOrderSearchProjectionTypedViewEntityFields();
					break;
				// Inspection labels here come in several forms:
				// ProcSsftpGetInspectionTemplateListing and ProcSsftpVesselInspectionDetailList,
				// then InspectionManagerOverview, VesselInspectionRating and VIRSectionRating
				// labels. The three InspectionManagerOverview cases differ only by PendingClosure,
				// Planning and Statistic, and each reaches its own builder.
				case TypedViewType.ProcSsftpGetInspectionTemplateListingProjectionTypedView:
					toReturn = CreateProcSsftpGetInspectionTemplateListingProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpVesselInspectionDetailListProjectionTypedView:
					toReturn = CreateProcSsftpVesselInspectionDetailListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ComponentsForInspectionSectionProjectionTypedView:
					toReturn = CreateComponentsForInspectionSectionProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InspectionManagerOverviewPendingClosureDetailProjectionTypedView:
					toReturn = CreateInspectionManagerOverviewPendingClosureDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InspectionManagerOverviewPlanningDetailProjectionTypedView:
					toReturn = CreateInspectionManagerOverviewPlanningDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InspectionManagerOverviewStatisticDetailProjectionTypedView:
					toReturn = CreateInspectionManagerOverviewStatisticDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InspectionRatingDetailsProjectionTypedView:
					toReturn = CreateInspectionRatingDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InspectionTypeListProjectionTypedView:
					toReturn = CreateInspectionTypeListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SectionHierarchyWithAttachmentProjectionTypedView:
					toReturn = CreateSectionHierarchyWithAttachmentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SyncInspectionDataFromMobileProjectionTypedView:
					toReturn = CreateSyncInspectionDataFromMobileProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ValidateVesselInspectionReportProjectionTypedView:
					toReturn = CreateValidateVesselInspectionReportProjectionTypedViewEntityFields();
					break;
				// VesselInspectionRatingDetailProjectionTypedView and
				// VesselInspectionRatingOverviewProjectionTypedView form a Detail and Overview
				// pair. InspectionRatingDetailsProjectionTypedView, a few cases above, has no
				// Vessel prefix and a plural Details. All three are distinct members.
				case TypedViewType.VesselInspectionRatingDetailProjectionTypedView:
					toReturn = CreateVesselInspectionRatingDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselInspectionRatingOverviewProjectionTypedView:
					toReturn = CreateVesselInspectionRatingOverviewProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VIRSectionRatingDocumentDetailProjectionTypedView:
					toReturn = CreateVIRSectionRatingDocumentDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MOCLandingDetailProjectionTypedView:
					toReturn = CreateMOCLandingDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MOCLandingStatisticDetailProjectionTypedView:
					toReturn = CreateMOCLandingStatisticDetailProjectionTypedViewEntityFields();
					break;
				// The payroll labels start here. ClosePayrollProjectionTypedView and the later
				// ProcSsftpPrlClosePayrollMVResultTypedView share the ClosePayroll words but
				// differ in prefix and ending, and each has its own builder.
				case TypedViewType.ClosePayrollProjectionTypedView:
					toReturn = CreateClosePayrollProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ContractPayscaleItemsProjectionTypedView:
					toReturn = CreateContractPayscaleItemsProjectionTypedViewEntityFields();
					break;
				// GetOffsignerCrewListForOpenPayrollResultTypedView and
				// GetOffsignerCrewListProjectionTypedView share the GetOffsignerCrewList stem. The
				// longer one adds ForOpenPayroll and ends in Result rather than Projection. Both
				// words matter for matching.
				case TypedViewType.GetOffsignerCrewListForOpenPayrollResultTypedView:
					toReturn = CreateGetOffsignerCrewListForOpenPayrollResultTypedViewEntityFields();
					break;
				case TypedViewType.GetOffsignerCrewListProjectionTypedView:
					toReturn = CreateGetOffsignerCrewListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.GetPayrollCrewAllotmentSummaryProjectionTypedView:
					toReturn = CreateGetPayrollCrewAllotmentSummaryProjectionTypedViewEntityFields();
					break;
				// These two labels end in ByPayIdresultTypedView with a lower-case r, and differ
				// only by TotalEarningAndDeductionDetail versus TotalPayscaleDetail. The calls
				// repeat both the middle words and the lower-case r.
				case TypedViewType.GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView:
					toReturn = CreateGetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedViewEntityFields();
					break;
				case TypedViewType.GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView:
					toReturn = CreateGetPayrollCrewTotalPayscaleDetailByPayIdresultTypedViewEntityFields();
					break;
				case TypedViewType.OpenPayrollPeriodProjectionTypedView:
					toReturn = CreateOpenPayrollPeriodProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PRLEarningSummaryResultTypedView:
					toReturn = CreatePRLEarningSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.PRLGetAllowanceTrackerPayscalesProjectionTypedView:
					toReturn = CreatePRLGetAllowanceTrackerPayscalesProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PRLOnboardPendingCrewTransactionProjectionTypedView:
					toReturn = CreatePRLOnboardPendingCrewTransactionProjectionTypedViewEntityFields();
					break;
				// PRLSyncCrewDataToPayrollMvProjectionTypedView here and
				// SyncCrewDataToPayrollResultTypedView near the end of the payroll run share the
				// SyncCrewDataToPayroll words. They differ in the PRL prefix, the Mv fragment and
				// the ending, and they dispatch to separate builders.
				case TypedViewType.PRLSyncCrewDataToPayrollMvProjectionTypedView:
					toReturn = CreatePRLSyncCrewDataToPayrollMvProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PRLSyncInvalidAllotmentsProjectionTypedView:
					toReturn = CreatePRLSyncInvalidAllotmentsProjectionTypedViewEntityFields();
					break;
				// PROCPRLRollbackCrewMVResultTypedView and
				// ProcSsftpPRLRollbackCrewProjectionTypedView, further down, share RollbackCrew
				// but differ in prefix, the MV fragment and the ending. Each has its own case and
				// builder.
				case TypedViewType.PROCPRLRollbackCrewMVResultTypedView:
					toReturn = CreatePROCPRLRollbackCrewMVResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSSFTPCreatePRLFundRequestsResultTypedView:
					toReturn = CreateProcSSFTPCreatePRLFundRequestsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewContractPayscaleDetailsResultTypedView:
					toReturn = CreateProcSsftpGetCrewContractPayscaleDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView:
					toReturn = CreateProcSsftpGetOnboardCrewTransactionsForSyncResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView:
					toReturn = CreateProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView:
					toReturn = CreateProcSsftpGetPayrollSummaryDetailsPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView:
					toReturn = CreateProcSsftpGetShipManOfficeAllotmentCountProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetTimeSheetTrackerProjectionTypedView:
					toReturn = CreateProcSsftpGetTimeSheetTrackerProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView:
					toReturn = CreateProcSsftpGetTimeSheetTrackerSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlClosePayrollMVResultTypedView:
					toReturn = CreateProcSsftpPrlClosePayrollMVResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetAllowanceCrewListResultTypedView:
					toReturn = CreateProcSsftpPrlGetAllowanceCrewListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView:
					toReturn = CreateProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView:
					toReturn = CreateProcSsftpPrlGetCrewAllotmentForPostProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView:
					toReturn = CreateProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPRLGetCrewValidationDetailsResultTypedView:
					toReturn = CreateProcSsftpPRLGetCrewValidationDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetDetailsForPostProjectionTypedView:
					toReturn = CreateProcSsftpPrlGetDetailsForPostProjectionTypedViewEntityFields();
					break;
				// Many Prl labels from here come in pairs whose only difference is an Mv, MV or
				// Mvresult fragment. An example is
				// ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView next to
				// the same name ending in ResultTypedView. Each member of such a pair is its own
				// enum value with its own builder, and leaving the fragment out of a call would
				// quietly select the partner's field set.
				case TypedViewType.ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView:
					toReturn = CreateProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedView:
					toReturn = CreateProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedView:
					toReturn = CreateProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView:
					toReturn = CreateProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetInvalidAllotmentProjectionTypedView:
					toReturn = CreateProcSsftpPrlGetInvalidAllotmentProjectionTypedViewEntityFields();
					break;
				// ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView and
				// ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView are another pair split only
				// by Mv, with a lower-case r in the Mv form. Each call reproduces its label
				// exactly.
				case TypedViewType.ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView:
					toReturn = CreateProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView:
					toReturn = CreateProcSsftpPrlgetMismatchedCrewDetailsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView:
					toReturn = CreateProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView:
					toReturn = CreateProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView:
					toReturn = CreateProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlgetPayrollSummaryReportMvresultTypedView:
					toReturn = CreateProcSsftpPrlgetPayrollSummaryReportMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedView:
					toReturn = CreateProcSsftpPrlGetPayScaleAccountsListByClientIdResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedView:
					toReturn = CreateProcSsftpPrlGetPendingBankFileForNonApsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedView:
					toReturn = CreateProcSsftpPrlGetPendingCrewAllotmentForPushToApsresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlprocessPayrollMvresultTypedView:
					toReturn = CreateProcSsftpPrlprocessPayrollMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPRLRollbackCrewProjectionTypedView:
					toReturn = CreateProcSsftpPRLRollbackCrewProjectionTypedViewEntityFields();
					break;
				// This pair differs by more than the Mv fragment: the first is ProcSsftpPrlsync
				// with lower-case letters, the second ProcSsftpPRLSync with capitals. Both casing
				// and the Mvresult or Result ending must match between label and call.
				case TypedViewType.ProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedView:
					toReturn = CreateProcSsftpPrlsyncMismatchCrewToPayrollMvresultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPRLSyncMismatchCrewToPayrollResultTypedView:
					toReturn = CreateProcSsftpPRLSyncMismatchCrewToPayrollResultTypedViewEntityFields();
					break;
				// ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView and
				// ProcSsftpPrlValidateCrewAdjustmentsResultTypedView differ in the casing of
				// validate and in the Mvpaged fragment. They map to separate builders.
				case TypedViewType.ProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedView:
					toReturn = CreateProcSsftpPrlvalidateCrewAdjustmentsMvpagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPrlValidateCrewAdjustmentsResultTypedView:
					toReturn = CreateProcSsftpPrlValidateCrewAdjustmentsResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpProcessPayrollProjectionTypedView:
					toReturn = CreateProcSsftpProcessPayrollProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpRptGetSummaryOfEarningsProjectionTypedView:
					toReturn = CreateProcSsftpRptGetSummaryOfEarningsProjectionTypedViewEntityFields();
					break;
				// This label starts with ProSsftp, not ProcSsftp, and its call keeps that prefix:
				// CreateProSsftpGetSeafarerTimeSheetProjectionTypedViewEntityFields. A search for
				// the ProcSsftp prefix will not find this case.
				case TypedViewType.ProSsftpGetSeafarerTimeSheetProjectionTypedView:
					toReturn = CreateProSsftpGetSeafarerTimeSheetProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SummaryOfAccountsProjectionTypedView:
					toReturn = CreateSummaryOfAccountsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SyncCrewDataToPayrollResultTypedView:
					toReturn = CreateSyncCrewDataToPayrollResultTypedViewEntityFields();
					break;
				case TypedViewType.TransactionDetailsForExportProjectionTypedView:
					toReturn = CreateTransactionDetailsForExportProjectionTypedViewEntityFields();
					break;
				case TypedViewType.UnlockPayPeriodsProjectionTypedView:
					toReturn = CreateUnlockPayPeriodsProjectionTypedViewEntityFields();
					break;
				// The component, inventory and work order labels begin here. They dispatch the
				// same way as the rest, and several of them are near-duplicates that differ only
				// in a suffix or a single word.
				case TypedViewType.AllocatedSpareDetailProjectionTypedView:
					toReturn = CreateAllocatedSpareDetailProjectionTypedViewEntityFields();
					break;
				// The label reads ComponentSearh, and the call
				// CreateComponentSearhProjectionTypedViewEntityFields repeats it exactly. If the
				// enum member is ever renamed, the builder name must change in the same edit. A
				// text search for the word Search will not find this case.
				case TypedViewType.ComponentSearhProjectionTypedView:
					toReturn = CreateComponentSearhProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ComponentWorkOrdersProjectionTypedView:
					toReturn = CreateComponentWorkOrdersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ConsumablesForOrderProjectionTypedView:
					toReturn = CreateConsumablesForOrderProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ConsumptionRateGraphDataProjectionTypedView:
					toReturn = CreateConsumptionRateGraphDataProjectionTypedViewEntityFields();
					break;
				case TypedViewType.DeletedComponentToRetrieveProjectionTypedView:
					toReturn = CreateDeletedComponentToRetrieveProjectionTypedViewEntityFields();
					break;
				// Three inventory-stock labels exist: GetInventoryStockDetailTypedView here,
				// PmsGetInventoryStockDetailByLocationResultTypedView, and
				// ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView further
				// down. Their differing prefixes, plurals and suffixes each select a separate
				// builder.
				case TypedViewType.GetInventoryStockDetailTypedView:
					toReturn = CreateGetInventoryStockDetailTypedViewEntityFields();
					break;
				case TypedViewType.GetPartsForRWDProjectionTypedView:
					toReturn = CreateGetPartsForRWDProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HierarchyExplorerSearchProjectionTypedView:
					toReturn = CreateHierarchyExplorerSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InventoryLocationWiseProjectionTypedView:
					toReturn = CreateInventoryLocationWiseProjectionTypedViewEntityFields();
					break;
				case TypedViewType.InventoryStockDetailsByComponentProjectionTypedView:
					toReturn = CreateInventoryStockDetailsByComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.JobSearchProjectionTypedView:
					toReturn = CreateJobSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.JobsForComponentMappingProjectionTypedView:
					toReturn = CreateJobsForComponentMappingProjectionTypedViewEntityFields();
					break;
				case TypedViewType.LandingBasketItemsProjectionTypedView:
					toReturn = CreateLandingBasketItemsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.LandingFormGetItemsHistoryProjectionTypedView:
					toReturn = CreateLandingFormGetItemsHistoryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.LandingFormSearchSparesForLandingProjectionTypedView:
					toReturn = CreateLandingFormSearchSparesForLandingProjectionTypedViewEntityFields();
					break;
				case TypedViewType.LinkedHazoccForComponentProjectionTypedView:
					toReturn = CreateLinkedHazoccForComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MaintenanceJobsTypedView:
					toReturn = CreateMaintenanceJobsTypedViewEntityFields();
					break;
				case TypedViewType.MakerMaintainerDetailProjectionTypedView:
					toReturn = CreateMakerMaintainerDetailProjectionTypedViewEntityFields();
					break;
				// MappedReportFormsProjectionTypedView and
				// MappedReportFormsSearchProjectionTypedView differ only by Search. Later,
				// SearchMappedReportFormLibraryProjectionTypedView and
				// SearchReportFormLibraryProjectionTypedView differ only by Mapped. All four are
				// distinct members with distinct builders.
				case TypedViewType.MappedReportFormsProjectionTypedView:
					toReturn = CreateMappedReportFormsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MappedReportFormsSearchProjectionTypedView:
					toReturn = CreateMappedReportFormsSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.NonUpdatedComponentCounterDetailProjectionTypedView:
					toReturn = CreateNonUpdatedComponentCounterDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.OrdersAvailableExternalCatalogProjectionTypedView:
					toReturn = CreateOrdersAvailableExternalCatalogProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSAwatingApprovalDetailsProjectionTypedView:
					toReturn = CreatePMSAwatingApprovalDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSChildComponentWithFuelTypeProjectionTypedView:
					toReturn = CreatePMSChildComponentWithFuelTypeProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSComponentHierarchyForBreadcrumbProjectionTypedView:
					toReturn = CreatePMSComponentHierarchyForBreadcrumbProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSComponentRunTimeHistoryProjectionTypedView:
					toReturn = CreatePMSComponentRunTimeHistoryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSComponentsToUpdateCounterReadingProjectionTypedView:
					toReturn = CreatePMSComponentsToUpdateCounterReadingProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PmsGetInventoryStockDetailByLocationResultTypedView:
					toReturn = CreatePmsGetInventoryStockDetailByLocationResultTypedViewEntityFields();
					break;
				case TypedViewType.PMSHierarchyComponentSpareCountProjectionTypedView:
					toReturn = CreatePMSHierarchyComponentSpareCountProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSLinkedInspectionFindingsForComponentProjectionTypedView:
					toReturn = CreatePMSLinkedInspectionFindingsForComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSSearchComponentCountersProjectionTypedView:
					toReturn = CreatePMSSearchComponentCountersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PMSValidateImportComponentDetailProjectionTypedView:
					toReturn = CreatePMSValidateImportComponentDetailProjectionTypedViewEntityFields();
					break;
				// PPMBuilderCopyToVessel here, and PPMBuilderCopyFromVessel and
				// PPMBuilderCopyFromVesselToAnotherVessel below, are three separate members. The
				// direction words To and From, and the AnotherVessel tail, are what set them apart
				// in both label and call.
				case TypedViewType.PPMBuilderCopyToVesselProjectionTypedView:
					toReturn = CreatePPMBuilderCopyToVesselProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView:
					toReturn = CreateProcSsftpGetAssociatedJobsRescheduleProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView:
					toReturn = CreateProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetSupportingJobHistoryProjectionTypedView:
					toReturn = CreateProcSsftpGetSupportingJobHistoryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView:
					toReturn = CreateProcSsftpPmsGetSystemAreaHierarchyProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpSpareForecastSummaryResultTypedView:
					toReturn = CreateProcSsftpSpareForecastSummaryResultTypedViewEntityFields();
					break;
				case TypedViewType.PurchaseBasketProjectionTypedView:
					toReturn = CreatePurchaseBasketProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ReactivationWorkOrdersProjectionTypedView:
					toReturn = CreateReactivationWorkOrdersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.RecentWorkOrderHistoryProjectionTypedView:
					toReturn = CreateRecentWorkOrderHistoryProjectionTypedViewEntityFields();
					break;
				// SearchComponentTypedView and SearchComponentProjectionTypedView differ only by
				// Projection, and SearchComponentsForOrderTypedView adds an s and ForOrder.
				// SearchGenericComponentProjectionTypedView, further down, is a fourth member.
				// None of them falls back to another's builder.
				case TypedViewType.SearchComponentTypedView:
					toReturn = CreateSearchComponentTypedViewEntityFields();
					break;
				case TypedViewType.SearchComponentProjectionTypedView:
					toReturn = CreateSearchComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SearchComponentsForOrderTypedView:
					toReturn = CreateSearchComponentsForOrderTypedViewEntityFields();
					break;
				case TypedViewType.SearchSparePartDetailProjectionTypedView:
					toReturn = CreateSearchSparePartDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ServicesForOrderProjectionTypedView:
					toReturn = CreateServicesForOrderProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SpareForecastStatisticsProjectionTypedView:
					toReturn = CreateSpareForecastStatisticsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SpareListingStatisticsProjectionTypedView:
					toReturn = CreateSpareListingStatisticsProjectionTypedViewEntityFields();
					break;
				// VesInventoryByComponentsForOrder and VesInventoryForEditOrder use the shortened
				// Ves prefix, while VesselInventoryForOrder and VesselInventorySearch spell Vessel
				// in full. The prefix is part of each identifier and is repeated in its call.
				case TypedViewType.VesInventoryByComponentsForOrderProjectionTypedView:
					toReturn = CreateVesInventoryByComponentsForOrderProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesInventoryForEditOrderProjectionTypedView:
					toReturn = CreateVesInventoryForEditOrderProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselInventoryForOrderTypedView:
					toReturn = CreateVesselInventoryForOrderTypedViewEntityFields();
					break;
				case TypedViewType.VesselInventorySearchProjectionTypedView:
					toReturn = CreateVesselInventorySearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselOrderSearchProjectionTypedView:
					toReturn = CreateVesselOrderSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselOrdersProjectionTypedView:
					toReturn = CreateVesselOrdersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.WorkBasketStatisticProjectionTypedView:
					toReturn = CreateWorkBasketStatisticProjectionTypedViewEntityFields();
					break;
				// WorkOrderHistoryProjectionTypedView and
				// WorkOrderHistorySearchProjectionTypedView differ only by Search.
				// RecentWorkOrderHistoryProjectionTypedView, a little above, adds Recent in front.
				// Each is dispatched to its own builder.
				case TypedViewType.WorkOrderHistoryProjectionTypedView:
					toReturn = CreateWorkOrderHistoryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.WorkOrderHistorySearchProjectionTypedView:
					toReturn = CreateWorkOrderHistorySearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderComponentExplorerSearchResultTypedView:
					toReturn = CreatePPMBuilderComponentExplorerSearchResultTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderCopyFromVesselProjectionTypedView:
					toReturn = CreatePPMBuilderCopyFromVesselProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView:
					toReturn = CreatePPMBuilderCopyFromVesselToAnotherVesselProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderPMSComponentDetailProjectionTypedView:
					toReturn = CreatePPMBuilderPMSComponentDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderSpareExplorerCopySparesProjectionTypedView:
					toReturn = CreatePPMBuilderSpareExplorerCopySparesProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderSpareExplorerSearchProjectionTypedView:
					toReturn = CreatePPMBuilderSpareExplorerSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PPMBuilderSpareMaintainerFindSparesProjectionTypedView:
					toReturn = CreatePPMBuilderSpareMaintainerFindSparesProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView:
					toReturn = CreateProcSsftpPmsGetRejectedReportWorkDoneListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpSearchGenericInventoryResultTypedView:
					toReturn = CreateProcSsftpSearchGenericInventoryResultTypedViewEntityFields();
					break;
				case TypedViewType.SearchGenericComponentProjectionTypedView:
					toReturn = CreateSearchGenericComponentProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SearchGenericJobProjectionTypedView:
					toReturn = CreateSearchGenericJobProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SearchMappedReportFormLibraryProjectionTypedView:
					toReturn = CreateSearchMappedReportFormLibraryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SearchReportFormLibraryProjectionTypedView:
					toReturn = CreateSearchReportFormLibraryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselDetailListForMappingProjectionTypedView:
					toReturn = CreateVesselDetailListForMappingProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PortPlanningOverviewSearchProjectionTypedView:
					toReturn = CreatePortPlanningOverviewSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EntCatalogueDetailsPagedProjectionTypedView:
					toReturn = CreateEntCatalogueDetailsPagedProjectionTypedViewEntityFields();
					break;
				// The purchasing labels mix Entpurch, EntPurch, Purch and PurchGet fragments with
				// varying casing, for example ProcSsftpEntpurchSearchEntityInvoices next to
				// ProcEntPurchGetCategoryHierarchy. Each call copies its label's casing, so these
				// cases cannot be brought into line one at a time.
				case TypedViewType.EntpurchSearchEntityComparatorInvoicesPagedResultTypedView:
					toReturn = CreateEntpurchSearchEntityComparatorInvoicesPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.GetEntitySparePartForRequisitionResultTypedView:
					toReturn = CreateGetEntitySparePartForRequisitionResultTypedViewEntityFields();
					break;
				case TypedViewType.GetPartsByVesselComponentResultTypedView:
					toReturn = CreateGetPartsByVesselComponentResultTypedViewEntityFields();
					break;
				case TypedViewType.GetSupReconciliationInvoicesResultTypedView:
					toReturn = CreateGetSupReconciliationInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcEntPurchGetCategoryHierarchyResultTypedView:
					toReturn = CreateProcEntPurchGetCategoryHierarchyResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcPurchGetLeavingMgmtDashboardDataPagedResultTypedView:
					toReturn = CreateProcPurchGetLeavingMgmtDashboardDataPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpB2BOutstandingInvoiceListPagedResultTypedView:
					toReturn = CreateProcSsftpB2BOutstandingInvoiceListPagedResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedView:
					toReturn = CreateProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpEntpurchSearchEntityInvoicesResultTypedView:
					toReturn = CreateProcSsftpEntpurchSearchEntityInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView:
					toReturn = CreateProcSsftpPurchGetMaterialPlanningSparesProjectionTypedViewEntityFields();
					break;
				// ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView and
				// ProcSsftpPurchGetPaidInvoicesResultTypedView differ only by ColFilters. Each
				// calls its own builder.
				case TypedViewType.ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView:
					toReturn = CreateProcSsftpPurchGetPaidInvoicesColFiltersResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPurchGetPaidInvoicesResultTypedView:
					toReturn = CreateProcSsftpPurchGetPaidInvoicesResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpPurchGetReturnBasketItemsResultTypedView:
					toReturn = CreateProcSsftpPurchGetReturnBasketItemsResultTypedViewEntityFields();
					break;
				case TypedViewType.SearchEntityComponentHierarchyResultTypedView:
					toReturn = CreateSearchEntityComponentHierarchyResultTypedViewEntityFields();
					break;
				// SearchEntityPurchaseOrdersProjectionTypedView and
				// SearchPurchaseOrdersProjectionTypedView differ only by the word Entity. The
				// shorter name is not a fallback for the longer one.
				case TypedViewType.SearchEntityPurchaseOrdersProjectionTypedView:
					toReturn = CreateSearchEntityPurchaseOrdersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.SearchPurchaseOrdersProjectionTypedView:
					toReturn = CreateSearchPurchaseOrdersProjectionTypedViewEntityFields();
					break;
				case TypedViewType.MemoDetailsProjectionTypedView:
					toReturn = CreateMemoDetailsProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetCrewListForCrewReportControlResultTypedView:
					toReturn = CreateProcSsftpGetCrewListForCrewReportControlResultTypedViewEntityFields();
					break;
				case TypedViewType.SaveReportDetailsResultTypedView:
					toReturn = CreateSaveReportDetailsResultTypedViewEntityFields();
					break;
				// Emission labels appear in four forms across the switch: EmissionReportXml
				// earlier, and Co2EmissionReport, PortEmissionReport and VoyageEmissionReport here
				// and below. Each is a separate member with its own builder.
				case TypedViewType.Co2EmissionReportProjectionTypedView:
					toReturn = CreateCo2EmissionReportProjectionTypedViewEntityFields();
					break;
				// EUMRVoyageSummaryProjectionTypedView and EUMRVVoyageDetailProjectionTypedView
				// differ in their prefixes, EUMR versus EUMRV, as well as in Summary versus
				// Detail. Each call repeats its own prefix exactly.
				case TypedViewType.EUMRVoyageSummaryProjectionTypedView:
					toReturn = CreateEUMRVoyageSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.EUMRVVoyageDetailProjectionTypedView:
					toReturn = CreateEUMRVVoyageDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.HierarchyForVesselAttributesProjectionTypedView:
					toReturn = CreateHierarchyForVesselAttributesProjectionTypedViewEntityFields();
					break;
				case TypedViewType.LatestPositionListRecordTypedView:
					toReturn = CreateLatestPositionListRecordTypedViewEntityFields();
					break;
				case TypedViewType.MissingVoyageDataForSeempProjectionTypedView:
					toReturn = CreateMissingVoyageDataForSeempProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PortEmissionReportProjectionTypedView:
					toReturn = CreatePortEmissionReportProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView:
					toReturn = CreateProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpSearchSparePartListResultTypedView:
					toReturn = CreateProcSsftpSearchSparePartListResultTypedViewEntityFields();
					break;
				case TypedViewType.ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView:
					toReturn = CreateProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedViewEntityFields();
					break;
				// The VEntityClient, VEntityGroup and VEntityVessel labels, together with VOffice,
				// VOwner and VPortdetail below, have bare TypedView endings. The same mapping
				// gives builders such as CreateVOfficeTypedViewEntityFields.
				case TypedViewType.VEntityClientTypedView:
					toReturn = CreateVEntityClientTypedViewEntityFields();
					break;
				case TypedViewType.VEntityGroupTypedView:
					toReturn = CreateVEntityGroupTypedViewEntityFields();
					break;
				case TypedViewType.VEntityVesselTypedView:
					toReturn = CreateVEntityVesselTypedViewEntityFields();
					break;
				// VesselCertificatesProjectionTypedView and VesselCertificateSummaryItemTypedView
				// differ in plural, in the SummaryItem words and in their endings. Each is its own
				// member and builder.
				case TypedViewType.VesselCertificatesProjectionTypedView:
					toReturn = CreateVesselCertificatesProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselCertificateSummaryItemTypedView:
					toReturn = CreateVesselCertificateSummaryItemTypedViewEntityFields();
					break;
				case TypedViewType.VesselIdsForSelectedMenuTypeProjectionTypedView:
					toReturn = CreateVesselIdsForSelectedMenuTypeProjectionTypedViewEntityFields();
					break;
				// VesselLookupSearchProjectionTypedView, VesselSearchProjectionTypedView and,
				// further down, TechnicalVesselLookupSearchProjectionTypedView are three distinct
				// members. The Lookup and Technical words select among their builders.
				case TypedViewType.VesselLookupSearchProjectionTypedView:
					toReturn = CreateVesselLookupSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselSearchProjectionTypedView:
					toReturn = CreateVesselSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VOfficeTypedView:
					toReturn = CreateVOfficeTypedViewEntityFields();
					break;
				case TypedViewType.VOwnerTypedView:
					toReturn = CreateVOwnerTypedViewEntityFields();
					break;
				case TypedViewType.VoyageEmissionReportProjectionTypedView:
					toReturn = CreateVoyageEmissionReportProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VPortdetailTypedView:
					toReturn = CreateVPortdetailTypedViewEntityFields();
					break;
				// The VesselDashboard labels differ by InspectionManagerDetail, LandingFormDetail,
				// Mocdetail and, below, WorkAndRestSummary. Mocdetail uses lower-case letters
				// after the M, and its call repeats that casing.
				case TypedViewType.VesselDashboardInspectionManagerDetailProjectionTypedView:
					toReturn = CreateVesselDashboardInspectionManagerDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselDashboardLandingFormDetailProjectionTypedView:
					toReturn = CreateVesselDashboardLandingFormDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselDashboardMocdetailProjectionTypedView:
					toReturn = CreateVesselDashboardMocdetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PortAcknowledgementDetailProjectionTypedView:
					toReturn = CreatePortAcknowledgementDetailProjectionTypedViewEntityFields();
					break;
				case TypedViewType.PortAlertPositionAcknowledgmentListProjectionTypedView:
					toReturn = CreatePortAlertPositionAcknowledgmentListProjectionTypedViewEntityFields();
					break;
				case TypedViewType.TechnicalVesselLookupSearchProjectionTypedView:
					toReturn = CreateTechnicalVesselLookupSearchProjectionTypedViewEntityFields();
					break;
				case TypedViewType.VesselDashboardWorkAndRestSummaryProjectionTypedView:
					toReturn = CreateVesselDashboardWorkAndRestSummaryProjectionTypedViewEntityFields();
					break;
				case TypedViewType.WorkAndRestCrewListProjectionTypedView:
					toReturn = CreateWorkAndRestCrewListProjectionTypedViewEntityFields();
					break;
				// The final case needs its break like all the others: C# reports an error when
				// control can fall out of the last switch section. A new member added at the end
				// follows the same three-line shape of label, assignment and break.
				case TypedViewType.WorkFlowListProjectionTypedView:
					toReturn = CreateWorkFlowListProjectionTypedViewEntityFields();
					break;
			}
			// The single exit point. It returns whatever the matched builder produced, or the
			// initial null when no case matched. The result is not checked here, so a null
			// produced by a builder reaches the caller unchanged and looks the same as an
			// unmatched value.
			return toReturn;
		}
	}
}
