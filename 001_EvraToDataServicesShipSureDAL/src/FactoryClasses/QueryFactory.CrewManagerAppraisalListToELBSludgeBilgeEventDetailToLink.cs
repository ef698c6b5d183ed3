using System.Collections.Generic;
using System.Data;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using SD.LLBLGen.Pro.ORMSupportClasses;



using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which is used to produce Query instances which produce resultsets based on typed views defined in the project</summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewManagerAppraisalListResultRow> GetCrewManagerAppraisalListResultTypedViewProjection() 
		{
			// A new query and a new field set are built on every call, so a caller can add
			// filters, sorting or paging to the result without changing the query another caller
			// received. The generic row type and the TypedViewType value must name the same view.
			// A mismatched pair still compiles, but the projection then fills the row from another
			// view's fields.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewManagerAppraisalListResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewManagerAppraisalListResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewManagerAppraisalsByCrewIdResultRow> GetCrewManagerAppraisalsByCrewIdResultTypedViewProjection() 
		{
			// The row type and the enum value must stay paired for the same view, as with the list
			// variant above. Narrowing this to one crew member is left to the caller, because this
			// query carries no filter of its own.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewManagerAppraisalsByCrewIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewManagerAppraisalsByCrewIdResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewMPDGetUnplannedBerthDetailsResultRow> GetCrewMPDGetUnplannedBerthDetailsResultTypedViewProjection() 
		{
			// The returned query has no predicate. Without a caller filter, running it reads every
			// row of the view.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewMPDGetUnplannedBerthDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewMPDGetUnplannedBerthDetailsResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewNanheaderSummaryProjectionRow> GetCrewNanheaderSummaryProjectionTypedViewProjection() 
		{
			// The field set comes from the typed view definition, not from an entity. A column
			// renamed in the view has to be renamed in the row type as well, or the projection no
			// longer lines up.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewNanheaderSummaryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewNanheaderSummaryProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewOilMajorExperienceResultRow> GetCrewOilMajorExperienceResultTypedViewProjection() 
		{
			// The cast is needed because the projection creator takes a plain field list, while
			// the factory returns the typed view's fields object.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewOilMajorExperienceResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewOilMajorExperienceResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewOnboardFleetOverviewDetailProjectionRow> GetCrewOnboardFleetOverviewDetailProjectionTypedViewProjection() 
		{
			// Each call builds a separate field set. Aliasing or changing a field on one returned
			// query leaves the others as they were.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewOnboardFleetOverviewDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewOnboardFleetOverviewDetailProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewOptimiserResultPlanningCellSummaryProjectionRow> GetCrewOptimiserResultPlanningCellSummaryProjectionTypedViewProjection() 
		{
			// The Row suffix and the TypedView suffix have to name the same view, as in every
			// method of this class.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewOptimiserResultPlanningCellSummaryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewOptimiserResultPlanningCellSummaryProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewPlanningCellDetailsForVesselRankProjectionRow> GetCrewPlanningCellDetailsForVesselRankProjectionTypedViewProjection() 
		{
			// No parameters are bound here. Any vessel or rank restriction must be added by the
			// caller with Where before the query is run.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewPlanningCellDetailsForVesselRankProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewPlanningCellDetailsForVesselRankProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewSearchPagedResultRow> GetCrewSearchPagedResultTypedViewProjection() 
		{
			// Paging is not applied here. Page and Limit, or an equivalent, must be set on the
			// returned query by the caller.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewSearchPagedResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewSearchPagedResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewTravelAndFixedInvDataProjectionRow> GetCrewTravelAndFixedInvDataProjectionTypedViewProjection() 
		{
			// This returns the query only; nothing is fetched until an adapter runs it.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewTravelAndFixedInvDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewTravelAndFixedInvDataProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewTravelAssumptionsDataProjectionRow> GetCrewTravelAssumptionsDataProjectionTypedViewProjection() 
		{
			// The shape of the result is fixed by the enum value. Changing only the generic
			// argument changes how the results are typed, not which columns are read.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewTravelAssumptionsDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewTravelAssumptionsDataProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrewWagesProjectionRow> GetCrewWagesProjectionTypedViewProjection() 
		{
			// Like the other methods here, this shares no state across calls, so results from
			// concurrent callers stay separate.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrewWagesProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrewWagesProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWAwaitingAcceptanceDetailsProjectionRow> GetCRWAwaitingAcceptanceDetailsProjectionTypedViewProjection() 
		{
			// The enum member uses the same upper-case prefix as the row class. A rename has to
			// keep both in step.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWAwaitingAcceptanceDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWAwaitingAcceptanceDetailsProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWGetApprovalsDetailsListPagedProjectionRow> GetCRWGetApprovalsDetailsListPagedProjectionTypedViewProjection() 
		{
			// The Paged in the name is not enforced here. Row limits come from the caller.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWGetApprovalsDetailsListPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWGetApprovalsDetailsListPagedProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CrwGetPlanRelieverSearchDataProjectionRow> GetCrwGetPlanRelieverSearchDataProjectionTypedViewProjection() 
		{
			// The returned query is unfiltered. The caller supplies the search criteria.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CrwGetPlanRelieverSearchDataProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CrwGetPlanRelieverSearchDataProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWOBAvailableBerthToAddInTeamProjectionRow> GetCRWOBAvailableBerthToAddInTeamProjectionTypedViewProjection() 
		{
			// The row type and the view value are paired one to one. Change both together.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWOBAvailableBerthToAddInTeamProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWOBAvailableBerthToAddInTeamProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWOBCrewAllotmentDetailProjectionRow> GetCRWOBCrewAllotmentDetailProjectionTypedViewProjection() 
		{
			// Fields are taken from the typed view definition, so a schema change needs the row
			// class regenerated to match.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWOBCrewAllotmentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWOBCrewAllotmentDetailProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWOBMappedCrewMemberDetailProjectionRow> GetCRWOBMappedCrewMemberDetailProjectionTypedViewProjection() 
		{
			// Each call creates a fresh field set for this view.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWOBMappedCrewMemberDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWOBMappedCrewMemberDetailProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWOptimiserUnplannedBerthsHierarchyResultRow> GetCRWOptimiserUnplannedBerthsHierarchyResultTypedViewProjection() 
		{
			// Any hierarchy ordering must be added by the caller. This query sets no sort order.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWOptimiserUnplannedBerthsHierarchyResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWOptimiserUnplannedBerthsHierarchyResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWPlanningPoolSummaryByIdProjectionRow> GetCRWPlanningPoolSummaryByIdProjectionTypedViewProjection() 
		{
			// Selecting by id is left to the caller's predicate. As returned, the query covers all
			// pools.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWPlanningPoolSummaryByIdProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWPlanningPoolSummaryByIdProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.CRWVesselNameChangedHistoryProjectionRow> GetCRWVesselNameChangedHistoryProjectionTypedViewProjection() 
		{
			// The result keeps the view's row order unless the caller sorts it.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.CRWVesselNameChangedHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.CRWVesselNameChangedHistoryProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DefectWorkBasketProjectRow> GetDefectWorkBasketProjectTypedViewProjection() 
		{
			// The member is named ...ProjectRow and ...ProjectTypedView, not Projection. Both
			// names must match the generated view as they stand.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DefectWorkBasketProjectRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DefectWorkBasketProjectTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DefectWorkOrderSearchProjectionRow> GetDefectWorkOrderSearchProjectionTypedViewProjection() 
		{
			// The row class and the enum value must stay matched to the same view.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DefectWorkOrderSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DefectWorkOrderSearchProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DeletedComponentToRetrieveProjectionRow> GetDeletedComponentToRetrieveProjectionTypedViewProjection() 
		{
			// There is no filter here. Which components are returned depends only on the view and
			// the caller's predicate.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DeletedComponentToRetrieveProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DeletedComponentToRetrieveProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DownloadHdmComponentDefectTypeListProjectionRow> GetDownloadHdmComponentDefectTypeListProjectionTypedViewProjection() 
		{
			// Builds a projection over this view's fields and returns it for the caller to refine.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DownloadHdmComponentDefectTypeListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DownloadHdmComponentDefectTypeListProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DraftBudgetToFinanceResultRow> GetDraftBudgetToFinanceResultTypedViewProjection() 
		{
			// The mapping is driven by the view's field list, so columns must keep consistent
			// names between the view and the row class.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DraftBudgetToFinanceResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DraftBudgetToFinanceResultTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DrillAndCampaignVesselListProjectionRow> GetDrillAndCampaignVesselListProjectionTypedViewProjection() 
		{
			// Returns a fresh query with no shared state.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DrillAndCampaignVesselListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DrillAndCampaignVesselListProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DrillAndCampaignVesselTrackerProjectionRow> GetDrillAndCampaignVesselTrackerProjectionTypedViewProjection() 
		{
			// The caller adds vessel or period criteria before running the query.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DrillAndCampaignVesselTrackerProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DrillAndCampaignVesselTrackerProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DrillCampaignMaintainerVesselDetailProjectionRow> GetDrillCampaignMaintainerVesselDetailProjectionTypedViewProjection() 
		{
			// The row type and the view enum value are kept as a pair.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DrillCampaignMaintainerVesselDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DrillCampaignMaintainerVesselDetailProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.DrydockOverviewSearchProjectionRow> GetDrydockOverviewSearchProjectionTypedViewProjection() 
		{
			// Search criteria and paging are applied by the caller on the returned query.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.DrydockOverviewSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.DrydockOverviewSearchProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.EformMaintainerVesselListProjectionRow> GetEformMaintainerVesselListProjectionTypedViewProjection() 
		{
			// Each call builds its own field set from the view definition.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.EformMaintainerVesselListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.EformMaintainerVesselListProjectionTypedView), true));
		}
		/// <summary>Creates a new Query instance which produces results of the type/in the shape of the passed in typed view</summary>
		public DynamicQuery<TypedViewClasses.ELBSludgeBilgeEventDetailToLinkProjectionRow> GetELBSludgeBilgeEventDetailToLinkProjectionTypedViewProjection() 
		{
			// The ELB prefix is shared by the row class and the enum member. Both must be renamed
			// together.
			return this.Create().Select(ProjectionLambdaCreator.Create<TypedViewClasses.ELBSludgeBilgeEventDetailToLinkProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ELBSludgeBilgeEventDetailToLinkProjectionTypedView), true));
		}
	}
}
