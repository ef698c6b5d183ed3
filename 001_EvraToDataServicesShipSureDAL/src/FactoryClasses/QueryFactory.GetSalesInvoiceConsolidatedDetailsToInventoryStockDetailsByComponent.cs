using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// A Factory Class to produce Query objects. When you're developing your queries you can use this class to create your queries which you can use to for example assign to a dynamic query / set (as a subquery), use them to query on an entity.<br/>
	/// Sample:<br/>
	/// <code>
	/// var myNewCustomer = new CustomerEntity();<br/>
	/// ...<br/>
	/// myNewCustomer.Save();<br/>
	/// </code>
	/// </summary>
	public partial class QueryFactory : QueryFactoryBase
	{
	#region TypedViewProjections
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetSalesInvoiceConsolidatedDetailsResultRow> GetGetSalesInvoiceConsolidatedDetailsResultTypedViewProjection()
		{
			// Each call starts from this.Create(), so every caller gets its own DynamicQuery.
			// Filters, sorting or paging added by one caller never leak into another. The generic
			// row type and the TypedViewType value passed to CreateTypedViewEntityFieldsObject
			// must name the same typed view. The projection maps that view's field set onto the
			// row, so a mismatched pair would fill rows from the wrong columns or fail to map. The
			// same rule holds for every projection method below.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetSalesInvoiceConsolidatedDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetSalesInvoiceConsolidatedDetailsResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetSupReconciliationInvoicesResultRow> GetGetSupReconciliationInvoicesResultTypedViewProjection()
		{
			// The row type and TypedViewType.GetSupReconciliationInvoicesResultTypedView must stay
			// paired. Each call returns a new query, so callers can add their own conditions
			// without affecting other callers.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetSupReconciliationInvoicesResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetSupReconciliationInvoicesResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetVesGenLedgerConsDetForVatreportResultRow> GetGetVesGenLedgerConsDetForVatreportResultTypedViewProjection()
		{
			// The row type and TypedViewType.GetVesGenLedgerConsDetForVatreportResultTypedView
			// must name the same view, or the projection maps the wrong field set.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GetVesGenLedgerConsDetForVatreportResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GetVesGenLedgerConsDetForVatreportResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GlobalSearchDetailsProjectionRow> GetGlobalSearchDetailsProjectionTypedViewProjection()
		{
			// The global search projection is built fresh on each call. Keep the row type and
			// TypedViewType.GlobalSearchDetailsProjectionTypedView in step if either is renamed.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GlobalSearchDetailsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GlobalSearchDetailsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyInvoicesResultset1ResultRow> GetGroupInterCompanyByCompanyInvoicesResultset1ResultTypedViewProjection()
		{
			// Resultset1 and Resultset2 are separate row types with separate TypedViewType values.
			// Pairing Resultset1's row with Resultset2's view, or the reverse, would project the
			// wrong columns.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyInvoicesResultset1ResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GroupInterCompanyByCompanyInvoicesResultset1ResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyInvoicesResultset2ResultRow> GetGroupInterCompanyByCompanyInvoicesResultset2ResultTypedViewProjection()
		{
			// This projection must use the Resultset2 row type with the Resultset2 TypedViewType,
			// never the Resultset1 pair above.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyInvoicesResultset2ResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GroupInterCompanyByCompanyInvoicesResultset2ResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyResultRow> GetGroupInterCompanyByCompanyResultTypedViewProjection()
		{
			// The row type and TypedViewType.GroupInterCompanyByCompanyResultTypedView must stay
			// paired. Each call returns an independent query.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyByCompanyResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GroupInterCompanyByCompanyResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyTotalsResultRow> GetGroupInterCompanyTotalsResultTypedViewProjection()
		{
			// The totals row is projected from its own TypedViewType value, which stays separate
			// from the by-company views above.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.GroupInterCompanyTotalsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.GroupInterCompanyTotalsResultTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewClassificationProjectionRow> GetHazOccLandingPageDetailNewClassificationProjectionTypedViewProjection()
		{
			// The HazOccLandingPageDetailNew projections each pair one row type with the
			// TypedViewType of the same name. Swapping the values between them would fill rows
			// from another view's fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewClassificationProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewClassificationProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewIllnessProjectionRow> GetHazOccLandingPageDetailNewIllnessProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HazOccLandingPageDetailNewIllnessProjectionTypedView
			// must stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewIllnessProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewIllnessProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOpenAccidentsProjectionRow> GetHazOccLandingPageDetailNewOpenAccidentsProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOpenAccidentsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOpenIncidentsProjectionRow> GetHazOccLandingPageDetailNewOpenIncidentsProjectionTypedViewProjection()
		{
			// The open incidents view is kept separate from the open accidents view above, and
			// each has its own row type.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOpenIncidentsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOtherDataProjectionRow> GetHazOccLandingPageDetailNewOtherDataProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HazOccLandingPageDetailNewOtherDataProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOtherDataProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewOtherDataProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOverallSummaryProjectionRow> GetHazOccLandingPageDetailNewOverallSummaryProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HazOccLandingPageDetailNewOverallSummaryProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewOverallSummaryProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewOverallSummaryProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewPassengerAccidentsProjectionRow> GetHazOccLandingPageDetailNewPassengerAccidentsProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView must
			// stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewPassengerAccidentsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewThirdPartyAccidentsProjectionRow> GetHazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView must
			// stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HazOccLandingPageDetailNewThirdPartyAccidentsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HDMComponentListDownloadPagedProjectionRow> GetHDMComponentListDownloadPagedProjectionTypedViewProjection()
		{
			// The query returned here has no paging of its own. Any paging is applied by the
			// caller on this new query instance.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HDMComponentListDownloadPagedProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HDMComponentListDownloadPagedProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HDMSearchComponentProjectionRow> GetHDMSearchComponentProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HDMSearchComponentProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HDMSearchComponentProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HDMSearchComponentProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HierarchyExplorerSearchProjectionRow> GetHierarchyExplorerSearchProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HierarchyExplorerSearchProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HierarchyExplorerSearchProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HierarchyExplorerSearchProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HierarchyForVesselAttributesProjectionRow> GetHierarchyForVesselAttributesProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HierarchyForVesselAttributesProjectionTypedView must
			// stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HierarchyForVesselAttributesProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HierarchyForVesselAttributesProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectJobSearchProjectionRow> GetHotelDefectJobSearchProjectionTypedViewProjection()
		{
			// The hotel defect projections each use their own TypedViewType. The job, history,
			// overview and work order rows are not interchangeable.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectJobSearchProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HotelDefectJobSearchProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectMaintenanceHistorySearchProjectionRow> GetHotelDefectMaintenanceHistorySearchProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.HotelDefectMaintenanceHistorySearchProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectMaintenanceHistorySearchProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HotelDefectMaintenanceHistorySearchProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectWOHODOverviewSearchProjectionRow> GetHotelDefectWOHODOverviewSearchProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HotelDefectWOHODOverviewSearchProjectionTypedView
			// must stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectWOHODOverviewSearchProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HotelDefectWOHODOverviewSearchProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectWorkOrderSearchProjectionRow> GetHotelDefectWorkOrderSearchProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.HotelDefectWorkOrderSearchProjectionTypedView must
			// stay paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.HotelDefectWorkOrderSearchProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.HotelDefectWorkOrderSearchProjectionTypedView), true));
		}
		/// <summary> Gets a new DynamicQuery instance for the TypedView IncManReportSummaryList</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.IncManReportSummaryListRow> IncManReportSummaryList
		{
			// Unlike the other members here, this is a property, and it uses the field-set
			// overload of Select instead of a projection built from a TypedViewType. Every read of
			// the property still builds a new query, so a caller that keeps the value gets one
			// query and a caller that reads it twice gets two. The row type and
			// IncManReportSummaryListFields must stay paired, since the fields class supplies the
			// columns the row is filled from.
			get { return this.Create().Select<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.IncManReportSummaryListRow, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportSummaryListFields>(); }
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewPendingClosureDetailProjectionRow> GetInspectionManagerOverviewPendingClosureDetailProjectionTypedViewProjection()
		{
			// The inspection manager overview views are pending closure, planning and statistic.
			// Each one pairs its own row type with its own TypedViewType.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewPendingClosureDetailProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InspectionManagerOverviewPendingClosureDetailProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewPlanningDetailProjectionRow> GetInspectionManagerOverviewPlanningDetailProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.InspectionManagerOverviewPlanningDetailProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewPlanningDetailProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InspectionManagerOverviewPlanningDetailProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewStatisticDetailProjectionRow> GetInspectionManagerOverviewStatisticDetailProjectionTypedViewProjection()
		{
			// The row type and
			// TypedViewType.InspectionManagerOverviewStatisticDetailProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionManagerOverviewStatisticDetailProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InspectionManagerOverviewStatisticDetailProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionRatingDetailsProjectionRow> GetInspectionRatingDetailsProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.InspectionRatingDetailsProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionRatingDetailsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InspectionRatingDetailsProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionTypeListProjectionRow> GetInspectionTypeListProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.InspectionTypeListProjectionTypedView must stay
			// paired.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InspectionTypeListProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InspectionTypeListProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InventoryLocationWiseProjectionRow> GetInventoryLocationWiseProjectionTypedViewProjection()
		{
			// The location-wise and by-component inventory views have different row types. Keep
			// each with its matching TypedViewType.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InventoryLocationWiseProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InventoryLocationWiseProjectionTypedView), true));
		}
				/// <summary> Creates a new DynamicQuery instance for a typedview projection</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InventoryStockDetailsByComponentProjectionRow> GetInventoryStockDetailsByComponentProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.InventoryStockDetailsByComponentProjectionTypedView
			// must stay paired. Each call returns a new query.
			return this.Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.InventoryStockDetailsByComponentProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.InventoryStockDetailsByComponentProjectionTypedView), true));
		}
	#endregion
	}
}
