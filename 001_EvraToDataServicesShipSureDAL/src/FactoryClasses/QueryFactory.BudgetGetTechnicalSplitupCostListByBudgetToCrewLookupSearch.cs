using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for DynamicQuery instances.
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetGetTechnicalSplitupCostListByBudgetResultRow> GetBudgetGetTechnicalSplitupCostListByBudgetResultTypedViewProjection()
		{
			// Every method in this class follows the same pattern: a fresh query from Create(),
			// with a projection built from the field set of one typed view. Each call builds a new
			// fields object and a new query, so a caller can add filters, sorting or paging to the
			// result without affecting queries returned by other calls.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetGetTechnicalSplitupCostListByBudgetResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetGetTechnicalSplitupCostListByBudgetResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSpeculativeDailyOpexExternalDataResultRow> GetBudgetSpeculativeDailyOpexExternalDataResultTypedViewProjection()
		{
			// The TypedViewType value passed to the fields factory has to name the same view as
			// the generic row type. If the two drift apart, the query still compiles, but the
			// projection tries to fill this row type from another view's fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSpeculativeDailyOpexExternalDataResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetSpeculativeDailyOpexExternalDataResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSpeculativeDailyOpexPostedBudgetDataResultRow> GetBudgetSpeculativeDailyOpexPostedBudgetDataResultTypedViewProjection()
		{
			// The cast to IList<IEntityFieldCore> is what lets the fields object returned by the
			// factory be passed to ProjectionLambdaCreator. Removing it breaks overload resolution
			// rather than behaviour.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSpeculativeDailyOpexPostedBudgetDataResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetSpeculativeDailyOpexPostedBudgetDataResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSummaryDataProjectionRow> GetBudgetSummaryDataProjectionTypedViewProjection()
		{
			// The projection maps each field of the view onto the matching member of the row type.
			// If a field is renamed or removed in the view, this row type must change with it, or
			// the projection no longer lines up.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.BudgetSummaryDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.BudgetSummaryDataProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueDetailsPagedProjectionRow> GetCatalogueDetailsPagedProjectionTypedViewProjection()
		{
			// The query only selects the view's fields. Any paging this row type is used for has
			// to be added by the caller on the returned query, because none is applied here.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueDetailsPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CatalogueDetailsPagedProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueIdsFromComponentIdsProjectionRow> GetCatalogueIdsFromComponentIdsProjectionTypedViewProjection()
		{
			// The returned query has not run yet. Nothing reaches the database until the caller
			// fetches it, so an empty view gives an empty result rather than an error at this
			// point.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueIdsFromComponentIdsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CatalogueIdsFromComponentIdsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueIdsProjectionRow> GetCatalogueIdsProjectionTypedViewProjection()
		{
			// The trailing true argument is passed the same way in every method of this class.
			// Changing it in one place only would make this projection behave differently from all
			// the others.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueIdsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CatalogueIdsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueSectionProjectionRow> GetCatalogueSectionProjectionTypedViewProjection()
		{
			// This method adds no filter, so the query covers every row the view yields until the
			// caller narrows it.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CatalogueSectionProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CatalogueSectionProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ChartTemplateHierarchyProjectionRow> GetChartTemplateHierarchyProjectionTypedViewProjection()
		{
			// The row type and the TypedViewType member share the name
			// ChartTemplateHierarchyProjection. Keep both in step if either is renamed.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ChartTemplateHierarchyProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ChartTemplateHierarchyProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CheckCustomerCreditLimitByInvoiceIdsResultRow> GetCheckCustomerCreditLimitByInvoiceIdsResultTypedViewProjection()
		{
			// Any invoice id filter has to come from the caller. This method supplies only the
			// projection, not the parameters the view's name refers to.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CheckCustomerCreditLimitByInvoiceIdsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CheckCustomerCreditLimitByInvoiceIdsResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ClosePayrollProjectionRow> GetClosePayrollProjectionTypedViewProjection()
		{
			// Only rows are read here. Whatever the view's name suggests, this method itself
			// performs no write.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ClosePayrollProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ClosePayrollProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.Co2EmissionReportProjectionRow> GetCo2EmissionReportProjectionTypedViewProjection()
		{
			// The field types in the row come from the view's field definitions. Numeric precision
			// is therefore whatever that field set declares, not anything set in this method.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.Co2EmissionReportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.Co2EmissionReportProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CommitBudgetToFinanceProjectionRow> GetCommitBudgetToFinanceProjectionTypedViewProjection()
		{
			// Fetching this query reads the view's rows and does nothing else. This method issues
			// no commit of its own.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CommitBudgetToFinanceProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CommitBudgetToFinanceProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CompanyMasterSearchProjectionRow> GetCompanyMasterSearchProjectionTypedViewProjection()
		{
			// The query built here uses this factory's Create() as its starting point, so any
			// defaults that Create() applies carry over to this projection.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CompanyMasterSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CompanyMasterSearchProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentSearhProjectionRow> GetComponentSearhProjectionTypedViewProjection()
		{
			// The spelling ComponentSearh is used consistently in the method name, the row type
			// and the enum member. Correcting it in only one of those three places breaks the
			// build or the mapping.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentSearhProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ComponentSearhProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentsForInspectionSectionProjectionRow> GetComponentsForInspectionSectionProjectionTypedViewProjection()
		{
			// Because a new query is built on each call, the result can be modified freely by the
			// caller. It is not shared with other callers.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentsForInspectionSectionProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ComponentsForInspectionSectionProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentWorkOrdersProjectionRow> GetComponentWorkOrdersProjectionTypedViewProjection()
		{
			// Ordering of work order rows is left to the caller. No OrderBy is applied here, so
			// without one the row order is whatever the database returns.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ComponentWorkOrdersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ComponentWorkOrdersProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ConsumablesForOrderProjectionRow> GetConsumablesForOrderProjectionTypedViewProjection()
		{
			// The row type fixes the shape of the result. Adding a column requires regenerating
			// both the view's field set and this row type, not just editing this method.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ConsumablesForOrderProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ConsumablesForOrderProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ConsumptionRateGraphDataProjectionRow> GetConsumptionRateGraphDataProjectionTypedViewProjection()
		{
			// Graph data is returned as raw rows. Any grouping or aggregation must be expressed on
			// the returned query or done after the fetch.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ConsumptionRateGraphDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ConsumptionRateGraphDataProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ContractPayscaleItemsProjectionRow> GetContractPayscaleItemsProjectionTypedViewProjection()
		{
			// The view and the row type are paired by name here, exactly as in the other methods.
			// Keep this pairing when adding new typed views.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ContractPayscaleItemsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ContractPayscaleItemsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CopyBudgetFromActualProjectionRow> GetCopyBudgetFromActualProjectionTypedViewProjection()
		{
			// The query only reads rows. Any copy step has to happen in the code that consumes
			// these rows, not in this method.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CopyBudgetFromActualProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CopyBudgetFromActualProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CopyTechnicalDetailsByBudgetIdResultRow> GetCopyTechnicalDetailsByBudgetIdResultTypedViewProjection()
		{
			// The budget id named in the view has to be supplied as a filter by the caller.
			// Without one, the query is not limited to a single budget.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CopyTechnicalDetailsByBudgetIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CopyTechnicalDetailsByBudgetIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewAllotmentDetailsByIdProjectionRow> GetCrewAllotmentDetailsByIdProjectionTypedViewProjection()
		{
			// The id suggested by this view's name is not bound here. The caller must filter on
			// it, or every allotment row is returned.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewAllotmentDetailsByIdProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewAllotmentDetailsByIdProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewAllowanceDetailsProjectionRow> GetCrewAllowanceDetailsProjectionTypedViewProjection()
		{
			// The same projection pattern applies here. The TypedViewType member and the generic
			// argument must refer to the same view.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewAllowanceDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewAllowanceDetailsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewCentralisedRequestsProjectionRow> GetCrewCentralisedRequestsProjectionTypedViewProjection()
		{
			// With no filter in this method, the result can hold all requests in the view. Callers
			// that need a subset must restrict the query.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewCentralisedRequestsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewCentralisedRequestsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewComplementForNewBudgetOptionProjectionRow> GetCrewComplementForNewBudgetOptionProjectionTypedViewProjection()
		{
			// The fields factory decides which columns exist in the result. This method adds or
			// drops none.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewComplementForNewBudgetOptionProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewComplementForNewBudgetOptionProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewContractDetailsProjectionRow> GetCrewContractDetailsProjectionTypedViewProjection()
		{
			// Each row type is paired with exactly one TypedViewType member in this class, and
			// this method follows that one-to-one rule.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewContractDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewContractDetailsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewExperienceMatrixByVesselResultRow> GetCrewExperienceMatrixByVesselResultTypedViewProjection()
		{
			// The vessel scope in the view name is not applied here. The caller has to add that
			// filter to the returned query.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewExperienceMatrixByVesselResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewExperienceMatrixByVesselResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetCrewPoliciesDetailsResultRow> GetCrewGetCrewPoliciesDetailsResultTypedViewProjection()
		{
			// The doubled "CrewGetCrew" prefix is part of the generated row type name and the enum
			// member name. Use it as it stands when referring to either.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetCrewPoliciesDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewGetCrewPoliciesDetailsResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetCrewPoliciesSummaryResultRow> GetCrewGetCrewPoliciesSummaryResultTypedViewProjection()
		{
			// This method mirrors the details variant just above it, differing only in the view
			// and row type it names.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetCrewPoliciesSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewGetCrewPoliciesSummaryResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetListofCrewPoliciesResultRow> GetCrewGetListofCrewPoliciesResultTypedViewProjection()
		{
			// The casing in "Listof" matches the row type and the enum member. Changing the case
			// in one place breaks the match with the others.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetListofCrewPoliciesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewGetListofCrewPoliciesResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetMPDPlanningSummaryResultRow> GetCrewGetMPDPlanningSummaryResultTypedViewProjection()
		{
			// "MPD" is used here exactly as it appears in the generated names and should be kept
			// that way.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewGetMPDPlanningSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewGetMPDPlanningSummaryResultTypedView), true));
		}

		/// <summary>
		/// Creates a query which projects the fields of the Typed View onto its row type.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewLookupSearchProjectionRow> GetCrewLookupSearchProjectionTypedViewProjection()
		{
			// This is the last projection in this part of the class. It is built the same way as
			// the others and has the same rules about fresh queries and matching names.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.CrewLookupSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewLookupSearchProjectionTypedView), true));
		}
	}
}
