///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11.1
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce projections using LLBLGen Pro runtime library.</summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'MOTaskDetailsResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTaskDetailsResultRow> GetMOTaskDetailsResultTypedViewProjection()
		{
			// Each call starts from a fresh Create(), so every caller gets its own DynamicQuery,
			// and filters or sorting added by one caller never reach another. The row type given
			// to ProjectionLambdaCreator and the TypedViewType passed to EntityFieldsFactory must
			// name the same view. The projection maps the fields it receives onto the row type's
			// members, so pairing a row type with another view's field set breaks at runtime, not
			// at compile time.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTaskDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOTaskDetailsResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'MOTaskSummaryResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTaskSummaryResultRow> GetMOTaskSummaryResultTypedViewProjection()
		{
			// The cast to IList<IEntityFieldCore> is there because
			// CreateTypedViewEntityFieldsObject returns a field-set object, while the projection
			// creator takes a field list. Every method in this class uses the same cast, so a
			// change to either signature has to be applied to all of them.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTaskSummaryResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOTaskSummaryResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'MOTrainingNeedsSummaryByPoolIdResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTrainingNeedsSummaryByPoolIdResultRow> GetMOTrainingNeedsSummaryByPoolIdResultTypedViewProjection()
		{
			// The row type and the TypedViewType name share the same stem, here
			// MOTrainingNeedsSummaryByPoolIdResult. Keep the two in step when renaming either one,
			// because the compiler does not check that they belong together.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOTrainingNeedsSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOTrainingNeedsSummaryByPoolIdResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'MOVesselDetailsByPoolIdResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOVesselDetailsByPoolIdResultRow> GetMOVesselDetailsByPoolIdResultTypedViewProjection()
		{
			// The field list comes from TypedViewType only, so this projection selects exactly the
			// fields the view defines. To select extra or fewer columns, change the view's field
			// set or build a separate query, not this method.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MOVesselDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MOVesselDetailsByPoolIdResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'MTSFileTransactionHistoryProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MTSFileTransactionHistoryProjectionRow> GetMTSFileTransactionHistoryProjectionTypedViewProjection()
		{
			// The method takes no arguments and adds no filter. A caller who uses the returned
			// query as it is reads every row the projected view produces, so narrow it with Where
			// before fetching when the source is large.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.MTSFileTransactionHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.MTSFileTransactionHistoryProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'NonUpdatedComponentCounterDetailProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.NonUpdatedComponentCounterDetailProjectionRow> GetNonUpdatedComponentCounterDetailProjectionTypedViewProjection()
		{
			// As with every method here, the final true argument is passed unchanged to
			// ProjectionLambdaCreator.Create. Changing it in one method only would make that
			// projection behave differently from all the others in this class.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.NonUpdatedComponentCounterDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.NonUpdatedComponentCounterDetailProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OnBoardCrewAllotmentDetailProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnBoardCrewAllotmentDetailProjectionRow> GetOnBoardCrewAllotmentDetailProjectionTypedViewProjection()
		{
			// Crew allotment rows project through the same shared pattern. Any post-processing of
			// the rows belongs to the caller, because this method returns only the query
			// definition and executes nothing.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnBoardCrewAllotmentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OnBoardCrewAllotmentDetailProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OnboardCrewListDetailProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnboardCrewListDetailProjectionRow> GetOnboardCrewListDetailProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnboardCrewListDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OnboardCrewListDetailProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OnboardCrewListForKronosExportProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnboardCrewListForKronosExportProjectionRow> GetOnboardCrewListForKronosExportProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OnboardCrewListForKronosExportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OnboardCrewListForKronosExportProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OpcostsLevel0ResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel0ResultRow> GetOpcostsLevel0ResultTypedViewProjection()
		{
			// The four Opcosts level methods differ only in the row type and the view. Each level
			// has its own field set, so rows from one level cannot be projected into another
			// level's row type.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel0ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OpcostsLevel0ResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OpcostsLevel1ResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel1ResultRow> GetOpcostsLevel1ResultTypedViewProjection()
		{
			// Level 1 is separate from level 0 and level 2. Combining levels in one query needs
			// joining at the caller, because each method here selects from a single view.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel1ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OpcostsLevel1ResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OpcostsLevel2ResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel2ResultRow> GetOpcostsLevel2ResultTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel2ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OpcostsLevel2ResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OpcostsLevel3ResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel3ResultRow> GetOpcostsLevel3ResultTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpcostsLevel3ResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OpcostsLevel3ResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OpenPayrollPeriodProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpenPayrollPeriodProjectionRow> GetOpenPayrollPeriodProjectionTypedViewProjection()
		{
			// The name suggests open periods, but the query carries no filter of its own. Whatever
			// limits the rows to open payroll periods lies in the view's definition, not in this
			// method.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OpenPayrollPeriodProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OpenPayrollPeriodProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'OrdersAvailableExternalCatalogProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OrdersAvailableExternalCatalogProjectionRow> GetOrdersAvailableExternalCatalogProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.OrdersAvailableExternalCatalogProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.OrdersAvailableExternalCatalogProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PayRollPayScaleItemDetailsResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PayRollPayScaleItemDetailsResultRow> GetPayRollPayScaleItemDetailsResultTypedViewProjection()
		{
			// Pay scale item details are projected field by field from the view. A field that is
			// nullable in the view needs a nullable member in the row type, or materializing a
			// null value fails.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PayRollPayScaleItemDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PayRollPayScaleItemDetailsResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PerformanceManagementCrewStatisticsProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PerformanceManagementCrewStatisticsProjectionRow> GetPerformanceManagementCrewStatisticsProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PerformanceManagementCrewStatisticsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PerformanceManagementCrewStatisticsProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PerformanceManagementCrewSummaryProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PerformanceManagementCrewSummaryProjectionRow> GetPerformanceManagementCrewSummaryProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PerformanceManagementCrewSummaryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PerformanceManagementCrewSummaryProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMNANDetailsByPoolIdResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMNANDetailsByPoolIdResultRow> GetPMNANDetailsByPoolIdResultTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMNANDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMNANDetailsByPoolIdResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSAwatingApprovalDetailsProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSAwatingApprovalDetailsProjectionRow> GetPMSAwatingApprovalDetailsProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSAwatingApprovalDetailsProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSAwatingApprovalDetailsProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSChildComponentWithFuelTypeProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSChildComponentWithFuelTypeProjectionRow> GetPMSChildComponentWithFuelTypeProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSChildComponentWithFuelTypeProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSChildComponentWithFuelTypeProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSComponentHierarchyForBreadcrumbProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentHierarchyForBreadcrumbProjectionRow> GetPMSComponentHierarchyForBreadcrumbProjectionTypedViewProjection()
		{
			// The breadcrumb hierarchy rows come back in whatever order the query produces,
			// because no OrderBy is added here. Callers that build a path from these rows must
			// sort explicitly.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentHierarchyForBreadcrumbProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSComponentHierarchyForBreadcrumbProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSComponentRunTimeHistoryProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentRunTimeHistoryProjectionRow> GetPMSComponentRunTimeHistoryProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentRunTimeHistoryProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSComponentRunTimeHistoryProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSComponentsToUpdateCounterReadingProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentsToUpdateCounterReadingProjectionRow> GetPMSComponentsToUpdateCounterReadingProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSComponentsToUpdateCounterReadingProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSComponentsToUpdateCounterReadingProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PmsGetInventoryStockDetailByLocationResultRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PmsGetInventoryStockDetailByLocationResultRow> GetPmsGetInventoryStockDetailByLocationResultTypedViewProjection()
		{
			// The name PmsGetInventoryStockDetailByLocationResult keeps its mixed casing in both
			// the row type and the TypedViewType member. Use it exactly as written, because the
			// two identifiers must match the generated type names.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PmsGetInventoryStockDetailByLocationResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PmsGetInventoryStockDetailByLocationResultTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSHierarchyComponentSpareCountProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSHierarchyComponentSpareCountProjectionRow> GetPMSHierarchyComponentSpareCountProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSHierarchyComponentSpareCountProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSHierarchyComponentSpareCountProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSLinkedInspectionFindingsForComponentProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSLinkedInspectionFindingsForComponentProjectionRow> GetPMSLinkedInspectionFindingsForComponentProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSLinkedInspectionFindingsForComponentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSLinkedInspectionFindingsForComponentProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSSearchComponentCountersProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSSearchComponentCountersProjectionRow> GetPMSSearchComponentCountersProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSSearchComponentCountersProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSSearchComponentCountersProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PMSValidateImportComponentDetailProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSValidateImportComponentDetailProjectionRow> GetPMSValidateImportComponentDetailProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PMSValidateImportComponentDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PMSValidateImportComponentDetailProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PortAcknowledgementDetailProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortAcknowledgementDetailProjectionRow> GetPortAcknowledgementDetailProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortAcknowledgementDetailProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PortAcknowledgementDetailProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PortAlertPositionAcknowledgmentListProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortAlertPositionAcknowledgmentListProjectionRow> GetPortAlertPositionAcknowledgmentListProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortAlertPositionAcknowledgmentListProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PortAlertPositionAcknowledgmentListProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PortEmissionReportProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortEmissionReportProjectionRow> GetPortEmissionReportProjectionTypedViewProjection()
		{
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortEmissionReportProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PortEmissionReportProjectionTypedView), true));
		}

		/// <summary>Creates a DynamicQuery instance which produces projections of the type 'PortPlanningOverviewSearchProjectionRow' instances.</summary>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortPlanningOverviewSearchProjectionRow> GetPortPlanningOverviewSearchProjectionTypedViewProjection()
		{
			// QueryFactory is partial, so hand-written query helpers can go in another part of the
			// class without touching these methods. They then share the same Create() entry point.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.PortPlanningOverviewSearchProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.PortPlanningOverviewSearchProjectionTypedView), true));
		}
	}
}
