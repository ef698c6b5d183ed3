/*
 * Declares the navigation entry points for the work-and-rest screens. Every method returns void,
 * so a caller gets nothing back from the call itself. Data goes in only as parameters. All methods
 * except the two WorkAndRestAdminView overloads take an INavigationContext first. After it comes a
 * vessel id string, a crew record, a selected month or history cell, or a
 * RestAndWorkStartParameters bundle.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo;

namespace EvraTo.Framework.Common.ModuleNavigation.WorkAndRest
{
    /// <summary>
    /// This is the interface to manage navigation logic of services modules
    /// </summary>
    public interface IWorkAndRestNavigation
    {
        /// <summary>
        /// wktDat is nullable, so a caller with no date can pass null. vesselDetails carries the
        /// whole ManagementVesselDetail rather than an id.
        /// </summary>
        void WorkAndRestCrewView(INavigationContext navigationContext, VesselCrewMember crewName, ManagementVesselDetail vesselDetails, DateTime? wktDat);

        /// <summary>
        /// This overload takes no parameters. The overload further down takes vesselId,
        /// selectedMonth and an optional isSignOffDateLapsed flag.
        /// </summary>
        void WorkAndRestAdminView();

        void WorkAndRestLoginView(INavigationContext context);

        void WorkAndRestHoursVarianceReport(INavigationContext context, string seafarerName, CrewMonthHistoryResponse selectedCell);

        void WorkAndRestViewRegimes(INavigationContext context, string vesselId);
        void WorkAndRestCrewAddComment(INavigationContext context, string seafarerName, CrewMonthHistoryResponse crewWorkAndRestDetails, bool canDelete);
        /// <summary>
        /// The method returns void, so CrewHoursRecordsChanged is the only way the opened view can
        /// hand a bool back to the caller.
        /// </summary>
        void WorkAndRestCrewSchedule(INavigationContext context, VesselCrewMember crewDetails, CrewMonthHistoryResponse workAndRestDetails, Action<bool> CrewHoursRecordsChanged);
        void WorkAndRestCrewSignOn(INavigationContext context, string vesselId);
        /// <summary>
        /// The parameter named vesselId is typed ManagementVesselDetail, so the full detail object
        /// is passed. fromDate and toDate are required and not nullable.
        /// </summary>
        void WorkAndRestDailyHours(INavigationContext navigationContext, ManagementVesselDetail vesselId, DateTime fromDate, DateTime toDate);
        void WorkAndRestEditCrew(INavigationContext context, string crewId);
        void WorkAndRestViewCrew(INavigationContext context, string crewId);
        void WorkAndRestCrewSignOff(INavigationContext context, string vesselId);
        void WorkAndRestCrewCombine(INavigationContext context, string vesselId, string wrkId);
        void WorkAndRestAddDeleteComments(INavigationContext context, CrewWorkHistoryResponse selectedCell, DateTime transactionDate, string vesselId, string wktId);
        /// <summary>
        /// Takes two CrewServiceDetailResponse records, old first and new second. isFromOffice has
        /// no default, so every caller must supply it.
        /// </summary>
        void WorkAndRestCrewCombineConfirmation(INavigationContext context, CrewServiceDetailResponse oldCrewDeatils, CrewServiceDetailResponse newCrewDeatils, bool isFromOffice);
        /// <summary>
        /// A vesselId-only overload appears below. Overload resolution picks by argument list, so
        /// passing a CrewWorkHistoryResponse selects this one.
        /// </summary>
        void WorkAndRestVarianceReport(INavigationContext context, CrewWorkHistoryResponse selectedCell, string vesselId);

        void WorkAndRestMonthlyHoursView(INavigationContext navigationContext, VesselCrewMember crewName, ManagementVesselDetail vesselDetails, DateTime selectedMonth, bool isActive);

        void WorkAndRestChangeRegime(INavigationContext context, string vesselId);
        void WorkAndRestAdminReport(INavigationContext context, string vesselId);
        void WorkAndRestVarianceReport(INavigationContext context, string vesselId);
        void WorkAndRestCrewMonthlySummary(INavigationContext context, string vesselId);
        void WorkAndRestReportCrewDailyHours(INavigationContext context, string vesselId);
        void WorkAndRestReportIndividualMonthlyHours(INavigationContext context, string vesselId);
        void WorkAndRestReportMonthlyBlankTemplate(INavigationContext context, string vesselId);
        /// <summary>
        /// isSignOffDateLapsed defaults to false. C# binds that default at each call site from this
        /// interface declaration.
        /// </summary>
        void WorkAndRestAdminView(string vesselId, DateTime selectedMonth, bool isSignOffDateLapsed = false);
        void NavigateAdminCrewILOReportView(INavigationContext context, string vesselId, bool isCrewILORest);
        void NavigatToWatchHours(INavigationContext context, string vesselId);
        void NavigatToSetDefaultHoursView(INavigationContext context, VesselCrewMember crewDetails, string veeselId, DateTime selectedMonth);
        /// <summary>
        /// This method and the other RestAndWorkStartParameters methods take one bundle object
        /// instead of separate vessel or crew arguments.
        /// </summary>
        void NavigateToCrewClearHoursAfterSignOff(INavigationContext context, RestAndWorkStartParameters parameter);
        /// <summary>
        /// Its signature matches WorkAndRestCrewMonthlySummary, so callers choose the Excel variant
        /// by method name, not by arguments.
        /// </summary>
        void WorkAndRestCrewMonthlySummaryExcel(INavigationContext context, string vesselId);
        void WorkAndRestReportIndividualMonthlyHoursExcel(INavigationContext context, string vesselId);
        void WorkAndRestImportDrill(INavigationContext context, string vesselId);
        void NavigateMedicalLeaveDialog(INavigationContext context, RestAndWorkStartParameters parameter);
        void NavigateToRemoveDrillHoursDialogView(INavigationContext context, RestAndWorkStartParameters parameter);
    }
}
