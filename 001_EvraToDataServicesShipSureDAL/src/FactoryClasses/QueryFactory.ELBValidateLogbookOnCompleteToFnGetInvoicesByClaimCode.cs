/*
 * Builds LLBLGen QuerySpec queries that return typed-view shaped rows, with one method per row
 * class. Each method calls the factory's Create to start a DynamicQuery. It then gets the field
 * set that EntityFieldsFactory builds for one TypedViewType member and turns those fields into a
 * projection lambda for the matching row class with ProjectionLambdaCreator. That lambda is passed
 * to Select. No method executes anything: the caller gets a composed query to narrow and then
 * fetch. The methods share no state and need no call order, and each is correct only while its row
 * class and enum member name the same typed view.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which produces query objects.</summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Returns a query whose rows are ELBValidateLogbookOnCompleteProjectionRow instances. The
		/// query is only composed here, so any filter, ordering or paging must be added by the
		/// caller before fetching.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ELBValidateLogbookOnCompleteProjectionRow> GetELBValidateLogbookOnCompleteProjectionTypedViewProjection()
		{
			// Everything happens in one expression. The enum member picks the field set. The cast
			// gives ProjectionLambdaCreator.Create the IList<IEntityFieldCore> form its parameter
			// takes. The generic argument fixes which row class the lambda fills. If the enum
			// member and the row class came from different typed views, the lambda would target
			// properties that the field set does not describe.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ELBValidateLogbookOnCompleteProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ELBValidateLogbookOnCompleteProjectionTypedView), true));
		}
		/// <summary>
		/// Same construction for EmissionReportXmlProjectionRow. The fields come from
		/// EmissionReportXmlProjectionTypedView, so renaming either the row class or the enum
		/// member means changing both here.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EmissionReportXmlProjectionRow> GetEmissionReportXmlProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EmissionReportXmlProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EmissionReportXmlProjectionTypedView), true));
		}
		/// <summary>
		/// The fields object and the Create call are requested anew on every call, so this method
		/// keeps nothing between calls and caches no query for EngineLogBookDetailsProjectionRow.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EngineLogBookDetailsProjectionRow> GetEngineLogBookDetailsProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EngineLogBookDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EngineLogBookDetailsProjectionTypedView), true));
		}
		/// <summary>
		/// The row name contains Paged, but this method applies no paging. A caller that wants a
		/// single page must add it to the returned query.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntCatalogueDetailsPagedProjectionRow> GetEntCatalogueDetailsPagedProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntCatalogueDetailsPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EntCatalogueDetailsPagedProjectionTypedView), true));
		}
		/// <summary>
		/// Selects EntityLedgerTransactionListPagedProjectionRow rows. Here too, page limits are
		/// left to whoever fetches the query.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntityLedgerTransactionListPagedProjectionRow> GetEntityLedgerTransactionListPagedProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntityLedgerTransactionListPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EntityLedgerTransactionListPagedProjectionTypedView), true));
		}
		/// <summary>
		/// The row class is named as a result rather than a projection, yet the steps are
		/// identical. EntpurchSearchEntityComparatorInvoicesPagedResultTypedView supplies the
		/// fields, and no paging is added here.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntpurchSearchEntityComparatorInvoicesPagedResultRow> GetEntpurchSearchEntityComparatorInvoicesPagedResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EntpurchSearchEntityComparatorInvoicesPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EntpurchSearchEntityComparatorInvoicesPagedResultTypedView), true));
		}
		/// <summary>
		/// Projects the garbage logbook detail fields into
		/// EnvironmentGarbageLogbookDetailProjectionRow. This method adds no Where clause, so any
		/// restriction on the rows is the caller's job.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentGarbageLogbookDetailProjectionRow> GetEnvironmentGarbageLogbookDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentGarbageLogbookDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentGarbageLogbookDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Builds the query for EnvironmentLogbookOverviewDetailProjectionRow. It is independent of
		/// the environment overview projections further down, since each uses its own enum member.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentLogbookOverviewDetailProjectionRow> GetEnvironmentLogbookOverviewDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentLogbookOverviewDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentLogbookOverviewDetailProjectionTypedView), true));
		}
		/// <summary>
		/// The ForOffice suffix appears in both the row class and the enum member. Both must keep
		/// it for the projection to match its field set.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentLogbookSetupDetailForOfficeProjectionRow> GetEnvironmentLogbookSetupDetailForOfficeProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentLogbookSetupDetailForOfficeProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentLogbookSetupDetailForOfficeProjectionTypedView), true));
		}
		/// <summary>
		/// The manager landing detail is spread over three projections, Resultset1 to Resultset3,
		/// each with its own row class and enum member. This one yields Resultset1 rows only, so a
		/// caller needing all three builds and fetches three separate queries.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset1ProjectionRow> GetEnvironmentManagerLandingDetailResultset1ProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset1ProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentManagerLandingDetailResultset1ProjectionTypedView), true));
		}
		/// <summary>
		/// Second of the three landing detail projections. It differs from its neighbours only in
		/// the digit, which must agree in the row class and the enum member.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset2ProjectionRow> GetEnvironmentManagerLandingDetailResultset2ProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset2ProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentManagerLandingDetailResultset2ProjectionTypedView), true));
		}
		/// <summary>
		/// Third landing detail projection. Nothing ties its query to the Resultset1 or Resultset2
		/// queries.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset3ProjectionRow> GetEnvironmentManagerLandingDetailResultset3ProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLandingDetailResultset3ProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentManagerLandingDetailResultset3ProjectionTypedView), true));
		}
		/// <summary>
		/// Builds the logbook setup detail query for the manager view. The row class and enum
		/// member both carry the EnvironmentManager prefix, which sets them apart from the office
		/// setup projection above.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLogbookSetupDetailProjectionRow> GetEnvironmentManagerLogbookSetupDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentManagerLogbookSetupDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentManagerLogbookSetupDetailProjectionTypedView), true));
		}
		/// <summary>
		/// This method and the next differ only in Iii versus Ii before logbook. When editing
		/// either one, check the enum member and the row class character by character.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOdsannexureIiilogbookDetailProjectionRow> GetEnvironmentOdsannexureIiilogbookDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOdsannexureIiilogbookDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentOdsannexureIiilogbookDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Counterpart of the previous method with the Ii stem. A slip of one letter would pair
		/// this row class with the other field set.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOdsannexureIilogbookDetailProjectionRow> GetEnvironmentOdsannexureIilogbookDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOdsannexureIilogbookDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentOdsannexureIilogbookDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Row class and enum member share the stem EnvironmentORBPartAlogbookDetai as it stands.
		/// They must keep sharing it exactly.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentORBPartAlogbookDetaiProjectionRow> GetEnvironmentORBPartAlogbookDetaiProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentORBPartAlogbookDetaiProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentORBPartAlogbookDetaiProjectionTypedView), true));
		}
		/// <summary>
		/// Part B counterpart of the previous projection, with its own field set from
		/// EnvironmentORBPartBlogbookDetailProjectionTypedView.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentORBPartBlogbookDetailProjectionRow> GetEnvironmentORBPartBlogbookDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentORBPartBlogbookDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentORBPartBlogbookDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Builds the environment overview detail query. The next method uses a separate enum
		/// member, so the two field sets never mix.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOverviewDetailProjectionRow> GetEnvironmentOverviewDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOverviewDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentOverviewDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Projects the outstanding attachment fields into their own row class. Any selection of
		/// outstanding items is not applied here.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOverviewOutstandingAttachmentDetailProjectionRow> GetEnvironmentOverviewOutstandingAttachmentDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentOverviewOutstandingAttachmentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView), true));
		}
		/// <summary>
		/// Same pattern for EnvironmentSewageLogbookDetailProjectionRow. The returned query still
		/// needs the caller's filter and a fetch.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentSewageLogbookDetailProjectionRow> GetEnvironmentSewageLogbookDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EnvironmentSewageLogbookDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EnvironmentSewageLogbookDetailProjectionTypedView), true));
		}
		/// <summary>
		/// The stem here is EUMR, while the next method uses EUMRV. Each row class pairs only with
		/// the enum member of the same stem.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EUMRVoyageSummaryProjectionRow> GetEUMRVoyageSummaryProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EUMRVoyageSummaryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EUMRVoyageSummaryProjectionTypedView), true));
		}
		/// <summary>
		/// Voyage detail counterpart of the summary above. It has an independent field set and
		/// query.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EUMRVVoyageDetailProjectionRow> GetEUMRVVoyageDetailProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.EUMRVVoyageDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EUMRVVoyageDetailProjectionTypedView), true));
		}
		/// <summary>
		/// The three ExistingBudget projections (cost details, header details and menu tree) are
		/// separate queries with separate row classes. Combining their results is left to callers.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetCostDetailsProjectionRow> GetExistingBudgetCostDetailsProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetCostDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ExistingBudgetCostDetailsProjectionTypedView), true));
		}
		/// <summary>
		/// Header details for the ExistingBudget group, built the same way from
		/// ExistingBudgetHeaderDetailsProjectionTypedView.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetHeaderDetailsProjectionRow> GetExistingBudgetHeaderDetailsProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetHeaderDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ExistingBudgetHeaderDetailsProjectionTypedView), true));
		}
		/// <summary>
		/// Menu tree rows come back as a flat projection of the typed view's fields. This method
		/// builds no tree structure.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetMenuTreeProjectionRow> GetExistingBudgetMenuTreeProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ExistingBudgetMenuTreeProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ExistingBudgetMenuTreeProjectionTypedView), true));
		}
		/// <summary>
		/// Builds the FinancialPositionStatementProjectionRow query. Nothing in it restricts which
		/// statement rows are read.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FinancialPositionStatementProjectionRow> GetFinancialPositionStatementProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FinancialPositionStatementProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FinancialPositionStatementProjectionTypedView), true));
		}
		/// <summary>
		/// Same construction for FixedInvoiceAssumptionDataProjectionRow, with its fields from the
		/// matching enum member.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FixedInvoiceAssumptionDataProjectionRow> GetFixedInvoiceAssumptionDataProjectionTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FixedInvoiceAssumptionDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FixedInvoiceAssumptionDataProjectionTypedView), true));
		}
		/// <summary>
		/// Uses the FN prefix in capitals, as do its row class and enum member. This differs from
		/// the Fn spelling two methods below, and each pair must keep its own casing.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FNAccCashForecastFinancialYearResultRow> GetFNAccCashForecastFinancialYearResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FNAccCashForecastFinancialYearResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FNAccCashForecastFinancialYearResultTypedView), true));
		}
		/// <summary>
		/// Projects the extract report fields into FNClipperERPExtractReportResultRow. Any
		/// restriction on which rows are extracted is up to the caller.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FNClipperERPExtractReportResultRow> GetFNClipperERPExtractReportResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FNClipperERPExtractReportResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FNClipperERPExtractReportResultTypedView), true));
		}
		/// <summary>
		/// Another Paged-named result with no paging applied in this method. The row class uses the
		/// Fn prefix casing.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FnGetEntitySalesInvoiceLinesPagedResultRow> GetFnGetEntitySalesInvoiceLinesPagedResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FnGetEntitySalesInvoiceLinesPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FnGetEntitySalesInvoiceLinesPagedResultTypedView), true));
		}
		/// <summary>
		/// Last projection here. FnGetInvoicesByClaimCodeResultTypedView supplies the fields, and
		/// this method adds no claim code condition, so callers must add it to the returned query.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FnGetInvoicesByClaimCodeResultRow> GetFnGetInvoicesByClaimCodeResultTypedViewProjection()
		{
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.FnGetInvoicesByClaimCodeResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.FnGetInvoicesByClaimCodeResultTypedView), true));
		}
	}
}
