using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Responsible to create Dynamic queries. 
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// The private alias counter, used to generate aliases.
		/// </summary>
		private int _aliasCounter = 0;


		/// <summary>CTor</summary>
		public QueryFactory()
		{
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<VesselOrdersProjectionRow> GetVesselOrdersProjectionTypedViewProjection() 
		{
			// Each call builds a fresh query from Create(), so callers may add filters, sorting or
			// paging to the result without affecting other queries. The cast to
			// IList<IEntityFieldCore> lets the lambda creator map the typed view's fields to the
			// row type's members.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselOrdersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselOrdersProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<VesselSearchProjectionRow> GetVesselSearchProjectionTypedViewProjection() 
		{
			// Same pattern as the vessel orders projection: the field set comes from the typed
			// view definition, so adding or renaming a field there changes what the row type
			// receives.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselSearchProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<VesselVoyageDetailByDateProjectionRow> GetVesselVoyageDetailByDateProjectionTypedViewProjection() 
		{
			// The query has no date filter of its own despite the name; callers must add a Where
			// clause, or every row in the projection is fetched.
			return this.Create().Select(ProjectionLambdaCreator.Create<VesselVoyageDetailByDateProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselVoyageDetailByDateProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<ViewPostedBudgetResultRow> GetViewPostedBudgetResultTypedViewProjection() 
		{
			// A new field set is created per call, so the returned query owns its fields and can
			// be altered without touching other callers.
			return this.Create().Select(ProjectionLambdaCreator.Create<ViewPostedBudgetResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ViewPostedBudgetResultTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<VIRSectionRatingDocumentDetailProjectionRow> GetVIRSectionRatingDocumentDetailProjectionTypedViewProjection() 
		{
			// Row type and TypedViewType must name the same typed view; if they drift apart,
			// field-to-member mapping breaks when the projection is fetched.
			return this.Create().Select(ProjectionLambdaCreator.Create<VIRSectionRatingDocumentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VIRSectionRatingDocumentDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets VOffice which has no alias specified.
		/// </summary>
		public DynamicQuery<VOfficeRow> VOffice
		{
			// Unlike the methods above, this is a property, yet every read still returns a new
			// query; store the result if the same query must be refined in several steps.
			get { return this.Create().Select<VOfficeRow, VOfficeFields>(); }
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets VOwner which has no alias specified.
		/// </summary>
		public DynamicQuery<VOwnerRow> VOwner
		{
			// Each read builds a new query over the VOwnerFields set, so two reads never share
			// filters.
			get { return this.Create().Select<VOwnerRow, VOwnerFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<VoyageEmissionReportProjectionRow> GetVoyageEmissionReportProjectionTypedViewProjection() 
		{
			// Same projection pattern; the emission report rows map one-to-one to the typed view's
			// fields, so its field list and the row type must change together.
			return this.Create().Select(ProjectionLambdaCreator.Create<VoyageEmissionReportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VoyageEmissionReportProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets VPortdetail which has no alias specified.
		/// </summary>
		public DynamicQuery<VPortdetailRow> VPortdetail
		{
			// Property access creates a new query each time, like VOffice and VOwner.
			get { return this.Create().Select<VPortdetailRow, VPortdetailFields>(); }
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<WorkAndRestCrewListProjectionRow> GetWorkAndRestCrewListProjectionTypedViewProjection() 
		{
			// Fetches every crew row unless the caller adds a filter to the returned query.
			return this.Create().Select(ProjectionLambdaCreator.Create<WorkAndRestCrewListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.WorkAndRestCrewListProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<WorkBasketStatisticProjectionRow> GetWorkBasketStatisticProjectionTypedViewProjection() 
		{
			// The statistic rows come straight from the typed view; no grouping or aggregation is
			// added here.
			return this.Create().Select(ProjectionLambdaCreator.Create<WorkBasketStatisticProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.WorkBasketStatisticProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<WorkFlowListProjectionRow> GetWorkFlowListProjectionTypedViewProjection() 
		{
			// Same pattern as the other projections; only the TypedViewType and row type differ.
			return this.Create().Select(ProjectionLambdaCreator.Create<WorkFlowListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.WorkFlowListProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<WorkOrderHistoryProjectionRow> GetWorkOrderHistoryProjectionTypedViewProjection() 
		{
			// Shares its pattern with the search variant below; the two use separate typed views
			// and row types.
			return this.Create().Select(ProjectionLambdaCreator.Create<WorkOrderHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.WorkOrderHistoryProjectionTypedView), true));
		}

		/// <summary>Creates a new DynamicQuery instance which represents a query to fetch a strong typed typed view. Just invoke on the result with the List() method to fetch all elements in the projection</summary>
		public DynamicQuery<WorkOrderHistorySearchProjectionRow> GetWorkOrderHistorySearchProjectionTypedViewProjection() 
		{
			// Separate typed view from the plain history projection, so a search filter must be
			// applied to this query's own fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<WorkOrderHistorySearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.WorkOrderHistorySearchProjectionTypedView), true));
		}
	}
}
