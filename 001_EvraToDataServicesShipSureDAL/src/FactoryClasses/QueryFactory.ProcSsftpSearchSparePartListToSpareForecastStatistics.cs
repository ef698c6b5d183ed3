using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// General purpose factory for producing queries usable in queryspec. Use the methods available in this factory to create queries for producing projections on typed views.
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Creates a new ProcSsftpSearchSparePartListResultTypedView projection query which can be used to execute a projection on the ProcSsftpSearchSparePartListResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ProcSsftpSearchSparePartListResult typed view when executed.</returns>
		public DynamicQuery<ProcSsftpSearchSparePartListResultRow> GetProcSsftpSearchSparePartListResultTypedViewProjection()
		{
			// Create() starts a new query on every call, so callers can add filters, sorting or
			// paging without touching queries handed out earlier. The field set comes from the
			// TypedViewType value and the lambda fills one ProcSsftpSearchSparePartListResultRow
			// per result row from it. The row type and the enum value must name the same typed
			// view, or the fields are bound to the wrong row class. The cast only changes the
			// static type the creator expects and keeps the same field object.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcSsftpSearchSparePartListResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpSearchSparePartListResultTypedView), true));
		}

		/// <summary>
		/// Creates a new ProcSsftpSpareForecastSummaryResultTypedView projection query which can be used to execute a projection on the ProcSsftpSpareForecastSummaryResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ProcSsftpSpareForecastSummaryResult typed view when executed.</returns>
		public DynamicQuery<ProcSsftpSpareForecastSummaryResultRow> GetProcSsftpSpareForecastSummaryResultTypedViewProjection()
		{
			// The enum value and the row type must both name the spare forecast summary result.
			// Changing only one of them breaks the mapping between the fields and the row
			// properties.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcSsftpSpareForecastSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpSpareForecastSummaryResultTypedView), true));
		}

		/// <summary>
		/// Creates a new ProcSsftpVesselInspectionDetailListProjectionTypedView projection query which can be used to execute a projection on the ProcSsftpVesselInspectionDetailListProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ProcSsftpVesselInspectionDetailListProjection typed view when executed.</returns>
		public DynamicQuery<ProcSsftpVesselInspectionDetailListProjectionRow> GetProcSsftpVesselInspectionDetailListProjectionTypedViewProjection()
		{
			// This builds a new query on each call. Its fields come only from the vessel
			// inspection detail typed view definition, so adding a column to the row class without
			// adding it to that definition leaves it unfilled.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcSsftpVesselInspectionDetailListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpVesselInspectionDetailListProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView projection query which can be used to execute a projection on the ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult typed view when executed.</returns>
		public DynamicQuery<ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultRow> GetProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedViewProjection()
		{
			// The field set and the row class both come from the server update header details
			// result. Keep them paired if either one is renamed.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView), true));
		}

		/// <summary>
		/// Creates a new ProSsftpGetSeafarerTimeSheetProjectionTypedView projection query which can be used to execute a projection on the ProSsftpGetSeafarerTimeSheetProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ProSsftpGetSeafarerTimeSheetProjection typed view when executed.</returns>
		public DynamicQuery<ProSsftpGetSeafarerTimeSheetProjectionRow> GetProSsftpGetSeafarerTimeSheetProjectionTypedViewProjection()
		{
			// The Pro prefix, not Proc, is used the same way in the method name, the row type and
			// the enum value. All three must stay spelled alike for the field set and the row
			// class to match.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ProSsftpGetSeafarerTimeSheetProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProSsftpGetSeafarerTimeSheetProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new PurchaseBasketProjectionTypedView projection query which can be used to execute a projection on the PurchaseBasketProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the PurchaseBasketProjection typed view when executed.</returns>
		public DynamicQuery<PurchaseBasketProjectionRow> GetPurchaseBasketProjectionTypedViewProjection()
		{
			// This builds a new query for the purchase basket typed view. Nothing is shared
			// between calls, so a query returned here can be changed freely.
			return Create()
				.Select(ProjectionLambdaCreator.Create<PurchaseBasketProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PurchaseBasketProjectionTypedView), true));
		}

		#region Class Property Declarations
		/// <summary>Gets a new DynamicQuery instance which can be used to produce a projection on the Rank typed view.</summary>
		public DynamicQuery<RankRow> Rank
		{
			// Unlike the methods around it, this property projects through the RankFields class
			// rather than through a field set built from a TypedViewType value. Each read of the
			// property builds a new query, so filters added to one result never carry over to the
			// next read.
			get { return Create().Select<RankRow, RankFields>(); }
		}
		#endregion

		/// <summary>
		/// Creates a new RCClientDrillDownLevel0Resultset1ResultTypedView projection query which can be used to execute a projection on the RCClientDrillDownLevel0Resultset1Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCClientDrillDownLevel0Resultset1Result typed view when executed.</returns>
		public DynamicQuery<RCClientDrillDownLevel0Resultset1ResultRow> GetRCClientDrillDownLevel0Resultset1ResultTypedViewProjection()
		{
			// Each drill-down level and result set has its own typed view. The level in the enum
			// value must match the level in the row type, or the fields of one level fill the row
			// of another.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCClientDrillDownLevel0Resultset1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCClientDrillDownLevel0Resultset1ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCClientDrillDownLevel1Resultset1ResultTypedView projection query which can be used to execute a projection on the RCClientDrillDownLevel1Resultset1Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCClientDrillDownLevel1Resultset1Result typed view when executed.</returns>
		public DynamicQuery<RCClientDrillDownLevel1Resultset1ResultRow> GetRCClientDrillDownLevel1Resultset1ResultTypedViewProjection()
		{
			// This is level 1 of the client drill-down. The level in the enum value and in the row
			// type must agree.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCClientDrillDownLevel1Resultset1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCClientDrillDownLevel1Resultset1ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCClientDrillDownLevel2Resultset1ResultTypedView projection query which can be used to execute a projection on the RCClientDrillDownLevel2Resultset1Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCClientDrillDownLevel2Resultset1Result typed view when executed.</returns>
		public DynamicQuery<RCClientDrillDownLevel2Resultset1ResultRow> GetRCClientDrillDownLevel2Resultset1ResultTypedViewProjection()
		{
			// This is level 2 of the client drill-down. The level in the enum value and in the row
			// type must agree.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCClientDrillDownLevel2Resultset1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCClientDrillDownLevel2Resultset1ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCClientDrillDownLevel3Resultset1ResultTypedView projection query which can be used to execute a projection on the RCClientDrillDownLevel3Resultset1Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCClientDrillDownLevel3Resultset1Result typed view when executed.</returns>
		public DynamicQuery<RCClientDrillDownLevel3Resultset1ResultRow> GetRCClientDrillDownLevel3Resultset1ResultTypedViewProjection()
		{
			// This is level 3 of the client drill-down. The level in the enum value and in the row
			// type must agree.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCClientDrillDownLevel3Resultset1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCClientDrillDownLevel3Resultset1ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCStandardDrillDownLevel0ResultTypedView projection query which can be used to execute a projection on the RCStandardDrillDownLevel0Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCStandardDrillDownLevel0Result typed view when executed.</returns>
		public DynamicQuery<RCStandardDrillDownLevel0ResultRow> GetRCStandardDrillDownLevel0ResultTypedViewProjection()
		{
			// The standard drill-down is separate from the client drill-down. Mixing the two
			// families between the enum value and the row type breaks the mapping between the
			// fields and the row.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCStandardDrillDownLevel0ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCStandardDrillDownLevel0ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCStandardDrillDownLevel1ResultTypedView projection query which can be used to execute a projection on the RCStandardDrillDownLevel1Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCStandardDrillDownLevel1Result typed view when executed.</returns>
		public DynamicQuery<RCStandardDrillDownLevel1ResultRow> GetRCStandardDrillDownLevel1ResultTypedViewProjection()
		{
			// This is level 1 of the standard drill-down. Keep it paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCStandardDrillDownLevel1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCStandardDrillDownLevel1ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCStandardDrillDownLevel2ResultTypedView projection query which can be used to execute a projection on the RCStandardDrillDownLevel2Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCStandardDrillDownLevel2Result typed view when executed.</returns>
		public DynamicQuery<RCStandardDrillDownLevel2ResultRow> GetRCStandardDrillDownLevel2ResultTypedViewProjection()
		{
			// This is level 2 of the standard drill-down. Keep it paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCStandardDrillDownLevel2ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCStandardDrillDownLevel2ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new RCStandardDrillDownLevel3ResultTypedView projection query which can be used to execute a projection on the RCStandardDrillDownLevel3Result typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RCStandardDrillDownLevel3Result typed view when executed.</returns>
		public DynamicQuery<RCStandardDrillDownLevel3ResultRow> GetRCStandardDrillDownLevel3ResultTypedViewProjection()
		{
			// This is level 3 of the standard drill-down. Keep it paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RCStandardDrillDownLevel3ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RCStandardDrillDownLevel3ResultTypedView), true));
		}

		/// <summary>
		/// Creates a new ReactivationWorkOrdersProjectionTypedView projection query which can be used to execute a projection on the ReactivationWorkOrdersProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ReactivationWorkOrdersProjection typed view when executed.</returns>
		public DynamicQuery<ReactivationWorkOrdersProjectionRow> GetReactivationWorkOrdersProjectionTypedViewProjection()
		{
			// The reactivation work orders field set is paired with its own row type. Each call
			// builds a new query.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ReactivationWorkOrdersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ReactivationWorkOrdersProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new RecentWorkOrderHistoryProjectionTypedView projection query which can be used to execute a projection on the RecentWorkOrderHistoryProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the RecentWorkOrderHistoryProjection typed view when executed.</returns>
		public DynamicQuery<RecentWorkOrderHistoryProjectionRow> GetRecentWorkOrderHistoryProjectionTypedViewProjection()
		{
			// The recent work order history field set is paired with its own row type. Each call
			// builds a new query.
			return Create()
				.Select(ProjectionLambdaCreator.Create<RecentWorkOrderHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.RecentWorkOrderHistoryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SaveCbaCostElementMappingResultTypedView projection query which can be used to execute a projection on the SaveCbaCostElementMappingResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SaveCbaCostElementMappingResult typed view when executed.</returns>
		public DynamicQuery<SaveCbaCostElementMappingResultRow> GetSaveCbaCostElementMappingResultTypedViewProjection()
		{
			// Even though the name starts with Save, this method only builds a read projection
			// over the typed view's result fields.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SaveCbaCostElementMappingResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SaveCbaCostElementMappingResultTypedView), true));
		}

		/// <summary>
		/// Creates a new SaveReportDetailsResultTypedView projection query which can be used to execute a projection on the SaveReportDetailsResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SaveReportDetailsResult typed view when executed.</returns>
		public DynamicQuery<SaveReportDetailsResultRow> GetSaveReportDetailsResultTypedViewProjection()
		{
			// Even though the name starts with Save, this method only builds a read projection
			// over the report details result fields.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SaveReportDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SaveReportDetailsResultTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchComponentTypedView projection query which can be used to execute a projection on the SearchComponent typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchComponent typed view when executed.</returns>
		public DynamicQuery<SearchComponentRow> GetSearchComponentTypedViewProjection()
		{
			// SearchComponent and SearchComponentProjection are different typed views. Keep each
			// one paired with its own enum value.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchComponentRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchComponentTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchComponentProjectionTypedView projection query which can be used to execute a projection on the SearchComponentProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchComponentProjection typed view when executed.</returns>
		public DynamicQuery<SearchComponentProjectionRow> GetSearchComponentProjectionTypedViewProjection()
		{
			// This projection uses its own field set, which is separate from SearchComponent.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchComponentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchComponentProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchComponentsForOrderTypedView projection query which can be used to execute a projection on the SearchComponentsForOrder typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchComponentsForOrder typed view when executed.</returns>
		public DynamicQuery<SearchComponentsForOrderRow> GetSearchComponentsForOrderTypedViewProjection()
		{
			// The components-for-order field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchComponentsForOrderRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchComponentsForOrderTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchEntityComponentHierarchyResultTypedView projection query which can be used to execute a projection on the SearchEntityComponentHierarchyResult typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchEntityComponentHierarchyResult typed view when executed.</returns>
		public DynamicQuery<SearchEntityComponentHierarchyResultRow> GetSearchEntityComponentHierarchyResultTypedViewProjection()
		{
			// The component hierarchy field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchEntityComponentHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchEntityComponentHierarchyResultTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchEntityPurchaseOrdersProjectionTypedView projection query which can be used to execute a projection on the SearchEntityPurchaseOrdersProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchEntityPurchaseOrdersProjection typed view when executed.</returns>
		public DynamicQuery<SearchEntityPurchaseOrdersProjectionRow> GetSearchEntityPurchaseOrdersProjectionTypedViewProjection()
		{
			// This is the entity-scoped purchase order search. It is separate from
			// SearchPurchaseOrdersProjection and must not share its enum value.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchEntityPurchaseOrdersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchEntityPurchaseOrdersProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchGenericComponentProjectionTypedView projection query which can be used to execute a projection on the SearchGenericComponentProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchGenericComponentProjection typed view when executed.</returns>
		public DynamicQuery<SearchGenericComponentProjectionRow> GetSearchGenericComponentProjectionTypedViewProjection()
		{
			// The generic component field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchGenericComponentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchGenericComponentProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchGenericJobProjectionTypedView projection query which can be used to execute a projection on the SearchGenericJobProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchGenericJobProjection typed view when executed.</returns>
		public DynamicQuery<SearchGenericJobProjectionRow> GetSearchGenericJobProjectionTypedViewProjection()
		{
			// The generic job field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchGenericJobProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchGenericJobProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchMappedReportFormLibraryProjectionTypedView projection query which can be used to execute a projection on the SearchMappedReportFormLibraryProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchMappedReportFormLibraryProjection typed view when executed.</returns>
		public DynamicQuery<SearchMappedReportFormLibraryProjectionRow> GetSearchMappedReportFormLibraryProjectionTypedViewProjection()
		{
			// The mapped report form library is separate from SearchReportFormLibraryProjection.
			// Each one has its own enum value.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchMappedReportFormLibraryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchMappedReportFormLibraryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchPurchaseOrdersProjectionTypedView projection query which can be used to execute a projection on the SearchPurchaseOrdersProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchPurchaseOrdersProjection typed view when executed.</returns>
		public DynamicQuery<SearchPurchaseOrdersProjectionRow> GetSearchPurchaseOrdersProjectionTypedViewProjection()
		{
			// This purchase order search is separate from the entity-scoped one.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchPurchaseOrdersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchPurchaseOrdersProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchReportFormLibraryProjectionTypedView projection query which can be used to execute a projection on the SearchReportFormLibraryProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchReportFormLibraryProjection typed view when executed.</returns>
		public DynamicQuery<SearchReportFormLibraryProjectionRow> GetSearchReportFormLibraryProjectionTypedViewProjection()
		{
			// This report form library search is separate from the mapped one.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchReportFormLibraryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchReportFormLibraryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SearchSparePartDetailProjectionTypedView projection query which can be used to execute a projection on the SearchSparePartDetailProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SearchSparePartDetailProjection typed view when executed.</returns>
		public DynamicQuery<SearchSparePartDetailProjectionRow> GetSearchSparePartDetailProjectionTypedViewProjection()
		{
			// The spare part detail field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SearchSparePartDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SearchSparePartDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SectionHierarchyWithAttachmentProjectionTypedView projection query which can be used to execute a projection on the SectionHierarchyWithAttachmentProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SectionHierarchyWithAttachmentProjection typed view when executed.</returns>
		public DynamicQuery<SectionHierarchyWithAttachmentProjectionRow> GetSectionHierarchyWithAttachmentProjectionTypedViewProjection()
		{
			// The section hierarchy with attachment field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SectionHierarchyWithAttachmentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SectionHierarchyWithAttachmentProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new ServicesForOrderProjectionTypedView projection query which can be used to execute a projection on the ServicesForOrderProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the ServicesForOrderProjection typed view when executed.</returns>
		public DynamicQuery<ServicesForOrderProjectionRow> GetServicesForOrderProjectionTypedViewProjection()
		{
			// The services-for-order field set is paired with its own row type.
			return Create()
				.Select(ProjectionLambdaCreator.Create<ServicesForOrderProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ServicesForOrderProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new SpareForecastStatisticsProjectionTypedView projection query which can be used to execute a projection on the SpareForecastStatisticsProjection typed view.
		/// </summary>
		/// <returns>A newly initialized DynamicQuery instance which will perform a projection on the SpareForecastStatisticsProjection typed view when executed.</returns>
		public DynamicQuery<SpareForecastStatisticsProjectionRow> GetSpareForecastStatisticsProjectionTypedViewProjection()
		{
			// The spare forecast statistics projection is separate from the forecast summary
			// result. Keep each paired with its own enum value.
			return Create()
				.Select(ProjectionLambdaCreator.Create<SpareForecastStatisticsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.SpareForecastStatisticsProjectionTypedView), true));
		}
	}
}
