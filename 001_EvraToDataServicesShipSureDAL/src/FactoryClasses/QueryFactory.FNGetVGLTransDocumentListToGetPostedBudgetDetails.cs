/*
 * Builds strongly typed projection queries for a run of typed views, so callers get row objects
 * instead of raw field sets. Each method asks this factory's Create for a DynamicQuery. It then
 * selects into that query a projector that ProjectionLambdaCreator builds from the full field set
 * EntityFieldsFactory returns for one TypedViewType value. The generic row class and the enum
 * value name the same typed view, and the projector maps those fields onto that row's members, so
 * the two must stay paired. No method here keeps the query it builds; callers extend the returned
 * query and fetch it through an adapter.
 */
using System.Linq;

using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// QueryFactory for the ProjectionQueries for adapter
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary> Creates a new DynamicQuery instance for the TypedView: FNGetVGLTransDocumentListResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.FNGetVGLTransDocumentListResultRow> GetFNGetVGLTransDocumentListResultTypedViewProjection()
		{
			// The row type and the enum value share the stem FNGetVGLTransDocumentListResult, with
			// Row and TypedView suffixes. If one is changed without the other, the projector maps
			// fields onto a class whose members they do not match.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.FNGetVGLTransDocumentListResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FNGetVGLTransDocumentListResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GenerateFixedAssetLineItemIdsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GenerateFixedAssetLineItemIdsResultRow> GetGenerateFixedAssetLineItemIdsResultTypedViewProjection()
		{
			// The whole field set of GenerateFixedAssetLineItemIdsResultTypedView is passed to the
			// projector, so every field of that view is selected. A caller wanting fewer columns
			// needs its own projection, not this method.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GenerateFixedAssetLineItemIdsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GenerateFixedAssetLineItemIdsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetBankDetailsForCustomerStatementReportResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetBankDetailsForCustomerStatementReportResultRow> GetGetBankDetailsForCustomerStatementReportResultTypedViewProjection()
		{
			// Create is called again on every invocation and the result is not stored. Clauses one
			// caller adds to the returned query therefore stay on that query only.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetBankDetailsForCustomerStatementReportResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetBankDetailsForCustomerStatementReportResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetBudgetedCrewComplementListForVesselResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetBudgetedCrewComplementListForVesselResultRow> GetGetBudgetedCrewComplementListForVesselResultTypedViewProjection()
		{
			// The Select here only sets the projection into
			// GetBudgetedCrewComplementListForVesselResultRow. Any filtering or ordering has to be
			// added by the caller before the query is fetched.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetBudgetedCrewComplementListForVesselResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetBudgetedCrewComplementListForVesselResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetBudgetListForVesselPagedResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetBudgetListForVesselPagedResultRow> GetGetBudgetListForVesselPagedResultTypedViewProjection()
		{
			// The method name is the typed view name with a Get prefix and the TypedView suffix
			// turned into TypedViewProjection, which is why the name begins with GetGet.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetBudgetListForVesselPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetBudgetListForVesselPagedResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetBudgetSummaryForOperationChartWithHierarchyResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetBudgetSummaryForOperationChartWithHierarchyResultRow> GetGetBudgetSummaryForOperationChartWithHierarchyResultTypedViewProjection()
		{
			// The generic argument to ProjectionLambdaCreator.Create fixes the element type of the
			// returned DynamicQuery. GetBudgetSummaryForOperationChartWithHierarchyResultRow must
			// therefore match the declared return type exactly, or the method will not compile.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetBudgetSummaryForOperationChartWithHierarchyResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetBudgetSummaryForOperationChartWithHierarchyResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetConsPurchaseLedgerInvoicesDetailsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetConsPurchaseLedgerInvoicesDetailsResultRow> GetGetConsPurchaseLedgerInvoicesDetailsResultTypedViewProjection()
		{
			// The same true flag is passed to ProjectionLambdaCreator.Create here as in every
			// other method in this class. A new method added to this set should keep that argument
			// to behave like its neighbours.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetConsPurchaseLedgerInvoicesDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetConsPurchaseLedgerInvoicesDetailsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewcellDetailsCraResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewcellDetailsCraResultRow> GetGetCrewcellDetailsCraResultTypedViewProjection()
		{
			// GetCrewcellDetailsCraResult is spelled with a lowercase c in cell, unlike the
			// neighbouring GetCrewCellDetails views. The row type and the enum value must both use
			// this exact spelling.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewcellDetailsCraResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewcellDetailsCraResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewCellDetailsExpiredCocResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewCellDetailsExpiredCocResultRow> GetGetCrewCellDetailsExpiredCocResultTypedViewProjection()
		{
			// The fields come from EntityFieldsFactory keyed only by the enum value. Pointing this
			// at another TypedViewType while keeping GetCrewCellDetailsExpiredCocResultRow would
			// still compile but project mismatched fields.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewCellDetailsExpiredCocResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewCellDetailsExpiredCocResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewCellDetailsExpiredEndorsementsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewCellDetailsExpiredEndorsementsResultRow> GetGetCrewCellDetailsExpiredEndorsementsResultTypedViewProjection()
		{
			// The same pattern applies to the expired-endorsements view: one fresh query from
			// Create, then a Select over that view's complete field set into its own row class.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewCellDetailsExpiredEndorsementsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewCellDetailsExpiredEndorsementsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewCellDetailsExpiredTravelDocsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewCellDetailsExpiredTravelDocsResultRow> GetGetCrewCellDetailsExpiredTravelDocsResultTypedViewProjection()
		{
			// The row class GetCrewCellDetailsExpiredTravelDocsResultRow and the enum member
			// GetCrewCellDetailsExpiredTravelDocsResultTypedView differ only in their suffix. That
			// shared stem is the rule to keep when editing.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewCellDetailsExpiredTravelDocsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewCellDetailsExpiredTravelDocsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewWagesAssumptionDataPagedResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewWagesAssumptionDataPagedResultRow> GetGetCrewWagesAssumptionDataPagedResultTypedViewProjection()
		{
			// Only the projection is set on this query, so whatever the view name implies about
			// paging is not handled in this method. Any further clauses come from the caller.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewWagesAssumptionDataPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewWagesAssumptionDataPagedResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrewWagesPagedResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrewWagesPagedResultRow> GetGetCrewWagesPagedResultTypedViewProjection()
		{
			// The projector is built on each call from a freshly requested field set rather than a
			// cached one, so repeated calls do not share projector or field objects through this
			// method.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrewWagesPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrewWagesPagedResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetCrwCellDetailsMfcResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetCrwCellDetailsMfcResultRow> GetGetCrwCellDetailsMfcResultTypedViewProjection()
		{
			// GetCrwCellDetailsMfcResult uses Crw, not Crew, in both its row type and its enum
			// value. A search for Crew views will not find this method.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetCrwCellDetailsMfcResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetCrwCellDetailsMfcResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetEntityInvoiceListForAccrualsPagedResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetEntityInvoiceListForAccrualsPagedResultRow> GetGetEntityInvoiceListForAccrualsPagedResultTypedViewProjection()
		{
			// The projector and the field set both derive from
			// GetEntityInvoiceListForAccrualsPagedResult. Renaming the typed view means updating
			// the generic argument, the enum member and the return type together.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetEntityInvoiceListForAccrualsPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetEntityInvoiceListForAccrualsPagedResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetEntityRechargeRecoverySummaryPagedResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetEntityRechargeRecoverySummaryPagedResultRow> GetGetEntityRechargeRecoverySummaryPagedResultTypedViewProjection()
		{
			// As elsewhere, the method returns the query unexecuted. Nothing is read from the
			// database until a caller fetches it, so building it has no side effects here.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetEntityRechargeRecoverySummaryPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetEntityRechargeRecoverySummaryPagedResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetEntitySparePartForRequisitionResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetEntitySparePartForRequisitionResultRow> GetGetEntitySparePartForRequisitionResultTypedViewProjection()
		{
			// All fields of GetEntitySparePartForRequisitionResultTypedView are projected into
			// GetEntitySparePartForRequisitionResultRow. The row class must expose members for the
			// fields this factory supplies.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetEntitySparePartForRequisitionResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetEntitySparePartForRequisitionResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetEntPurchaseLedgerInvoicesDetailsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetEntPurchaseLedgerInvoicesDetailsResultRow> GetGetEntPurchaseLedgerInvoicesDetailsResultTypedViewProjection()
		{
			// GetEntPurchaseLedgerInvoicesDetailsResult uses the Ent stem and mirrors
			// GetConsPurchaseLedgerInvoicesDetailsResult above. The two have separate row types
			// and enum values and are not interchangeable.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetEntPurchaseLedgerInvoicesDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetEntPurchaseLedgerInvoicesDetailsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetFixedAssetHeaderListResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetFixedAssetHeaderListResultRow> GetGetFixedAssetHeaderListResultTypedViewProjection()
		{
			// The return type, the generic argument and the enum value all carry
			// GetFixedAssetHeaderListResult. That three-way match is what the projection relies
			// on.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetFixedAssetHeaderListResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetFixedAssetHeaderListResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetGanttAndPlanningViewDetailResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetGanttAndPlanningViewDetailResultRow> GetGetGanttAndPlanningViewDetailResultTypedViewProjection()
		{
			// The Select call replaces the query's projection with one built for
			// GetGanttAndPlanningViewDetailResultRow, so the returned query yields those rows when
			// fetched.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetGanttAndPlanningViewDetailResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetGanttAndPlanningViewDetailResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetGeneralLedgerDetForVatreportResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetGeneralLedgerDetForVatreportResultRow> GetGetGeneralLedgerDetForVatreportResultTypedViewProjection()
		{
			// GetGeneralLedgerDetForVatreportResult keeps Det and Vatreport exactly as spelled.
			// Any rename must be applied identically to the row type and the TypedViewType member.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetGeneralLedgerDetForVatreportResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetGeneralLedgerDetForVatreportResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetIncomeStatementReportAccountsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetIncomeStatementReportAccountsResultRow> GetGetIncomeStatementReportAccountsResultTypedViewProjection()
		{
			// A new query is built for GetIncomeStatementReportAccountsResultTypedView each time.
			// Callers may freely add clauses without affecting later calls to this method.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetIncomeStatementReportAccountsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetIncomeStatementReportAccountsResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetInventoryStockDetailTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetInventoryStockDetailRow> GetGetInventoryStockDetailTypedViewProjection()
		{
			// This view has no Result in its name. The enum member
			// GetInventoryStockDetailTypedView pairs with GetInventoryStockDetailRow, the same
			// stem minus TypedView plus Row.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetInventoryStockDetailRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetInventoryStockDetailTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetOffsignerCrewListForOpenPayrollResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetOffsignerCrewListForOpenPayrollResultRow> GetGetOffsignerCrewListForOpenPayrollResultTypedViewProjection()
		{
			// The projector maps the fields of GetOffsignerCrewListForOpenPayrollResultTypedView
			// onto GetOffsignerCrewListForOpenPayrollResultRow. Its sibling below uses a separate
			// view and row type.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetOffsignerCrewListForOpenPayrollResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetOffsignerCrewListForOpenPayrollResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetOffsignerCrewListProjectionTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetOffsignerCrewListProjectionRow> GetGetOffsignerCrewListProjectionTypedViewProjection()
		{
			// Here Projection is already part of the typed view name
			// GetOffsignerCrewListProjectionTypedView, so the method name ends in
			// ProjectionTypedViewProjection.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetOffsignerCrewListProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetOffsignerCrewListProjectionTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetOperationalBudgetDetailsPagedTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetOperationalBudgetDetailsPagedRow> GetGetOperationalBudgetDetailsPagedTypedViewProjection()
		{
			// GetOperationalBudgetDetailsPaged has no Result segment. Its row is
			// GetOperationalBudgetDetailsPagedRow and its enum member is
			// GetOperationalBudgetDetailsPagedTypedView.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetOperationalBudgetDetailsPagedRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetOperationalBudgetDetailsPagedTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPartsByVesselComponentResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPartsByVesselComponentResultRow> GetGetPartsByVesselComponentResultTypedViewProjection()
		{
			// The full field set of GetPartsByVesselComponentResultTypedView is selected. No
			// column subset or filter is applied in this method.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPartsByVesselComponentResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPartsByVesselComponentResultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPartsForRWDProjectionTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPartsForRWDProjectionRow> GetGetPartsForRWDProjectionTypedViewProjection()
		{
			// GetPartsForRWDProjection keeps RWD in capitals and Projection in the view name. The
			// row type and enum member must match it character for character.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPartsForRWDProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPartsForRWDProjectionTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPayrollCrewAllotmentSummaryProjectionTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPayrollCrewAllotmentSummaryProjectionRow> GetGetPayrollCrewAllotmentSummaryProjectionTypedViewProjection()
		{
			// The query projects into GetPayrollCrewAllotmentSummaryProjectionRow and is returned
			// without a source filter. Narrowing the result set is left to the caller.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPayrollCrewAllotmentSummaryProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPayrollCrewAllotmentSummaryProjectionTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultRow> GetGetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedViewProjection()
		{
			// In GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresult, result is lowercase.
			// The generic argument, the return type and the TypedViewType member all repeat that
			// exact casing.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPayrollCrewTotalPayscaleDetailByPayIdresultRow> GetGetPayrollCrewTotalPayscaleDetailByPayIdresultTypedViewProjection()
		{
			// This follows the same lowercase result casing as the earning-and-deduction view
			// above but has its own row type. The two projections cannot be swapped.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPayrollCrewTotalPayscaleDetailByPayIdresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPayrollCrewTotalPayscaleDetailByPayIdresultTypedView), true));
		}

		
		/// <summary> Creates a new DynamicQuery instance for the TypedView: GetPostedBudgetDetailsResultTypedView</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<TypedViewClasses.GetPostedBudgetDetailsResultRow> GetGetPostedBudgetDetailsResultTypedViewProjection()
		{
			// The row type GetPostedBudgetDetailsResultRow and the enum member
			// GetPostedBudgetDetailsResultTypedView share their stem. The projector therefore maps
			// this view's fields onto the matching row class.
			return this.Create()
				.Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<TypedViewClasses.GetPostedBudgetDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetPostedBudgetDetailsResultTypedView), true));
		}
	}
}
