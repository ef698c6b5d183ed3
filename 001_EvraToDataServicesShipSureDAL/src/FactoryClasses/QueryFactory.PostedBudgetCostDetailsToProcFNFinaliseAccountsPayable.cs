using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Helper class which produces preconfigured DynamicQuery instances for typed projections.</summary>
	public partial class QueryFactory
	{		
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a dynamic list / table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PostedBudgetCostDetailsProjectionRow> GetPostedBudgetCostDetailsProjectionTypedViewProjection()
		{
			// Each call builds a new query from Create() and the field set of the typed view named
			// by the TypedViewType value, and runs nothing against the database. Callers may add
			// filters, sorting or paging to the returned query without affecting later calls. The
			// row type in the generic argument and the TypedViewType value must name the same
			// typed view. The projection is built from that view's field list, so pairing a row
			// type with another view's fields would project columns that do not match the row's
			// members. The cast is needed because Create<T> takes an IList<IEntityFieldCore>,
			// while the factory returns its own fields container.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PostedBudgetCostDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PostedBudgetCostDetailsProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderComponentExplorerSearchResultRow> GetPPMBuilderComponentExplorerSearchResultTypedViewProjection()
		{
			// The same pairing rule applies here: PPMBuilderComponentExplorerSearchResultRow must
			// stay matched with PPMBuilderComponentExplorerSearchResultTypedView. Renaming one of
			// them without the other breaks the projection.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderComponentExplorerSearchResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderComponentExplorerSearchResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderCopyFromVesselProjectionRow> GetPPMBuilderCopyFromVesselProjectionTypedViewProjection()
		{
			// The query is rebuilt on every call, so it is never shared between callers. A filter
			// added to one returned instance does not appear in another.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderCopyFromVesselProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderCopyFromVesselProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderCopyFromVesselToAnotherVesselProjectionRow> GetPPMBuilderCopyFromVesselToAnotherVesselProjectionTypedViewProjection()
		{
			// The row type and the TypedViewType member name the same view; keep them in step when
			// the view is regenerated or renamed.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderCopyFromVesselToAnotherVesselProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderCopyToVesselProjectionRow> GetPPMBuilderCopyToVesselProjectionTypedViewProjection()
		{
			// The projection follows the view's current field list, so a column added to the view
			// needs a matching member on PPMBuilderCopyToVesselProjectionRow.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderCopyToVesselProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderCopyToVesselProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderPMSComponentDetailProjectionRow> GetPPMBuilderPMSComponentDetailProjectionTypedViewProjection()
		{
			// The returned query only describes the projection; rows are produced when the caller
			// fetches it.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderPMSComponentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderPMSComponentDetailProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderSpareExplorerCopySparesProjectionRow> GetPPMBuilderSpareExplorerCopySparesProjectionTypedViewProjection()
		{
			// The spare-copy results are projected through the field set of
			// PPMBuilderSpareExplorerCopySparesProjectionTypedView; keep the enum member and row
			// type paired.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderSpareExplorerCopySparesProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderSpareExplorerCopySparesProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderSpareExplorerSearchProjectionRow> GetPPMBuilderSpareExplorerSearchProjectionTypedViewProjection()
		{
			// A new query is built per call, so concurrent searches do not share state through
			// this method.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderSpareExplorerSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderSpareExplorerSearchProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PPMBuilderSpareMaintainerFindSparesProjectionRow> GetPPMBuilderSpareMaintainerFindSparesProjectionTypedViewProjection()
		{
			// The row type and TypedViewType member must refer to the same view, as with every
			// method in this class.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PPMBuilderSpareMaintainerFindSparesProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PPMBuilderSpareMaintainerFindSparesProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PreviousBudgetListForCopyResultRow> GetPreviousBudgetListForCopyResultTypedViewProjection()
		{
			// The projection uses the field list of PreviousBudgetListForCopyResultTypedView; a
			// mismatch with the row type shows up only when rows are materialised.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PreviousBudgetListForCopyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PreviousBudgetListForCopyResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PRLEarningSummaryResultRow> GetPRLEarningSummaryResultTypedViewProjection()
		{
			// Payroll earning rows are projected from the PRLEarningSummaryResultTypedView field
			// set; the row type must expose members for those fields.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PRLEarningSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PRLEarningSummaryResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PRLGetAllowanceTrackerPayscalesProjectionRow> GetPRLGetAllowanceTrackerPayscalesProjectionTypedViewProjection()
		{
			// A fresh query is returned each time; callers filter it for the payscales they need.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PRLGetAllowanceTrackerPayscalesProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PRLGetAllowanceTrackerPayscalesProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PRLOnboardPendingCrewTransactionProjectionRow> GetPRLOnboardPendingCrewTransactionProjectionTypedViewProjection()
		{
			// The row type and view enum member are paired by name; keep both in step if either
			// changes.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PRLOnboardPendingCrewTransactionProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PRLOnboardPendingCrewTransactionProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PRLSyncCrewDataToPayrollMvProjectionRow> GetPRLSyncCrewDataToPayrollMvProjectionTypedViewProjection()
		{
			// The projection follows the view's field list, so a schema change to the view needs
			// the row type regenerated with it.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PRLSyncCrewDataToPayrollMvProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PRLSyncCrewDataToPayrollMvProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PRLSyncInvalidAllotmentsProjectionRow> GetPRLSyncInvalidAllotmentsProjectionTypedViewProjection()
		{
			// The same construction as the other methods: a new query over the named view's
			// fields, not executed here.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PRLSyncInvalidAllotmentsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PRLSyncInvalidAllotmentsProjectionTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetCopyBudgetFromNewOpportunityResultRow> GetProcBudgetCopyBudgetFromNewOpportunityResultTypedViewProjection()
		{
			// The row type and TypedViewType member must name the same budget-copy result view.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetCopyBudgetFromNewOpportunityResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetCopyBudgetFromNewOpportunityResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetCopyPostedBudgetResultRow> GetProcBudgetCopyPostedBudgetResultTypedViewProjection()
		{
			// A new query is built per call, so callers can restrict it to one budget without
			// affecting other callers.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetCopyPostedBudgetResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetCopyPostedBudgetResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetGetBudgetOrOperationalChartHierarchyResultRow> GetProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedViewProjection()
		{
			// Hierarchy rows come back flat, as the view's fields; any parent-child structure must
			// be built by the caller.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetGetBudgetOrOperationalChartHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetGetBudgetSummaryByOperationalChartResultRow> GetProcBudgetGetBudgetSummaryByOperationalChartResultTypedViewProjection()
		{
			// The row type and TypedViewType member must stay paired.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetGetBudgetSummaryByOperationalChartResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetGetListOfBudgetForCopyResultRow> GetProcBudgetGetListOfBudgetForCopyResultTypedViewProjection()
		{
			// The projection is built from this view's field list, so a change to that list needs
			// the row type updated too.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetGetListOfBudgetForCopyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetGetListOfBudgetForCopyResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetGetOperationalChartAccountsByAccIdresultRow> GetProcBudgetGetOperationalChartAccountsByAccIdresultTypedViewProjection()
		{
			// The enum member and the row type share the same lower-case "result" suffix; both
			// must be renamed together or the pairing breaks.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetGetOperationalChartAccountsByAccIdresultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetGetOperationalChartHierarchyResultRow> GetProcBudgetGetOperationalChartHierarchyResultTypedViewProjection()
		{
			// A new query per call; nothing from earlier calls carries over.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetGetOperationalChartHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetGetOperationalChartHierarchyResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcBudgetRptGetBcgandAldaVanDataResultRow> GetProcBudgetRptGetBcgandAldaVanDataResultTypedViewProjection()
		{
			// The report rows are projected from the fields of
			// ProcBudgetRptGetBcgandAldaVanDataResultTypedView; keep that member paired with
			// its row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcBudgetRptGetBcgandAldaVanDataResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcBudgetRptGetBcgandAldaVanDataResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcCRWGetTorvalixSummaryDetailsCountResultRow> GetProcCRWGetTorvalixSummaryDetailsCountResultTypedViewProjection()
		{
			// The count result is still returned as a query of rows. Callers read the count from
			// the fetched row rather than from a scalar.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcCRWGetTorvalixSummaryDetailsCountResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcCRWGetTorvalixSummaryDetailsCountResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcCRWGetTorvalixSummaryDetailsResultRow> GetProcCRWGetTorvalixSummaryDetailsResultTypedViewProjection()
		{
			// The detail and count views are separate members, each paired with its own row type;
			// do not swap them.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcCRWGetTorvalixSummaryDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcCRWGetTorvalixSummaryDetailsResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcEntPurchGetCategoryHierarchyResultRow> GetProcEntPurchGetCategoryHierarchyResultTypedViewProjection()
		{
			// Category hierarchy rows are projected flat from the view's fields.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcEntPurchGetCategoryHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcEntPurchGetCategoryHierarchyResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcENTPurchGetEntitySparePartPagedResultRow> GetProcENTPurchGetEntitySparePartPagedResultTypedViewProjection()
		{
			// The paged result is projected as is. Any paging columns exist only if the view
			// defines them.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcENTPurchGetEntitySparePartPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcENTPurchGetEntitySparePartPagedResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcFNAccOpexForecastFinancialYearResultRow> GetProcFNAccOpexForecastFinancialYearResultTypedViewProjection()
		{
			// The row type and TypedViewType member must name the same forecast view.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcFNAccOpexForecastFinancialYearResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNAccOpexForecastFinancialYearResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<PROCFNCashExpenditureReportByFinYearResultRow> GetPROCFNCashExpenditureReportByFinYearResultTypedViewProjection()
		{
			// The casing of PROCFN in both the row type and the enum member must match exactly,
			// because C# names are case-sensitive.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PROCFNCashExpenditureReportByFinYearResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PROCFNCashExpenditureReportByFinYearResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcFNEntityCloseLedgerCentralisedResultRow> GetProcFNEntityCloseLedgerCentralisedResultTypedViewProjection()
		{
			// A new query is built on each call from the named view's field set.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcFNEntityCloseLedgerCentralisedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNEntityCloseLedgerCentralisedResultTypedView), true));
		}				
		/// <summary>
		/// Produces a DynamicQuery instance which projects the typed view as a typed table. 
		/// </summary>
		/// <returns>A preconfigured DynamicQuery instance.</returns>
		public DynamicQuery<ProcFNFinaliseAccountsPayableResultRow> GetProcFNFinaliseAccountsPayableResultTypedViewProjection()
		{
			// The row type and TypedViewType member are paired; rows are produced only when the
			// caller fetches the query.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcFNFinaliseAccountsPayableResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcFNFinaliseAccountsPayableResultTypedView), true));
		}				
	}
}
