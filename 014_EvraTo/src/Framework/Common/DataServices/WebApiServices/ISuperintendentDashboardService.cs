/*
 * Declares the asynchronous query contract that dashboard views use to fetch summaries, counts and
 * detail lists for activities, incidents, inspections and findings, procurement and budget, crew,
 * performance and vessel status. Most members take the same scope arguments: an int typeId, three
 * nullable management flags and a string identifier. Many also have overloads keyed by a
 * QueryParameterType with an id, or by a single vessel, fleet or company id. Counts or summary
 * objects and the matching detail lists are separate calls, so a caller can fetch totals without
 * fetching rows. The interface holds no state and needs no call order; every member returns a
 * Task, and only members taking a CancellationToken accept caller cancellation.
 */
using EvraTo.Contracts.Custom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implementers must supply every overload listed here. Members sharing a name differ only by
    /// parameter lists, because C# cannot overload on return type alone. The compiler therefore
    /// picks between forms by argument count and types. A new form must differ in its parameters,
    /// not just in what it returns.
    /// </summary>
    public interface ISuperintendentDashboardService
    {
        /// <summary>
        /// The result is typed only as object, so callers get no compile-time shape. They must cast
        /// or inspect the value, and a change in what the implementation returns surfaces only at
        /// run time.
        /// </summary>
        Task<object> ExampleGetContent();

        Task<IncidentDashboardSummary> GetHazOcsSummaryForMinViewNew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Here the scope is a QueryParameterType value plus an id string. The overload at the
        /// vesselId-only form takes one string, so the compiler separates the two by argument
        /// count. A call with an enum and a string binds here; a call with one string binds to the
        /// vessel form.
        /// </summary>
        Task<IncidentDashboardSummary> GetHazOcsSummaryForMinView(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        /// <summary>
        /// This overload and the next differ in arity: two arguments (enum, id) against five (the
        /// scope quintuple). A literal 0 converts implicitly to an enum, but with only two
        /// arguments the five-parameter form can never match. Both return a list of summaries
        /// rather than the single summary of the min-view methods.
        /// </summary>
        Task<List<IncidentDashboardSummary>> GetHazOcsSummaryForMaxView(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<IncidentDashboardSummary>> GetHazOcsSummaryForMaxView(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These return the report rows as DTOs, whereas the summary methods return aggregates. The
        /// three report overloads (enum plus id, quintuple, single id) are told apart only by
        /// parameter count and types.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.HazOcsReport>> GetHazOcsReportsForMaxView(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.DtoClasses.HazOcsReport>> GetHazOcsReportsForMaxView(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The single-string forms treat the argument as the whole scope. Passing null still binds
        /// here, since a one-argument call matches no other overload of the same name.
        /// </summary>
        Task<IncidentDashboardSummary> GetHazOcsSummaryForMinView(string vesselId);

        Task<List<EvraTo.Contracts.DtoClasses.HazOcsReport>> GetHazOcsReportsForMaxView(string id);

        /// <summary>
        /// The vessel form is scoped by the caller's id. The next method takes no arguments at all,
        /// so its scope is not chosen by the caller.
        /// </summary>
        Task<KpiSummary> GetKpiSummaryForVessel(string vesselId);

        Task<KpiSummary> GetKpiSummaryForUserResponsibilities();

        /// <summary>
        /// From here on, many list methods return IEnumerable&lt;object&gt;. Callers receive
        /// untyped rows and must know their runtime shape to read fields. The element shape can
        /// change in an implementation without any change to this interface, and without a compile
        /// error in consumers.
        /// </summary>
        Task<IEnumerable<object>> GetOverDueAnnualIntervalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalAnnualIntervalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The due, overdue, for-approval and never-done lists for the same inspection kind are
        /// separate calls with identical parameters. Calling the wrong one compiles without error,
        /// so the method name is the only guard.
        /// </summary>
        Task<IEnumerable<object>> GetDueCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDueCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneCocInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// This method and GetDuePMSCertificatesActivities below share the scope quintuple and
        /// return type. A caller can swap them unnoticed by the compiler.
        /// </summary>
        Task<IEnumerable<object>> GetDueCertificatesActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDuePMSCertificatesActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// defectType is an extra int placed between the management flags and identifier. A caller
        /// moving code from GetDueCriticalDefectActivities, which has no defectType, must insert it
        /// in that position. Because identifier is a string and defectType an int, leaving it out
        /// fails to compile rather than shifting values silently.
        /// </summary>
        Task<IEnumerable<object>> GetDueDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier);

        Task<IEnumerable<object>> GetDueCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// This is distinct from GetDueFindingActivities further down. That method takes a date
        /// range with a QueryParameterType or a vessel id, and returns typed ActivitySummary rows
        /// instead of objects.
        /// </summary>
        Task<IEnumerable<object>> GetDueInspectionFindingActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These names are overloaded below with date-range forms that return
        /// List&lt;ActivitySummary&gt;. The compiler chooses by parameter types, so a call passing
        /// (int, bool?, bool?, bool?, string) always binds to this untyped form.
        /// </summary>
        Task<IEnumerable<object>> GetDueCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDueMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDueInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDueVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDueAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetDueCyberSecurityInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEngineeringAuditInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The overview is split across several calls, each with its own summary type. A caller
        /// needing the full picture issues each call separately; this interface offers no single
        /// combined call.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetActivitiesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<ActivitiesMaintenancePMSCertSummary> GetActivitesOverviewMaintenancePMSCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<ActivitiesDefectSummary> GetActivitesOverviewDefect(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<ActivitiesInsFindCertSummary> GetActivitesOverviewInsFindCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<ActivitiesInsVirCySecLivEngCertSummary> GetActivitesOverviewInsVirCySecLivEngCert(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Unlike its neighbours, this returns only an int count, not a summary object.
        /// </summary>
        Task<int> GetJSAActivityOverviewCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These four methods share the same parameters and the same ActivitiesSummary return type.
        /// The same method-group conversion fits any of them to one delegate type, so they can be
        /// swapped at a call site without a compile error.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetOverviewActivitesCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetOverdueActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetRescheduledActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetApprovalActivitesOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Crew details come in three forms: enum plus id, the scope quintuple, and a vessel id
        /// near the end of the interface. GetActivitiesOverviewCountCrew returns only the count, so
        /// a caller can get the number without loading the rows.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.CrewDetails>> GetActivitiesOverviewCrew(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.DtoClasses.CrewDetails>> GetActivitiesOverviewCrew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<int> GetActivitiesOverviewCountCrew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The crew-change overview here takes the enum-plus-id scope. Its vessel-id twin is
        /// declared further down.
        /// </summary>
        Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetActivitiesOverviewCrewChange(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        /// <summary>
        /// The first method returns bare strings. The second returns Lookup entries for the same
        /// scope, which carry more than an id.
        /// </summary>
        Task<List<string>> GetDashboardVessel(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetDashboardVesselDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Replication counts have three forms: enum plus id, quintuple and vessel id. All return
        /// ReplicationSummary lists.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.ReplicationSummary>> GetMissingReplicationCountData(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.DtoClasses.ReplicationSummary>> GetMissingReplicationCountData(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Overdue, rescheduled and for-approval lists come in parallel plain and critical versions
        /// for maintenance. Each takes the scope quintuple, so the name alone selects the category.
        /// </summary>
        Task<IEnumerable<object>> GetOverDueMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetRescheduledMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDueCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetRescheduledCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// For each inspection kind, the overdue, for-approval and never-done calls share one
        /// parameter list. Changing the scope arguments therefore means changing each call the same
        /// way.
        /// </summary>
        Task<IEnumerable<object>> GetOverDueInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDueVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDueAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDueFindingActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The overdue, rescheduled and pending-approval defect lists take defectType in the same
        /// position as GetDueDefectActivities. The critical-defect variants take no defectType.
        /// </summary>
        Task<IEnumerable<object>> GetOverDueDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier);

        Task<IEnumerable<object>> GetOverDueCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetRescheduledDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier);

        Task<IEnumerable<object>> GetPendingApprovalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier);

        Task<IEnumerable<object>> GetRescheduledCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPendingApprovalCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// This method takes the scope quintuple only and has no defectType.
        /// </summary>
        Task<IEnumerable<object>> GetCocAwaitingDefects(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// GetOverDueCertificateActivities has a vessel-id overload further down.
        /// GetOverDuePMSCertificateActivities has only this quintuple form.
        /// </summary>
        Task<IEnumerable<object>> GetOverDueCertificateActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverDuePMSCertificateActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForApprovalJobSafetyActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These date-range overloads put fromDate and toDate first, then QueryParameterType and
        /// id. The vessel forms further down put vesselId first and the dates after it. Both dates
        /// are DateTime, so swapping fromDate and toDate compiles; the caller has to keep the
        /// order.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueMaintenanceActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueCriticalMaintenanceActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueInspectionActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        /// <summary>
        /// GetDueFindingActivities exists only in the date-range forms.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueFindingActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueDefectActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        /// <summary>
        /// This name differs by one letter from GetDueCertificatesActivities above. That method
        /// takes the scope quintuple and returns untyped rows. This one takes a date range and
        /// returns ActivitySummary rows.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueCertificateActivities(System.DateTime fromDate, System.DateTime toDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        /// <summary>
        /// The cyber-security and live engineering-audit lists come as overdue, for-approval and
        /// never-done triples, each with the scope quintuple.
        /// </summary>
        Task<IEnumerable<object>> GetOverdueCyberScurityInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetForCyberSecurityApproval(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneForCyberSecurity(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOverdueLiveEngineeringAuditInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetLiveEngineeringAuditInspectionsForApproval(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNeverDoneLiveEngineeringAuditInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// From here to the date-range block, the methods repeat earlier names with a single
        /// vesselId string as the whole scope. With one string argument, overload resolution can
        /// only pick these forms.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetActivitiesOverview(string vesselId);

        Task<List<EvraTo.Contracts.DtoClasses.CrewDetails>> GetActivitiesOverviewCrew(string vesselId);

        Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetActivitiesOverviewCrewChange(string vesselId);

        Task<int> GetActivitiesOverviewCountCrew(string vesselId);

        Task<List<EvraTo.Contracts.DtoClasses.ReplicationSummary>> GetMissingReplicationCountData(string vesselId);

        /// <summary>
        /// These three vessel forms return ActivitiesSummary, like their quintuple twins. Moving
        /// between scoping styles does not change the result type.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetOverdueActivitesOverview(string vesselId);

        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetRescheduledActivitesOverview(string vesselId);

        Task<EvraTo.Contracts.Custom.ActivitiesSummary> GetApprovalActivitesOverview(string vesselId);

        Task<IEnumerable<object>> GetOverDueCertificateActivities(string vesselId);

        Task<IEnumerable<object>> GetForApprovalJobSafetyActivities(string vesselId);

        Task<IEnumerable<object>> GetOverDueInspectionActivities(string vesselId);

        Task<IEnumerable<object>> GetForApprovalInspectionActivities(string vesselId);

        Task<IEnumerable<object>> GetOverDueFindingActivities(string vesselId);

        Task<IEnumerable<object>> GetOverDueMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetOverDueCriticalMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetRescheduledMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetRescheduledCriticalMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetForApprovalMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetForApprovalCriticalMaintenanceActivities(string vesselId);

        Task<IEnumerable<object>> GetOverDueDefectActivities(string vesselId);

        Task<IEnumerable<object>> GetRescheduledDefectActivities(string vesselId);

        /// <summary>
        /// In the vessel-scoped date forms, vesselId comes first and the two DateTime values
        /// follow. In the enum-scoped forms above, the dates lead. When converting a call between
        /// the two, move the dates rather than keep their position.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueMaintenanceActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueCriticalMaintenanceActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueInspectionActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueFindingActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueDefectActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        Task<List<EvraTo.Contracts.Custom.Activities.ActivitySummary>> GetDueCertificateActivities(string vesselId, System.DateTime fromDate, System.DateTime toDate);

        /// <summary>
        /// The plain and critical planned-maintenance detail lists differ only in name.
        /// </summary>
        Task<IEnumerable<object>> GetPlannedForMaintenanceDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPlannedForCriticalMaintenanceDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Vessel ids come back as plain strings in two forms, enum plus id and the quintuple.
        /// GetVesselDetails returns richer VesselManagementDetails rows for the same quintuple.
        /// </summary>
        Task<List<string>> GetVesselIds(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<string>> GetVesselIds(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.Custom.Vessel.VesselManagementDetails>> GetVesselDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// GetVesselsForUser takes no argument. GetVesselsForUserId and
        /// GetVesselResponisbilitiesByFleetId take the user or fleet id explicitly. All three
        /// return VesselResponsibilityService lists.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.VesselResponsibilityService>> GetVesselsForUser();

        Task<List<EvraTo.Contracts.DtoClasses.VesselResponsibilityService>> GetVesselsForUserId(string UserId);

        Task<List<EvraTo.Contracts.DtoClasses.VesselResponsibilityService>> GetVesselResponisbilitiesByFleetId(string FleetId);

        /// <summary>
        /// This resolves a site id to a single fleet id string. Other fleet-scoped members in this
        /// interface take that string.
        /// </summary>
        Task<string> GetFleetIdBySiteId(string SiteId);

        /// <summary>
        /// Each LTI call returns a single int, scoped by the current user, by an office id or by a
        /// vessel id.
        /// </summary>
        Task<int> GetLTIFigureByUser();

        Task<int> GetLTIFigureByOffice(string officeId);

        Task<int> GetLTIFigureByVesselId(string vesId);

        /// <summary>
        /// identifier defaults to null. A default value is taken from the declaration the compiler
        /// binds to, so calls made through this interface get null here even if an implementing
        /// class declares a different default.
        /// </summary>
        Task<int> GetLTIDaysValueByParameterType(EvraTo.Contracts.Enums.Common.QueryParameterType parameterType, string identifier = null);

        /// <summary>
        /// This is the quintuple-scoped form of the LTI days value. It has no default for
        /// identifier, so callers must pass it.
        /// </summary>
        Task<int> GetLTIDaysValueByMenuType(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The procurement count summary and the purchase-order detail calls are separate. The
        /// detail calls narrow the rows with status and priority strings.
        /// </summary>
        Task<ProcurementOverviewCountSummary> GetProcurementOverviewCountSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// This call adds isAccrualAdjusted after isSeniorAuth, so its two leading bool? filters
        /// sit before typeId. Unlike the overloads of GetPurchaseOrderDetails, it has its own name,
        /// so it never competes with them in overload resolution.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.PurchaseOrderStatusDetails>> GetProcurementPurchaseOrderDetails(string status, string priority, bool? isSeniorAuth, bool? isAccrualAdjusted, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// coyId comes after identifier, so both trailing strings are positional. Swapping them
        /// compiles.
        /// </summary>
        Task<List<CrewAppraisalDetailResponse>> GetCrewAppraisalDetailsResponseSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        /// <summary>
        /// This returns an ObservableCollection, which raises change notifications when items are
        /// added or removed. Binding the result directly to a view reflects later edits to that
        /// collection.
        /// </summary>
        Task<ObservableCollection<OperatingCostsResponse>> GetProcurementAndBudgetChartSummary(System.DateTime toDate, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Two GetPurchaseOrderDetails overloads differ only by the bool? isSeniorAuth in third
        /// position. A null third argument binds here, since null cannot convert to int. An int
        /// third argument such as 2 binds to the overload without isSeniorAuth, and 2 becomes its
        /// typeId.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.PurchaseOrderStatusDetails>> GetPurchaseOrderDetails(string status, string priority, bool? isSeniorAuth, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<ProcurementOrderStatusDashboardSummary> GetPurchaseOrderDashboardSummaryByMenuItem(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The quintuple form and the vesselId form further down share the name and return type.
        /// The compiler selects by argument count.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ProcurementAndBudget.ProcurementOrderDashboardSummary> GetPurchaseOrderDashboardSummaryAllVessels(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// GetProcurementAndBudgetSummary has three overloads: (DateTime plus quintuple), (string
        /// userLogin, DateTime) and (DateTime alone). A single DateTime argument binds to the last.
        /// A string followed by a DateTime binds to the userLogin form.
        /// </summary>
        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCosts>> GetProcurementAndBudgetSummary(System.DateTime toDate, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Here priority is the first string, followed by the int typeId. In the two-string
        /// overload further down, the first string is vesselId and priority is second. A call with
        /// two strings binds to that overload, so passing (priority, vesselId) there would swap
        /// their meaning.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ProcurementAndBudget.ProcurementOrderFilters> GetOrderStatusFilterCounts(string priority, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.DtoClasses.PurchaseOrderStatusDetails>> GetPurchaseOrderDetails(string status, string priority, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<EvraTo.Contracts.Custom.ProcurementAndBudget.ProcurementOrderFilters> GetOrderStatusFilterCounts(string vesselId, string priority);

        Task<EvraTo.Contracts.Custom.ProcurementAndBudget.ProcurementOrderDashboardSummary> GetPurchaseOrderDashboardSummaryAllVessels(string vesselId);

        /// <summary>
        /// This all-vessels detail call takes only status and priority, so the caller supplies no
        /// scope argument.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.PurchaseOrderStatusDetails>> GetPurchaseOrderDetailsAllVessels(string status, string priority);

        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCosts>> GetProcurementAndBudgetSummary(string userLogin, System.DateTime toDate);

        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCosts>> GetProcurementAndBudgetSummary(System.DateTime toDate);

        /// <summary>
        /// This call and the three Level methods below take coyId and toDate. The Level calls add
        /// accId, and Level1 to Level3 share an identical signature and return type. Calling the
        /// wrong level compiles without error.
        /// </summary>
        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCostBarChart>> GetProcurementAndBudgetDetails(string coyId, System.DateTime toDate);

        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel1(string coyId, string accId, System.DateTime toDate);

        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel2(string coyId, string accId, System.DateTime toDate);

        Task<ObservableCollection<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCostBarChart>> GetProcurementAndBudgetDetailsLevel3(string coyId, string accId, System.DateTime toDate);

        /// <summary>
        /// This returns one OperatingCostPerVessel value rather than a collection.
        /// </summary>
        Task<EvraTo.Contracts.Custom.ProcurementAndBudget.OperatingCostPerVessel> GetProcurementAndBudgetInfo(string coyId, System.DateTime toDate);

        /// <summary>
        /// fromDate and toDate are both DateTime after the two id strings. Swapping either pair
        /// compiles.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.ProcurementAndBudget.VesselCostAnalysisTransactionResponse>> GetOpCostTranscations(string companyId, string accountId, System.DateTime fromDate, System.DateTime toDate);

        Task<ProcurementEquipmentCategorySummary> GetEquipmentCategoryCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// equipcategoryid sits between the management flags and identifier. Both are strings, so
        /// exchanging them compiles without error.
        /// </summary>
        Task<List<ProcurementEquipmentCategoryDetails>> GetEquipmentCategoryDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string equipcategoryid, string identifier);

        /// <summary>
        /// Port planning has an enum-plus-id form, a quintuple form, a vessel form and
        /// GetPortPlanningDetailsV2 with a single id. All four return PortPlanningDetails lists.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// voyageDate leads in this form, but comes after vesselId in the vessel overload further
        /// down. The parameter types differ in order, so the compiler rejects a call written for
        /// one that matches neither.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageLandingPageDetails>> GetVoyageDetails(System.DateTime voyageDate, EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id);

        Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetailsV2(string id);

        /// <summary>
        /// This returns a single PosListDetails for one vessel.
        /// </summary>
        Task<EvraTo.Contracts.DtoClasses.PosListDetails> GetVesselStatusDetails(string vesselId);

        Task<List<EvraTo.Contracts.Custom.VesselStatus.PortPlanningDetails>> GetPortPlanningDetails(string vesselId);

        Task<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageLandingPageDetails>> GetVoyageDetails(string vesselId, System.DateTime voyageDate);

        /// <summary>
        /// The HSEQ block returns one InspectionsDashboardSummary overview, then per-category
        /// overdue inspection lists. Outstanding finding and overdue finding lists follow, all with
        /// the scope quintuple and untyped rows.
        /// </summary>
        Task<InspectionsDashboardSummary> GetAllOverviewHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The cyber-security overdue inspection and finding lists appear only in this quintuple
        /// form. The vessel-id block below covers fewer categories.
        /// </summary>
        Task<IEnumerable<object>> GetCyberSecurityOverdueHseqInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCyberSecurityAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCyberSecurityOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Condition-of-class and cargo-audit lists follow the same overdue-inspection,
        /// overdue-finding and outstanding-finding pattern. They exist only with the scope
        /// quintuple.
        /// </summary>
        Task<IEnumerable<object>> GetConditionOfClassOverDueHSEQInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOverDueHSEQInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetConditionOfClassOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOverdueHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetConditionOfClassOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOutstandingHseqFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Vessel-id forms of the HSEQ overview and lists. With a single string argument, each
        /// binds here rather than to its quintuple twin.
        /// </summary>
        Task<InspectionsDashboardSummary> GetAllOverviewHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetAllOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetFlagOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetNavigationOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetPscOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetOmvOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetCdiOverdueHseqInspections(string vesselId);

        Task<IEnumerable<object>> GetAllOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetInternalAuditOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetExternalAuditOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetFlagOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetNavigationOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetPscOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetOmvOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetCdiOutstandingHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetAllOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetFlagOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetNavigationOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetPscOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetOmvOverdueHseqFindings(string vesselId);

        Task<IEnumerable<object>> GetCdiOverdueHseqFindings(string vesselId);

        /// <summary>
        /// The dashboard call returns JobSafetyAnalysisDashboard entries. The report calls return
        /// JsaJobDetail rows, scoped either by the quintuple or by a vessel id.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.JobSafetyAnalysis.JobSafetyAnalysisDashboard>> GetJobSafetyDashboard(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.Custom.JobSafetyAnalysis.JsaJobDetail>> GetJobSafetyReport(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.Custom.JobSafetyAnalysis.JsaJobDetail>> GetJobSafetyReport(string vesselId);

        /// <summary>
        /// Due-inspection lists per category, each with the scope quintuple. GetAllDueInspections
        /// returns the combined list in one call.
        /// </summary>
        Task<IEnumerable<object>> GetConditionOfClassDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCDIDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOMVDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPSCDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvComplianceDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditDueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The cyber-security, other and cargo-audit due lists carry HseqManager in their names.
        /// They share the same parameters as the category calls above.
        /// </summary>
        Task<IEnumerable<object>> GetCyberSecurityAuditDueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOtherDueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditDueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// All eight manager overview methods here share parameters and the
        /// InspectionsDashboardSummary return type. Any of them fits the same delegate, so the name
        /// is the only thing that selects open, due, never-done, overdue or finding figures.
        /// </summary>
        Task<InspectionsDashboardSummary> GetHseqManagerOpenInspectionOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerDueInspectionOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerNeverDoneOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerOverdueFindingOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerOpenFindingOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerOverdueInspectionOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetHseqManagerInspectionOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionsDashboardSummary> GetAllOverviewHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These take a single fleetId string instead of the quintuple.
        /// </summary>
        Task<IncidentDashboardSummary> GetAllOverviewHseqManagerHazocs(string fleetId);

        Task<List<EvraTo.Contracts.Custom.JobSafetyAnalysis.JobSafetyAnalysisDashboard>> GetJobSafetyDashboardCountHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The office safety count returns TORVALIXDetailCount entries. The certificates dashboard
        /// returns CertificatesOverview entries. Both use the scope quintuple.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.OfficeSafetyAnalysis.TORVALIXDetailCount>> GetOfficeSafetyDashboardCountHSEQ(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<CertificatesOverview>> GetCertificatesDashboardHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The crew overview has a fleet-scoped form and a quintuple-scoped count form. Both return
        /// the same CrewOverview type.
        /// </summary>
        Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetCrewOverviewDashboardHSEQManager(string fleetId);

        Task<EvraTo.Contracts.Custom.Activities.CrewOverview> GetCrewOverviewCountHSEQMgrDashboard(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<ReplicationInfo>> GetVesselReplicationDashboardHSEQManager(string fleetId);

        /// <summary>
        /// This takes no arguments, so its scope is not chosen by the caller.
        /// </summary>
        Task<OfficeInspectionOverdueCountResponse> GetOfficeInspectionsOverdueCount();

        /// <summary>
        /// The V2 job-safety calls take the CancellationToken first, while
        /// GetHseqManagerInspectionCountV3 takes it last. CancellationToken is a distinct type, so
        /// a misplaced token fails to compile. riskType and typeId are both int in the second call,
        /// so swapping them compiles.
        /// </summary>
        Task<List<JobSafetyAnalysisCountResponse>> GetJobSafetyDashboardCountV2HSEQManager(CancellationToken token, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<JobSafetyAnalysisDashboardDetails>> GetJobSafetyDashboardOverviewDetailsV2(CancellationToken token, int typeId, int riskType, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<InspectionDashboardDetails> GetHseqManagerInspectionCountV3(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, CancellationToken token);

        /// <summary>
        /// Open, overdue, outstanding-finding and overdue-finding manager lists per category, each
        /// with the scope quintuple.
        /// </summary>
        Task<IEnumerable<object>> GetAllOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCocOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// This returns typed pending-for-approval detail entries. The detail call below returns
        /// untyped rows.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Dashboards.Superintendent.TORVALIXPendingForApprovalResponseDetails>> GetTORVALIXActivityOverviewCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetTORVALIXActivityOverviewDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCocOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCocOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetInternalAuditOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvironmentalOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPscOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOmvOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCdiOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCocOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The cargo-audit manager lists follow the same four-way split as the other categories.
        /// </summary>
        Task<IEnumerable<object>> GetCargoAuditOpenHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOverdueHseqManagerInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOutstandingHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditOverdueHseqManagerFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The cyber-security and other lists come in open-inspection, overdue-inspection,
        /// outstanding-finding and overdue-finding pairs.
        /// </summary>
        Task<IEnumerable<object>> GetHseqCyberSecurityOpenInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqOtherOpenInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqCyberSecurityOverdueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqOtherOverdueInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqCyberSecurityOutstandingFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqOtherOutstandingFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqCyberSecurityOverdueFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetHseqOtherOverdueFindings(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// These take a fleetId string.
        /// </summary>
        Task<List<OfficeInspectionOverdueDetailsResponse>> GetOfficeInspectionOverdueDetailsResponse(string fleetId);

        Task<IncidentDashboardSummary> GetHseqManagerHazocsIncidentSummary(string fleetId);

        /// <summary>
        /// isNew, isOpen and isClosed are non-nullable, so every call fixes all three. That gives 2
        /// × 2 × 2 = 8 combinations. All three are bool, so getting their order wrong compiles.
        /// </summary>
        Task<List<EvraTo.Contracts.DtoClasses.HazOcsReport>> GetHseqManagerHazOcsReports(string fleetId, bool isNew, bool isOpen, bool isClosed);

        /// <summary>
        /// riskType is a second int directly after typeId. Swapping them compiles without error.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.JobSafetyAnalysis.JsaJobDetail>> GetJobSafetyDashboardOverviewDetails(int typeId, int riskType, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The three leading flags are non-nullable and must each be given. The management flags
        /// that follow remain bool? and accept null.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.OfficeSafetyAnalysis.TORVALIXDetailSummary>> GetOfficeSafetyDashboardDetails(int typeId, bool isHighRiskTorvalixRequired, bool isApprovalPendingTorvalixRequired, bool isAllTorvalixRequired, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.Custom.CertificateLite>> GetCertificatesDetailsHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.Custom.CrewContractLite>> GetCrewOverviewDetailsHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<EvraTo.Contracts.DtoClasses.ReplicationSummary>> GetVesselReplicationDetailsHSEQManager(string fleetId);

        /// <summary>
        /// The invoice-for-approval count takes coyId after identifier. The detail call takes a
        /// single request-parameter object.
        /// </summary>
        Task<int> GetInvoiceForApprovalCountOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        Task<List<InvoiceForApprovalDetails>> GetInvoiceForApprovalDetailSummary(FleetSuperintendentInvoiceRequestParameter requestParameter);

        Task<int> GetPurchaseInvoiceCountOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// isForConsolidated is a fourth bool? between the management flags and identifier. A call
        /// copied from a plain quintuple method must insert it there.
        /// </summary>
        Task<List<PurchaseInvoiceDetails>> GetPurchasOrdereInvoiceDetailsSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, bool? isForConsolidated, string identifier, string coyId);

        /// <summary>
        /// The performance count and non-trading vessel calls use the plain scope quintuple.
        /// </summary>
        Task<List<PerformanceCountSummary>> GetCountForPerformanceOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<NonTradingVesselCountSummary>> GetNonTradingVesselCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<NonTradingVesselDetail>> GetNonTradingVesselDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Here identifier and coyId come right after typeId, and the three management flags come
        /// last. This is the reverse of most members. Porting positional arguments from a quintuple
        /// call will not compile as-is.
        /// </summary>
        Task<List<VesselOffHireDetails>> GetVesselOffHireDetails(int typeId, string identifier, string coyId, bool isTechBreakDownOffHire, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt);

        /// <summary>
        /// These two methods share an identical parameter list, including the non-nullable
        /// isForSpeedConsumption, and differ only in their result types.
        /// </summary>
        Task<List<VesselUnderperformanceSpeedDetails>> GetUnderperformanceSpeedDetails(int typeId, bool isForSpeedConsumption, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        Task<List<VesselUnderperformanceFuelDetails>> GetUnderperformanceFuelDetails(int typeId, bool isForSpeedConsumption, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        /// <summary>
        /// The crew appraisal count returns an int. The detail calls return CrewAppraisalDetails or
        /// CrewAppraisalDetailResponse rows, all scoped by the quintuple plus coyId.
        /// </summary>
        Task<int> GetCrewAppraisalCountSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        Task<List<CrewAppraisalDetails>> GetCrewAppraisalDetailsSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier, string coyId);

        /// <summary>
        /// The crew approval and waiver calls take a request object and a CancellationToken. The
        /// details call wraps its list in a PagedResponse rather than returning a bare list.
        /// </summary>
        Task<int> GetCrewPendingApprovalCount(CrewPendingApprovalRequest request, CancellationToken token);

        Task<int> GetCrewPendingWaiverCount(CrewPendingWaiverRequest request, CancellationToken token);

        Task<PagedResponse<List<PendingApprovalDetailsResponse>>> GetCrewPendingApprovalDetails(CrewPendingApprovalRequest request, CancellationToken token);

        /// <summary>
        /// identifier defaults to null, and the default applies when called through this interface.
        /// </summary>
        Task<int> GetWorkRestViolationCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier = null);

        /// <summary>
        /// Both trailing strings default to null, with selectedDate first. For example,
        /// GetWorkRestVoilationDetails(1, null, null, null, "X") sets selectedDate to "X" and
        /// leaves identifier null. Pass identifier: "X" by name to scope by identifier alone.
        /// </summary>
        Task<List<WorkAndRestViolationDetails>> GetWorkRestVoilationDetails(int typeid, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string selectedDate = null, string identifier = null);

        /// <summary>
        /// These calls take a single request-parameter object instead of positional scope
        /// arguments. The two drill-and-campaign methods share parameter and return types.
        /// </summary>
        Task<List<WorkAndRestViolationDetails>> GetWorkAndRestVoilationDetailsList(WorkAndRestRequestParameter requestParameter);

        Task<List<DrillsAndCampaignOverviewResponseDetails>> GetDrillsAndCampaignDetails(DrillAndCampaignDetailsRequestParameter requestParameter);

        Task<List<DrillsAndCampaignOverviewResponseDetails>> GetDrillAndCampaignOverViewCount(DrillAndCampaignDetailsRequestParameter requestParameter);

        /// <summary>
        /// menuItemType is a string here, not the int typeId used elsewhere.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard.ProformaAuthPendingCountResponse>> GetProformaAuthPendingCount(string menuItemType, string identifier, string coyId);

        Task<List<EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard.ProformaAuthPendingDetailResponse>> GetProformaAuthPendingDetail(string identifier, string coyId);

        Task<CriticalSparesCountResponse> GetCriticalSparesCountSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// The three bool? filters come before typeId, followed by the usual scope quintuple. That
        /// makes six bool? values in one call, so their positions must be kept straight.
        /// </summary>
        Task<List<CriticalSparesDetailsResponse>> GetCriticalSparesDetails(bool? isAllCritical, bool? isBelowMin, bool? isSparesNotOrdered, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<List<CriticalSparesOrderDetailsResponse>> GetCriticalSparesOrdersDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// Never-done inspection lists per category, each with the scope quintuple.
        /// GetAllNeverDoneInspections returns the combined list.
        /// </summary>
        Task<IEnumerable<object>> GetInternalAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetExternalAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetEnvComplaianceNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetNavigationNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetFlagNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetPSCNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOMVNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCDINeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetConditionOfClassNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCargoAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetCyberSecurityAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetOtherNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        Task<IEnumerable<object>> GetAllNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier);

        /// <summary>
        /// isPmsCertificateOverdue and isPmsCertificateDue are extra bool? filters before
        /// identifier. The CancellationToken comes last, and it has no default, so callers must
        /// pass one.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Activities.WorkBasketDueDetail>> GetPMSCertificatesDetailsDashboard(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, bool? isPmsCertificateOverdue, bool? isPmsCertificateDue, string identifier, CancellationToken token);
    }
}
