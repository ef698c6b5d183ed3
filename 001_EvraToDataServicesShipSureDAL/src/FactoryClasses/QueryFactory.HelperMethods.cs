using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Class which is used to create queries for typed views defined in the projection system, with the typed view fields supplied to the query as projection.
	/// </summary>
	public partial class QueryFactory
	{
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCFNGetARInvoiceAuditLogsPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCFNGetARInvoiceAuditLogsPagedResultRow> GetPROCFNGetARInvoiceAuditLogsPagedResultTypedViewProjection()
		{
			// Each call builds a fresh query from this factory, so callers can add filters,
			// sorting or paging without touching queries built earlier. The row type and the
			// TypedViewType value must name the same typed view. The compiler does not tie the
			// generic argument to the enum value, so a mismatch only shows up when the projection
			// runs.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCFNGetARInvoiceAuditLogsPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNGetARInvoiceAuditLogsPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetCustomerStatementDetailForReportResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetCustomerStatementDetailForReportResultRow> GetProcFNGetCustomerStatementDetailForReportResultTypedViewProjection()
		{
			// The cast turns the field set into the list form the projection creator takes. The
			// field order and names come from the typed view definition, so the row class has to
			// stay in step with that definition whenever the result shape changes.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetCustomerStatementDetailForReportResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetCustomerStatementDetailForReportResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntityCostApprovalDetailPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntityCostApprovalDetailPagedResultRow> GetProcFNGetEntityCostApprovalDetailPagedResultTypedViewProjection()
		{
			// This method and the summary method below use two different typed views. Their row
			// shapes must not be swapped, even though both are paged cost approval results.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntityCostApprovalDetailPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntityCostApprovalDetailPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntityCostApprovalSummaryPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntityCostApprovalSummaryPagedResultRow> GetProcFNGetEntityCostApprovalSummaryPagedResultTypedViewProjection()
		{
			// This is the summary counterpart of the detail query above. Keep its enum value
			// pointing at the summary typed view so each row type is filled from its own field
			// set.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntityCostApprovalSummaryPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntityCostApprovalSummaryPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntityLedgerAccountBalanceListPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntityLedgerAccountBalanceListPagedResultRow> GetProcFNGetEntityLedgerAccountBalanceListPagedResultTypedViewProjection()
		{
			// The fields come from the typed view's field factory rather than from entities. The
			// query therefore reads only the columns declared for this view, and any column added
			// to the result rows needs a matching typed view field.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntityLedgerAccountBalanceListPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntityLedgerAccountBalanceListPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultRow> GetProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedViewProjection()
		{
			// The generic argument fixes the element type the query yields. Changing it without
			// changing the enum value leaves a projection that targets one row class with another
			// view's fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntPurchaseLedgerInvoiceSupplierDetailsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntSalesInvoicesResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntSalesInvoicesResultRow> GetProcFNGetEntSalesInvoicesResultTypedViewProjection()
		{
			// The same construction is repeated for every typed view so each method stays
			// independent. Editing one method never changes how another result set is projected.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntSalesInvoicesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntSalesInvoicesResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetEntSalesLedgerWithCustomerDetailsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetEntSalesLedgerWithCustomerDetailsResultRow> GetProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedViewProjection()
		{
			// The projection is built once per call, not cached. Repeated calls return separate
			// query objects that are safe to modify one by one.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetEntSalesLedgerWithCustomerDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetEntSalesLedgerWithCustomerDetailsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetHFMFinancialDataPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetHFMFinancialDataPagedResultRow> GetProcFNGetHFMFinancialDataPagedResultTypedViewProjection()
		{
			// This is one of the paged results. The typed projection only shapes the columns, so
			// any paging or limits have to be applied to the returned query by the caller.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetHFMFinancialDataPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetHFMFinancialDataPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetHFMGLTransactionExtractPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetHFMGLTransactionExtractPagedResultRow> GetProcFNGetHFMGLTransactionExtractPagedResultTypedViewProjection()
		{
			// This view is separate from the financial data view above. Each extract keeps its own
			// row type so its columns are not mixed with another result set.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetHFMGLTransactionExtractPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetHFMGLTransactionExtractPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFAPInvoicesResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFAPInvoicesResultRow> GetProcFNGetPFAPInvoicesResultTypedViewProjection()
		{
			// The enum value selects which field set is created. Renaming the typed view requires
			// updating both the enum member and the row type in this line together.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFAPInvoicesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFAPInvoicesResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFBunkerUsageInvResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFBunkerUsageInvResultRow> GetProcFNGetPFBunkerUsageInvResultTypedViewProjection()
		{
			// The row type and the enum member are written out by name here, so the projection
			// binds directly to this typed view's fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFBunkerUsageInvResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFBunkerUsageInvResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFConfirmPaymentListResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFConfirmPaymentListResultRow> GetProcFNGetPFConfirmPaymentListResultTypedViewProjection()
		{
			// This returns a DynamicQuery of rows rather than an entity collection. Results are
			// plain projected objects with no change tracking.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFConfirmPaymentListResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFConfirmPaymentListResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFInvToFinaliseResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFInvToFinaliseResultRow> GetProcFNGetPFInvToFinaliseResultTypedViewProjection()
		{
			// The boolean passed with the fields is the same in every method here. Changing it in
			// one place would make this projection behave differently from the rest.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFInvToFinaliseResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFInvToFinaliseResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFPaymentOfAdvResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFPaymentOfAdvResultRow> GetProcFNGetPFPaymentOfAdvResultTypedViewProjection()
		{
			// Only the field list comes from the typed view. The query itself starts empty from
			// Create(), so it adds nothing beyond the projection.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFPaymentOfAdvResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFPaymentOfAdvResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNGetPFSelectPaymentInvoicesResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNGetPFSelectPaymentInvoicesResultRow> GetProcFNGetPFSelectPaymentInvoicesResultTypedViewProjection()
		{
			// The row class name carries the Row suffix of its typed view. Keep that pairing when
			// the stored procedure result is regenerated.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNGetPFSelectPaymentInvoicesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNGetPFSelectPaymentInvoicesResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCFNGarriTecTBLinesActualNewResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCFNGarriTecTBLinesActualNewResultRow> GetPROCFNGarriTecTBLinesActualNewResultTypedViewProjection()
		{
			// This one and the summary view below are distinct result sets. Each method must keep
			// its own enum member even though the names differ only in the last word.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCFNGarriTecTBLinesActualNewResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNGarriTecTBLinesActualNewResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCFNGarriTecTBSummaryNewResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCFNGarriTecTBSummaryNewResultRow> GetPROCFNGarriTecTBSummaryNewResultTypedViewProjection()
		{
			// This is the summary counterpart of the lines view above. Its fields must come from
			// the summary typed view, or the summary rows would be filled from the wrong columns.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCFNGarriTecTBSummaryNewResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNGarriTecTBSummaryNewResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNInvGetSRDetailInvoiceIssuerResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNInvGetSRDetailInvoiceIssuerResultRow> GetProcFNInvGetSRDetailInvoiceIssuerResultTypedViewProjection()
		{
			// The field set is created anew on each call. Changing the returned fields on one
			// query does not affect later calls.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNInvGetSRDetailInvoiceIssuerResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNInvGetSRDetailInvoiceIssuerResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNRCDrillDownByLevelResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNRCDrillDownByLevelResultRow> GetProcFNRCDrillDownByLevelResultTypedViewProjection()
		{
			// This is a level-based drill-down result. Any level filtering belongs to the caller
			// or the underlying procedure, since this query only shapes the rows.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNRCDrillDownByLevelResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNRCDrillDownByLevelResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcFNRollbackInvAvailableForPostingResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcFNRollbackInvAvailableForPostingResultRow> GetProcFNRollbackInvAvailableForPostingResultTypedViewProjection()
		{
			// The enum member is spelled exactly like the row type minus the Row suffix. Following
			// that rule keeps the pair easy to check when the model is regenerated.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcFNRollbackInvAvailableForPostingResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNRollbackInvAvailableForPostingResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCFNWelnorelCountrySpendDetailsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCFNWelnorelCountrySpendDetailsResultRow> GetPROCFNWelnorelCountrySpendDetailsResultTypedViewProjection()
		{
			// This is the details counterpart of the summary view below. Keep the two enum members
			// apart so each row type gets its own columns.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCFNWelnorelCountrySpendDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNWelnorelCountrySpendDetailsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCFNWelnorelCountrySpendSummaryResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCFNWelnorelCountrySpendSummaryResultRow> GetPROCFNWelnorelCountrySpendSummaryResultTypedViewProjection()
		{
			// This is the summary view, paired with the details method above. Its row type and
			// enum member change together.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCFNWelnorelCountrySpendSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNWelnorelCountrySpendSummaryResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view PROCPRLRollbackCrewMVResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<PROCPRLRollbackCrewMVResultRow> GetPROCPRLRollbackCrewMVResultTypedViewProjection()
		{
			// The enum value must belong to the same typed view as the generic row type, as
			// everywhere in this class. The name prefix here differs from the FN methods but the
			// construction is the same.
			return this.Create().Select(ProjectionLambdaCreator.Create<PROCPRLRollbackCrewMVResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCPRLRollbackCrewMVResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcPurchGetLeavingMgmtDashboardDataPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcPurchGetLeavingMgmtDashboardDataPagedResultRow> GetProcPurchGetLeavingMgmtDashboardDataPagedResultTypedViewProjection()
		{
			// This is a paged dashboard result. The projection does not page, so the caller has to
			// add paging to the returned query.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcPurchGetLeavingMgmtDashboardDataPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcPurchGetLeavingMgmtDashboardDataPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcRptFnFrdetVesExtraordItemsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcRptFnFrdetVesExtraordItemsResultRow> GetProcRptFnFrdetVesExtraordItemsResultTypedViewProjection()
		{
			// The row type fixes the property set the projected values land in. Any column missing
			// from the typed view stays at its default in each row.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcRptFnFrdetVesExtraordItemsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcRptFnFrdetVesExtraordItemsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcRptFnFundReqDetBankAccountsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcRptFnFundReqDetBankAccountsResultRow> GetProcRptFnFundReqDetBankAccountsResultTypedViewProjection()
		{
			// The bank account rows are projected with the same fixed pattern. No extra filtering
			// is applied here.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcRptFnFundReqDetBankAccountsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcRptFnFundReqDetBankAccountsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcRptFnGetInterCoySessionTxnsGlresult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcRptFnGetInterCoySessionTxnsGlresultRow> GetProcRptFnGetInterCoySessionTxnsGlresultTypedViewProjection()
		{
			// This view and the next share almost the same name. Only the Glresult suffix tells
			// them apart, and their enum members must not be exchanged.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcRptFnGetInterCoySessionTxnsGlresultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcRptFnGetInterCoySessionTxnsGlresultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcRptFnGetInterCoySessionTxnsResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcRptFnGetInterCoySessionTxnsResultRow> GetProcRptFnGetInterCoySessionTxnsResultTypedViewProjection()
		{
			// This is the non-GL counterpart of the view above. It keeps its own typed view so its
			// row shape stays independent.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcRptFnGetInterCoySessionTxnsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcRptFnGetInterCoySessionTxnsResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcSsftpB2BOutstandingInvoiceListPagedResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcSsftpB2BOutstandingInvoiceListPagedResultRow> GetProcSsftpB2BOutstandingInvoiceListPagedResultTypedViewProjection()
		{
			// This is a paged outstanding-invoice result. As with the other paged views, limits
			// come from the caller, not from this method.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcSsftpB2BOutstandingInvoiceListPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpB2BOutstandingInvoiceListPagedResultTypedView), true));
		}
				
		///<summary>Creates a new DynamicQuery instance which produces results for the typed view ProcSsftpBudGetOperationalChartHierarchyResult as a typed projection.</summary>
		/// <returns>Ready to use IDynamicQuery instance</returns>
		/// <remarks>Uses the projection related features of the self servicing to achieve this goal.</remarks>
		public DynamicQuery<ProcSsftpBudGetOperationalChartHierarchyResultRow> GetProcSsftpBudGetOperationalChartHierarchyResultTypedViewProjection()
		{
			// The hierarchy rows arrive as flat projected rows. Any parent and child assembly
			// happens outside this query.
			return this.Create().Select(ProjectionLambdaCreator.Create<ProcSsftpBudGetOperationalChartHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpBudGetOperationalChartHierarchyResultTypedView), true));
		}
				
	}
}
