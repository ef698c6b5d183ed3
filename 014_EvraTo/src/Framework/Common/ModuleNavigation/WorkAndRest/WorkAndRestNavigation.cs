/*
 * Opens the Work and Rest module's views and dialogs by handing requests to the shared
 * INavigationService under the WorkAndRest page name. Dialog methods call NavigateDialog with the
 * caller's navigation context, while full views go through NavigateExisting, which takes no
 * context. Arguments reach the target in one of three shapes: a dictionary keyed by
 * NavigationParameterNames, a bare vessel or crew id string, or a RestAndWorkStartParameters
 * object passed by reference. Which shape a path gets matters, since its receiver sees a different
 * object type for each. The class holds no state, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.WorkAndRest
{
    public class WorkAndRestNavigation : BaseModuleNavigationService, IWorkAndRestNavigation
    {
        public WorkAndRestNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public void WorkAndRestCrewView(INavigationContext navigationContext, VesselCrewMember crewName, ManagementVesselDetail vesselDetails, DateTime? wktDat)
        {
            // A null wktDat is stored as a null entry, so the key is present even when no date is
            // given; the initializer's Add would throw if two keys were equal.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.CrewDetails, crewName },
                { NavigationParameterNames.SelectedVessel, vesselDetails },
                { NavigationParameterNames.wktDat, wktDat }
            };
            // NavigateExisting has no context parameter, so navigationContext is not passed on
            // here.
            NavigationService.NavigateExisting(PageNames.PageName.WorkAndRest, NavigationPath.Path.WorkAndRestCrewView, parameters);
        }

        public void WorkAndRestAdminView()
        {
            // Opens the admin view with no parameters; the overload further down opens the same
            // path with vessel, month and sign-off flag.
            NavigationService.NavigateExisting(PageNames.PageName.WorkAndRest, NavigationPath.Path.WorkAndRestAdminView);
        }

        public void WorkAndRestLoginView(INavigationContext context)
        {
            // Opens the login dialog with only the context and no parameters.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.WorkAndRestLoginView, context);
        }

        public void WorkAndRestHoursVarianceReport(INavigationContext context, string seafarerName, CrewMonthHistoryResponse selectedCell)
        {
            // The seafarer name and the selected month-history cell are bundled for the hours
            // variance dialog.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SeafarerName, seafarerName },
                { NavigationParameterNames.SelectedCell, selectedCell }
            };
            // HoursVarianceReportDialogueView is a separate path from the variance report paths
            // used further down.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.HoursVarianceReportDialogueView, context, parameters);
        }

        public void WorkAndRestViewRegimes(INavigationContext context, string vesselId)
        {
            // The vessel id goes as a plain string, not a dictionary; sign-on, sign-off, change
            // regime, watch hours and import drill do the same.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ViewRegimeDialogView, context, vesselId);
        }

        public void WorkAndRestCrewAddComment(INavigationContext context, string seafarerName, CrewMonthHistoryResponse crewWorkAndRestDetails, bool canDelete)
        {
            // canDelete is forwarded as a bool entry, so the comment dialog receives it together
            // with the seafarer name and month-history details.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SeafarerName, seafarerName },
                { NavigationParameterNames.CrewDetails, crewWorkAndRestDetails },
                { NavigationParameterNames.CanDelete, canDelete }
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewAddCommentDialogView, context, parameters);
        }

        public void WorkAndRestCrewSchedule(INavigationContext context, VesselCrewMember crewDetails, CrewMonthHistoryResponse workAndRestDetails, Action<bool> CrewHoursRecordsChanged)
        {
            // The IsCrewHoursRecordsChanged entry holds a delegate rather than data, so whoever
            // reads it can call back into the caller with a bool; the caller's captured state
            // stays reachable for as long as the dictionary is.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.CrewDetails, crewDetails },
                { NavigationParameterNames.WorkAndRestDetails, workAndRestDetails },
                { NavigationParameterNames.IsCrewHoursRecordsChanged, CrewHoursRecordsChanged },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewScheduleDialogView, context, parameters);
        }

        public void WorkAndRestCrewSignOn(INavigationContext context, string vesselId)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewSignOnDialogView, context, vesselId);
        }

        public void WorkAndRestDailyHours(INavigationContext navigationContext, ManagementVesselDetail vesselId, DateTime fromDate, DateTime toDate)
        {
            // The vesselId argument is a ManagementVesselDetail and is stored under
            // SelectedVessel; both dates are non-nullable, so the dictionary always holds a full
            // range.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SelectedVessel, vesselId },
                { NavigationParameterNames.FromDate, fromDate },
                { NavigationParameterNames.ToDate, toDate }
            };
            NavigationService.NavigateExisting(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewDailyHoursView, parameters);
        }

        public void WorkAndRestEditCrew(INavigationContext context, string crewId)
        {
            // Edit crew and view crew both pass the crew id as a bare string and differ only in
            // the path.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.EditCrewDialogView, context, crewId);
        }

        public void WorkAndRestViewCrew(INavigationContext context, string crewId)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ViewCrewView, context, crewId);
        }

        public void WorkAndRestCrewSignOff(INavigationContext context, string vesselId)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewSignOffDialogView, context, vesselId);
        }

        public void WorkAndRestCrewCombine(INavigationContext context, string vesselId, string wrkId)
        {
            // The vessel id and wrkId travel together in one dictionary to the crew combine
            // dialog.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.wrkId, wrkId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewCombineDialogView, context, parameters);
        }

        public void WorkAndRestAddDeleteComments(INavigationContext context, CrewWorkHistoryResponse selectedCell, DateTime transactionDate, string vesselId, string wktId)
        {
            // transactionDate is a non-nullable DateTime, so it is always present as a boxed value
            // next to the selected cell, vessel id and wktId.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SelectedCell, selectedCell },
                { NavigationParameterNames.TransactionDate, transactionDate },
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.WktId, wktId }
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewAddDeleteCommentDialogView, context, parameters);
        }

        public void WorkAndRestCrewCombineConfirmation(INavigationContext context, CrewServiceDetailResponse oldCrewDeatils, CrewServiceDetailResponse newCrewDeatils, bool isFromOffice)
        {
            // Both crew service records go across under separate old and new keys, plus the
            // isFromOffice flag under FromOffice.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.OldCrewDeatils, oldCrewDeatils },
                { NavigationParameterNames.NewCrewDeatils, newCrewDeatils },
                { NavigationParameterNames.FromOffice, isFromOffice }
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CombineConfirmationDialogView, context, parameters);
        }

        public void WorkAndRestVarianceReport(INavigationContext context, CrewWorkHistoryResponse selectedCell, string vesselId)
        {
            // This overload takes a CrewWorkHistoryResponse cell and opens
            // VarinaceReportDialogView; the two-argument overload below opens VarianceReportView
            // with only a vessel id, and the compiler picks between them by the argument list.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.SelectedCell, selectedCell },
                { NavigationParameterNames.VesselId, vesselId }
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.VarinaceReportDialogView, context, parameters);
        }

        public void WorkAndRestMonthlyHoursView(INavigationContext navigationContext, VesselCrewMember crewName, ManagementVesselDetail vesselDetails, DateTime selectedMonth, bool isActive)
        {
            // selectedMonth is stored under TransactionDate, not a month-named key, so the
            // receiver finds the month there; isActive travels alongside it.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.CrewDetails, crewName },
                { NavigationParameterNames.SelectedVessel, vesselDetails },
                { NavigationParameterNames.TransactionDate, selectedMonth },
                { NavigationParameterNames.IsActive, isActive }
            };
            // Forwarded with NavigateExisting, so this month view is opened without a dialog
            // context.
            NavigationService.NavigateExisting(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewMonthlyHoursView, parameters);
        }

        public void WorkAndRestChangeRegime(INavigationContext context, string vesselId)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ChangeRegimeDialogView, context, vesselId);
        }

        public void WorkAndRestAdminReport(INavigationContext context, string vesselId)
        {
            // Like the other report methods below, this wraps the vessel id in a one-entry
            // dictionary, whereas several dialogs in this class pass it bare; a receiver therefore
            // gets a dictionary for these paths and a string for those.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            // The path is a string literal rather than a NavigationPath member, so it must match
            // the target's path name exactly.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, "AdminReportView", context, parameters);
        }

        public void WorkAndRestVarianceReport(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.VarianceReportView, context, parameters);
        }

        public void WorkAndRestCrewMonthlySummary(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewMonthlySummaryView, context, parameters);
        }

        public void WorkAndRestReportCrewDailyHours(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ReportCrewDailyHoursView, context, parameters);
        }
        public void WorkAndRestReportIndividualMonthlyHours(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ReportIndividualMonthlyHoursView, context, parameters);
        }
        public void WorkAndRestReportMonthlyBlankTemplate(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ReportMonthlyBlankTemplateView, context, parameters);
        }

        public void WorkAndRestAdminView(string vesselId,DateTime selectedMonth, bool isSignOffDateLapsed=false)
        {
            // selectedMonth goes under FromDate; isSignOffDateLapsed defaults to false, so callers
            // that omit it still send the flag as false rather than leaving the key out.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.FromDate, selectedMonth }, { NavigationParameterNames.IsSignOffDateLapsed, isSignOffDateLapsed }
            };
            NavigationService.NavigateExisting(PageNames.PageName.WorkAndRest, NavigationPath.Path.WorkAndRestAdminView, parameters);
        }
        public void NavigateAdminCrewILOReportView(INavigationContext context, string vesselId, bool isCrewILORest)
        {
            // The ILO flag is stored as a plain bool entry beside the vessel id.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
                { NavigationParameterNames.IsCrewILORest, isCrewILORest },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.AdminCrewILOReportView, context, parameters);
        }

        public void NavigatToWatchHours(INavigationContext context, string vesselId)
        {
            // Bare vessel id string, as with the other single-id dialogs.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.WatchHoursView, context, vesselId);
        }

        public void NavigatToSetDefaultHoursView(INavigationContext context, VesselCrewMember crewDetails, string veeselId, DateTime selectedMonth)
        {
            // As in the monthly hours view, the month is keyed as TransactionDate.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.CrewDetails, crewDetails },
                { NavigationParameterNames.VesselId, veeselId },
                { NavigationParameterNames.TransactionDate, selectedMonth }
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.SetDefaultHoursView, context, parameters);
        }

        public void NavigateToCrewClearHoursAfterSignOff(INavigationContext context, RestAndWorkStartParameters parameter)
        {
            // The RestAndWorkStartParameters instance itself is the parameter, so the dialog holds
            // the same object the caller does and sees any later changes to it.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ClearCrewHoursAfterSignOffView, context, parameter);
        }
        public void WorkAndRestCrewMonthlySummaryExcel(INavigationContext context, string vesselId)
        {
            // Excel counterpart of the crew monthly summary: the same one-entry dictionary with a
            // different path; the individual monthly hours Excel method below pairs with its
            // non-Excel version in the same way.
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.CrewMonthlySummaryExcelView, context, parameters);
        }
        public void WorkAndRestReportIndividualMonthlyHoursExcel(INavigationContext context, string vesselId)
        {
            var parameters = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId, vesselId },
            };
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ReportIndividualMonthlyHoursExcelView, context, parameters);
        }

        public void WorkAndRestImportDrill(INavigationContext context, string vesselId)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.ImportDrillDialogView, context, vesselId);
        }
        public void NavigateMedicalLeaveDialog(INavigationContext context, RestAndWorkStartParameters parameter)
        {
            // Passes the same shared RestAndWorkStartParameters instance, as the clear-hours
            // dialog does.
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.MedicalLeaveDialogView, context, parameter);
        }

        public void NavigateToRemoveDrillHoursDialogView(INavigationContext context, RestAndWorkStartParameters parameter)
        {
            NavigationService.NavigateDialog(PageNames.PageName.WorkAndRest, NavigationPath.Path.RemoveDrillsDialogView, context, parameter);
        }
    }

    internal class NamespaceDoc
    {
    }
}
