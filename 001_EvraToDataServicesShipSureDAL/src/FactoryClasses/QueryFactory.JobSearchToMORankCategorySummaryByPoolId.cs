using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory for DynamicQuery objects, for use with LLBLGen Pro.
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Creates a new DynamicQuery instance which targets the JobSearchProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.JobSearchProjectionRow> GetJobSearchProjectionTypedViewProjection()
		{
			// Each call starts from this.Create(), so every caller gets its own query object.
			// Predicates added to one returned query never leak into another, and none is cached
			// or shared. The generic row type and the TypedViewType value are not tied together by
			// the compiler. A mismatched pair still builds, but the field-to-row mapping fails
			// only when the query runs.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.JobSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.JobSearchProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the JobsForComponentMappingProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.JobsForComponentMappingProjectionRow> GetJobsForComponentMappingProjectionTypedViewProjection()
		{
			// The cast to IList<IEntityFieldCore> is what the projection creator overload expects.
			// Keep it if the fields factory return type changes, or overload resolution may pick a
			// different method. The row type here must stay paired with
			// JobsForComponentMappingProjectionTypedView.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.JobsForComponentMappingProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.JobsForComponentMappingProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the LandedItemDetailForODSProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LandedItemDetailForODSProjectionRow> GetLandedItemDetailForODSProjectionTypedViewProjection()
		{
			// The field set comes from the typed view definition, not from the row class. Adding a
			// property to LandedItemDetailForODSProjectionRow without a matching view field leaves
			// that property unset by this projection.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.LandedItemDetailForODSProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.LandedItemDetailForODSProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the LandingBasketItemsProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LandingBasketItemsProjectionRow> GetLandingBasketItemsProjectionTypedViewProjection()
		{
			// The true argument is passed the same way in every typed-view projection in this
			// class. Changing it for one view would make that view's rows be built differently
			// from all the others.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.LandingBasketItemsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.LandingBasketItemsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the LandingFormGetItemsHistoryProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LandingFormGetItemsHistoryProjectionRow> GetLandingFormGetItemsHistoryProjectionTypedViewProjection()
		{
			// This is a method rather than a property because it builds a fresh fields object and
			// projection lambda on each call. Call it once per query you intend to run, not once
			// per row.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.LandingFormGetItemsHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.LandingFormGetItemsHistoryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the LandingFormSearchSparesForLandingProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LandingFormSearchSparesForLandingProjectionRow> GetLandingFormSearchSparesForLandingProjectionTypedViewProjection()
		{
			// Search callers are expected to add their own Where clauses afterwards. This method
			// only fixes the source view and the row shape, so without a predicate every row of
			// the view is returned.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.LandingFormSearchSparesForLandingProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.LandingFormSearchSparesForLandingProjectionTypedView), true));
		}

		/// <summary>
		/// Returns a new DynamicQuery instance which targets the LatestPositionListRecord typed view and will select all fields, ready for adding predicates.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LatestPositionListRecordRow> LatestPositionListRecord
		{
			// Unlike the Get...Projection methods, this property uses the Select overload keyed by
			// LatestPositionListRecordFields and selects all fields. It is still a property that
			// creates a new query on every read, so reading it twice yields two independent
			// queries.
			get { return this.Create().Select<TypedViewClasses.LatestPositionListRecordRow, LatestPositionListRecordFields>(); }
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the LinkedHazoccForComponentProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.LinkedHazoccForComponentProjectionRow> GetLinkedHazoccForComponentProjectionTypedViewProjection()
		{
			// The row type and TypedViewType.LinkedHazoccForComponentProjectionTypedView must
			// refer to the same view. Copying this line for a new view means changing both names
			// together.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.LinkedHazoccForComponentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.LinkedHazoccForComponentProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MaintenanceJobs typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MaintenanceJobsRow> GetMaintenanceJobsTypedViewProjection()
		{
			// MaintenanceJobs has no Projection suffix in its view name, but it is read through
			// the same factory-method projection path as the others. It is not read through the
			// all-fields property form used for LatestPositionListRecord.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MaintenanceJobsRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MaintenanceJobsTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MakerMaintainerDetailProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MakerMaintainerDetailProjectionRow> GetMakerMaintainerDetailProjectionTypedViewProjection()
		{
			// The projection is built from the view's complete field list. Narrowing the columns
			// requires a different Select on the returned query, not editing this call.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MakerMaintainerDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MakerMaintainerDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MapLandedItemDetailForODSProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MapLandedItemDetailForODSProjectionRow> GetMapLandedItemDetailForODSProjectionTypedViewProjection()
		{
			// MapLandedItemDetailForODSProjection is a separate view from
			// LandedItemDetailForODSProjection. Its rows are not interchangeable even if the
			// columns look alike, so keep each method pointed at its own TypedViewType value.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MapLandedItemDetailForODSProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MapLandedItemDetailForODSProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MappedReportFormsProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MappedReportFormsProjectionRow> GetMappedReportFormsProjectionTypedViewProjection()
		{
			// The returned query has its projection already set. A later Select on it replaces
			// this row mapping rather than adding to it.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MappedReportFormsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MappedReportFormsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MappedReportFormsSearchProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MappedReportFormsSearchProjectionRow> GetMappedReportFormsSearchProjectionTypedViewProjection()
		{
			// The search variant targets its own typed view. Predicates written against
			// MappedReportFormsProjection fields do not apply here unless the same field exists in
			// this view.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MappedReportFormsSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MappedReportFormsSearchProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MemoDetailsProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MemoDetailsProjectionRow> GetMemoDetailsProjectionTypedViewProjection()
		{
			// There is no paging or ordering in the query returned here. Callers that need a
			// stable memo order must add OrderBy themselves.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MemoDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MemoDetailsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MissingVoyageDataForSeempProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MissingVoyageDataForSeempProjectionRow> GetMissingVoyageDataForSeempProjectionTypedViewProjection()
		{
			// As with the other projections, an empty view result yields an empty row sequence,
			// not null. Nothing here checks for missing rows.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MissingVoyageDataForSeempProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MissingVoyageDataForSeempProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOCLandingDetailProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOCLandingDetailProjectionRow> GetMOCLandingDetailProjectionTypedViewProjection()
		{
			// Each MOC landing view gets its own method so the row type is known at compile time.
			// Merging them behind one method would lose that typing.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOCLandingDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOCLandingDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOCLandingStatisticDetailProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOCLandingStatisticDetailProjectionRow> GetMOCLandingStatisticDetailProjectionTypedViewProjection()
		{
			// The statistic detail view is queried the same way as the detail view. Any
			// aggregation is expected to happen inside the view rather than in this query.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOCLandingStatisticDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOCLandingStatisticDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOCrewPoolPlanSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOCrewPoolPlanSummaryByPoolIdResultRow> GetMOCrewPoolPlanSummaryByPoolIdResultTypedViewProjection()
		{
			// The ByPoolIdResult views take no pool id here. Filtering by pool must be added as a
			// predicate on the returned query.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOCrewPoolPlanSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOCrewPoolPlanSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOCrewSignOnOffCountByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOCrewSignOnOffCountByPoolIdResultRow> GetMOCrewSignOnOffCountByPoolIdResultTypedViewProjection()
		{
			// The row type and the TypedViewType value differ only by the Row and TypedView
			// suffixes. Following that naming keeps the pairing easy to check by eye.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOCrewSignOnOffCountByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOCrewSignOnOffCountByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MODataQualityNokMissingCrewDetailByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MODataQualityNokMissingCrewDetailByPoolIdResultRow> GetMODataQualityNokMissingCrewDetailByPoolIdResultTypedViewProjection()
		{
			// The query is not executed by this method. Database access happens only when the
			// caller fetches it through an adapter.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MODataQualityNokMissingCrewDetailByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MODataQualityNokMissingCrewDetailByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MODataQualitySummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MODataQualitySummaryByPoolIdResultRow> GetMODataQualitySummaryByPoolIdResultTypedViewProjection()
		{
			// Summary and detail views for data quality are kept as separate methods. Their rows
			// have different shapes and cannot share one projection.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MODataQualitySummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MODataQualitySummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MODigitalPresenceDetailsByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MODigitalPresenceDetailsByPoolIdResultRow> GetMODigitalPresenceDetailsByPoolIdResultTypedViewProjection()
		{
			// The projection lambda is recreated on each call from the fields factory. Any change
			// to the view fields is picked up without touching this method.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MODigitalPresenceDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MODigitalPresenceDetailsByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MODigitalPresenceSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MODigitalPresenceSummaryByPoolIdResultRow> GetMODigitalPresenceSummaryByPoolIdResultTypedViewProjection()
		{
			// Same pattern as the details view: a fresh query, full projection, and no filter
			// applied.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MODigitalPresenceSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MODigitalPresenceSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MODocumentSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MODocumentSummaryByPoolIdResultRow> GetMODocumentSummaryByPoolIdResultTypedViewProjection()
		{
			// Document summaries come back as MODocumentSummaryByPoolIdResultRow instances. Their
			// properties are filled only from fields the view defines.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MODocumentSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MODocumentSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOEmbarkAndDisEmbarkDetailsByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOEmbarkAndDisEmbarkDetailsByPoolIdResultRow> GetMOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedViewProjection()
		{
			// The capitalisation of DisEmbark must match the generated row and enum names exactly.
			// C# names are case-sensitive, so a different spelling would not compile.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOEmbarkAndDisEmbarkDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOEmbarkAndDisEmbarkSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOEmbarkAndDisEmbarkSummaryByPoolIdResultRow> GetMOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedViewProjection()
		{
			// Pairs with the details method above. The summary view has its own enum value and
			// must not reuse the details one.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOEmbarkAndDisEmbarkSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOManningFactorSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOManningFactorSummaryByPoolIdResultRow> GetMOManningFactorSummaryByPoolIdResultTypedViewProjection()
		{
			// The row type fixes the result shape at compile time. Filtering is still the caller's
			// job.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOManningFactorSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOManningFactorSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MonitoringPlansXmlProjection typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MonitoringPlansXmlProjectionRow> GetMonitoringPlansXmlProjectionTypedViewProjection()
		{
			// Whatever XML the view holds is returned as a plain field value. Nothing in this
			// method parses it.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MonitoringPlansXmlProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MonitoringPlansXmlProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOOverdueContractDetailsByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOOverdueContractDetailsByPoolIdResultRow> GetMOOverdueContractDetailsByPoolIdResultTypedViewProjection()
		{
			// Overdue contract details are read from their own typed view. Any overdue rule lives
			// in that view, not in this query.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOOverdueContractDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOOverdueContractDetailsByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOOverdueContractSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOOverdueContractSummaryByPoolIdResultRow> GetMOOverdueContractSummaryByPoolIdResultTypedViewProjection()
		{
			// The summary and detail overdue views are separate sources. Results from one do not
			// constrain the other.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOOverdueContractSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOOverdueContractSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOPlanningDetailByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOPlanningDetailByPoolIdResultRow> GetMOPlanningDetailByPoolIdResultTypedViewProjection()
		{
			// A new query per call keeps planning detail predicates isolated from other callers.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOPlanningDetailByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOPlanningDetailByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MOPlanningSummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MOPlanningSummaryByPoolIdResultRow> GetMOPlanningSummaryByPoolIdResultTypedViewProjection()
		{
			// Same construction as every other typed-view projection in this class. Keep the true
			// flag and the fields cast consistent when editing.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MOPlanningSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOPlanningSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance which targets the MORankCategorySummaryByPoolIdResult typed view and which selects only the projection specified as a factory method, ready for adding predicates. If no projections or projection expression has been specified on the query, a projection will be specified.
		/// </summary>
		public DynamicQuery<TypedViewClasses.MORankCategorySummaryByPoolIdResultRow> GetMORankCategorySummaryByPoolIdResultTypedViewProjection()
		{
			// The last of the pool-id views. Like the rest, it needs a caller-added predicate to
			// limit rows to one pool.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.MORankCategorySummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MORankCategorySummaryByPoolIdResultTypedView), true));
		}
	}
}
