using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// General factory class for creating queries based on query primitives. Create queries simply by invoking the Create() method on the constructor
	/// or by invoking Create on a factory element (e.g. QueryFactory.OrderType.Create())
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetGlobalSettingsInKeyValuePairResultRow> GetProcSsftpGetGlobalSettingsInKeyValuePairResultTypedViewProjection()
		{
			// The row type and the TypedViewType member must name the same typed view. The
			// projection maps these fields onto the row's properties, so a mismatched pair would
			// fill the wrong columns or fail when the query is built.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetGlobalSettingsInKeyValuePairResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetHazOccTypeListResultRow> GetProcSsftpGetHazOccTypeListResultTypedViewProjection()
		{
			// Create() starts a query with no explicit source. The FROM clause comes from the
			// typed view fields handed to Select, so no From call is needed before the query is
			// returned.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetHazOccTypeListResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetHazOccTypeListResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetInspectionTemplateListingProjectionRow> GetProcSsftpGetInspectionTemplateListingProjectionTypedViewProjection()
		{
			// A fresh fields object is requested on every call, so each returned query owns its
			// own field set. Callers can then add filters or sorting without affecting queries
			// made by earlier calls.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetInspectionTemplateListingProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetInspectionTemplateListingProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetInventoryStockDetailsByLocationForMobileResultRow> GetProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedViewProjection()
		{
			// Nothing runs here. The method only builds the query; the database is reached when a
			// caller fetches it through an adapter, after adding any Where, OrderBy or paging it
			// needs.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetInventoryStockDetailsByLocationForMobileResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOffsignersForLineupResultRow> GetProcSsftpGetOffsignersForLineupResultTypedViewProjection()
		{
			// This follows the same pattern as the rest of the class. Adding a typed view means
			// adding a matching row class and TypedViewType member, then one method like this that
			// pairs the two.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOffsignersForLineupResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetOffsignersForLineupResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOnboardCrewTransactionsForSyncResultRow> GetProcSsftpGetOnboardCrewTransactionsForSyncResultTypedViewProjection()
		{
			// The second argument to ProjectionLambdaCreator.Create is passed as true in every
			// method of this class. Keep it identical when adding a new typed view so all
			// projections are built the same way.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOnboardCrewTransactionsForSyncResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetOnboardCrewTransactionsForSyncResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOnsignersForLineupResultRow> GetProcSsftpGetOnsignersForLineupResultTypedViewProjection()
		{
			// The onsigner and offsigner lineup queries differ only in their row type and
			// TypedViewType member. Keep each pair aligned so one list's columns are never
			// projected into the other list's row class.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOnsignersForLineupResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetOnsignersForLineupResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOverallPayCenterAllotmentCountProjectionRow> GetProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedViewProjection()
		{
			// A count result still goes through a row projection. The caller reads the count from
			// the projected row's properties rather than from a scalar return value.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetOverallPayCenterAllotmentCountProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetOverallPayCenterAllotmentCountProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetPayrollSummaryDetailsPagedResultRow> GetProcSsftpGetPayrollSummaryDetailsPagedResultTypedViewProjection()
		{
			// Any paging in this result belongs to the rows the typed view returns. The query
			// built here adds no paging of its own.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetPayrollSummaryDetailsPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetPayrollSummaryDetailsPagedResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionRow> GetProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedViewProjection()
		{
			// Property names on the row class are what the projection binds to. Renaming a
			// property without renaming the typed view field it maps from breaks the mapping for
			// this query.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetSalaryTransferLettersProjectionRow> GetProcSsftpGetSalaryTransferLettersProjectionTypedViewProjection()
		{
			// As elsewhere, the returned DynamicQuery is typed to the row class. Fetching it
			// yields a list of that row type, with one element per result row.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetSalaryTransferLettersProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetSalaryTransferLettersProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetShipManOfficeAllotmentCountProjectionRow> GetProcSsftpGetShipManOfficeAllotmentCountProjectionTypedViewProjection()
		{
			// This mirrors the pay center allotment count query above. Both return allotment
			// counts for different owners, so their row types are kept separate.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetShipManOfficeAllotmentCountProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetShipManOfficeAllotmentCountProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetSupportingJobHistoryProjectionRow> GetProcSsftpGetSupportingJobHistoryProjectionTypedViewProjection()
		{
			// The returned query is ready to execute as is. A caller that adds no filter receives
			// every row the typed view yields.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetSupportingJobHistoryProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetSupportingJobHistoryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTimeSheetTrackerProjectionRow> GetProcSsftpGetTimeSheetTrackerProjectionTypedViewProjection()
		{
			// The summary variant below uses a separate row type. Both queries come from the same
			// factory, but their column sets must not be interchanged.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTimeSheetTrackerProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetTimeSheetTrackerProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTimeSheetTrackerSummaryProjectionRow> GetProcSsftpGetTimeSheetTrackerSummaryProjectionTypedViewProjection()
		{
			// Only the row type and the TypedViewType member tie this query to the summary result
			// set. Check both when editing the summary columns.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTimeSheetTrackerSummaryProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetTimeSheetTrackerSummaryProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTravelTrackerDetailsProjectionRow> GetProcSsftpGetTravelTrackerDetailsProjectionTypedViewProjection()
		{
			// A caller that needs a subset of rows adds a Where clause on the typed view's fields.
			// The query returned here carries no condition.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetTravelTrackerDetailsProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetTravelTrackerDetailsProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetUserTypeByUserIdResultRow> GetProcSsftpGetUserTypeByUserIdResultTypedViewProjection()
		{
			// The user type is read from a projected row. A user with no matching record produces
			// an empty result, not a null query.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetUserTypeByUserIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetUserTypeByUserIdResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpObCrwListForExtraAllotmentProjectionRow> GetProcSsftpObCrwListForExtraAllotmentProjectionTypedViewProjection()
		{
			// The identifiers here keep their shortened form, ObCrw. The row class and the
			// TypedViewType member must use exactly the same spelling for the pair to resolve.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpObCrwListForExtraAllotmentProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpObCrwListForExtraAllotmentProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetRejectedReportWorkDoneListResultRow> GetProcSsftpPmsGetRejectedReportWorkDoneListResultTypedViewProjection()
		{
			// This query and the acknowledge variant below share a prefix but map different typed
			// views. Check the full name when selecting one of them.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetRejectedReportWorkDoneListResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultRow> GetProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedViewProjection()
		{
			// The spelling Acknowledege is part of both the row class name and the TypedViewType
			// member. Renaming only one of them stops this method from compiling.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetSystemAreaHierarchyProjectionRow> GetProcSsftpPmsGetSystemAreaHierarchyProjectionTypedViewProjection()
		{
			// Hierarchy rows come back flat, exactly as the typed view returns them. Any parent
			// and child grouping is left to the caller.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPmsGetSystemAreaHierarchyProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlClosePayrollMVResultRow> GetProcSsftpPrlClosePayrollMVResultTypedViewProjection()
		{
			// Although the name suggests a payroll close, this method only builds a read query
			// over the typed view's result columns. Nothing is written here.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlClosePayrollMVResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlClosePayrollMVResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetAllowanceCrewListResultRow> GetProcSsftpPrlGetAllowanceCrewListResultTypedViewProjection()
		{
			// The Prl prefix casing differs between typed views, for example Prl, PRL and Prlget.
			// C# is case-sensitive, so each name must be copied exactly.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetAllowanceCrewListResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetAllowanceCrewListResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionRow> GetProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedViewProjection()
		{
			// This query and the post variant that follows map to different typed views. Keep each
			// row type paired with its own TypedViewType member.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetCrewAllotmentForPayCenterProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetCrewAllotmentForPostProjectionRow> GetProcSsftpPrlGetCrewAllotmentForPostProjectionTypedViewProjection()
		{
			// The projection is built at call time from the current fields object. Changes to the
			// generated row class therefore take effect without any other wiring in this factory.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetCrewAllotmentForPostProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetCrewAllotmentForPostProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultRow> GetProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedViewProjection()
		{
			// The uppercase PRL in this name must match the generated row class and the enum
			// member exactly.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLGetCrewValidationDetailsResultRow> GetProcSsftpPRLGetCrewValidationDetailsResultTypedViewProjection()
		{
			// The uppercase PRL prefix is used here as well. Both identifiers on this line must
			// agree character for character.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPRLGetCrewValidationDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPRLGetCrewValidationDetailsResultTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetDetailsForPostProjectionRow> GetProcSsftpPrlGetDetailsForPostProjectionTypedViewProjection()
		{
			// The returned query owns its projection. Reusing one returned instance across callers
			// shares any conditions later added to it, whereas a fresh call starts clean.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlGetDetailsForPostProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlGetDetailsForPostProjectionTypedView), true));
		}

		/// <summary>
		/// Creates a new DynamicQuery instance targeting from the root of a TypedView, selecting the items in the TypedView with a custom projection
		/// </summary>
		/// <returns>Ready to execute DynamicQuery instance</returns>
		public DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultRow> GetProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedViewProjection()
		{
			// The lowercase get after Prl is part of the generated names. The columns this query
			// exposes are fixed by the typed view's field set at build time.
			return Create().Select(ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultTypedView), true));
		}
	}
}
