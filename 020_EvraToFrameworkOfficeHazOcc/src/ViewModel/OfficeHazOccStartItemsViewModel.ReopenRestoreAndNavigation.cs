/*
 * Handles the report actions and cross-module navigation of the hazardous-occurrence start list:
 * reopening closed reports, restoring deleted ones after a confirmation, refreshing behind a
 * discard-changes prompt when the page is dirty, and resetting the filters to a one-year window.
 * Navigation to the hierarchy explorer, to defect creation and to the charter list passes the
 * current vessel, and this view model's ID as the parent. Cleanup undoes the Messenger
 * registrations, whose tokens are either fixed strings or built from ID. It then releases the side
 * filters, the progress subscription, the collections and the commands before calling
 * base.Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region methodsspace

        /// <summary>
        /// Runs when the progress indicator completes and detaches this handler through
        /// CleanupProgess, so the indicator is released after one completion.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        void MEHrsAction()
        {
        }

        /// <summary>
        /// Only InvInc exports as PDF; VesInc, WtnInc and any other value fall through to XLSX.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes GetExpFormat(EvraTo.Framework.OfficeHazOcc.ViewModel.Data.ReportNames rptName) 
        {
            switch (rptName)
            {
                case EvraTo.Framework.OfficeHazOcc.ViewModel.Data.ReportNames.VesInc:
                    return EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.MSExcelXLSX;
                case EvraTo.Framework.OfficeHazOcc.ViewModel.Data.ReportNames.InvInc:
                    return EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;
                case EvraTo.Framework.OfficeHazOcc.ViewModel.Data.ReportNames.WtnInc:
                    return EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.MSExcelXLSX;
                default:
                    return EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.MSExcelXLSX;
            }

        }
        /// <summary>
        /// Dereferences SelectedItem without a null check, so it relies on a selection existing,
        /// which CanReopen requires; ID is sent as ParentId.
        /// </summary>
        private void ReopenReport()
        {
            OfficeHazOccNavigationParameter queryParameters = new OfficeHazOccNavigationParameter
            {
                VesselId = GetVesselId(),
                ReportId = this.SelectedItem.Identifier,
                ParentId = ID
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToReopenOfficeHazOccReport(NavigationContext, queryParameters);
        }

        /// <summary>
        /// Reopening needs a selected report whose status key equals Closed, plus a non-null
        /// action-rights list that contains the Inprocess key. A null rights list disables the
        /// action.
        /// </summary>
        private bool CanReopen()
        {
            return this.SelectedItem != null &&
                this.SelectedItem.StatusId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(HazOccReportStatus.Closed) &&
                this._availableActionRights != null &&
                this._availableActionRights.Any(action => action == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(HazOccReportStatus.Inprocess));
        }

        private bool CanRestore()
        {
            // The security key is queried on every evaluation, before the selection is checked, so
            // a lookup happens even when nothing is selected.
            var securityResponse = VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "027702C7-2EA6-4063-9B90-3BAE5F30B410");
            return securityResponse.Permission && this.SelectedItem != null && this.SelectedItem.IsDeleted;
        }

        private void RestoreReport()
        {
            // The dialog result goes to ConfirmRestoreReport, which alone decides whether the
            // service is called.
            VMService.DialogService.Confirm("Are you sure you want to restore this deleted Report?", ConfirmRestoreReport);
        }

        private void ConfirmRestoreReport(bool? confirm)
        {
            // confirm is nullable; false and null (dismissed) both leave the report untouched.
            if (confirm == true)
            {
                RestoreReportAsync();
            }
        }

        private async Task RestoreReportAsync()
        {
            // The busy counter is raised here and lowered in the finally block. The shared current
            // token is then replaced by a new one that is passed to the service call.
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Stays null when there is no selection, the identifier is blank, or the call is
            // cancelled, and a null result skips the alert and the refresh.
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> restoreReport = null;

            try
            {
                if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.Identifier))
                {
                    restoreReport = await VMService.DataService.VesselHazoccService.RestoreHazOccReport(this.SelectedItem.Identifier, token);
                }
            }
            catch(OperationCanceledException)
            {                
            }
            finally
            {
                // Runs on success, cancellation or any other exception, so AddIsBusy is always
                // balanced.
                RemoveIsBusy();
            }

            // Only a response with OperationSuccess shows the confirmation and reloads the list; a
            // failed response stays silent.
            if (restoreReport != null && restoreReport.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report Restored successfully.");
                this.Refresh();
            }
        }

        /// <summary>
        /// Remembers the changed entity's identifier in _reportId before refreshing. A null message
        /// or entity keeps the previous _reportId but still refreshes.
        /// </summary>
        private void HazOccListingChanged(EntityChangedMessage<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeHazOccPreviewResponse> obj)
        {
            if (obj != null && obj.Entity != null)
            { this._reportId = obj.Entity.Identifier; }


            this.Refresh();
        }

        private void RefreshPageDetails()
        {
            // With unsaved changes in the navigation context, the refresh is deferred to the
            // Closed callback of the discard prompt; otherwise the filters are reapplied at once.
            if (NavigationContext != null && NavigationContext.IsDirty)
                VMService.DialogService.Confirm(GetDiscardChangesConfirmation(true));
            else
                RefreshFilters();
        }

        /// <summary>
        /// isRefreshParameter picks the continuation run when the Yes/No prompt closes: true leads
        /// to OnRefreshConfirmationClosed, false to OnAddPopupConfirmationClosed.
        /// </summary>
        private EvraTo.Framework.Common.Model.DialogParameters GetDiscardChangesConfirmation(bool isRefreshParameter)
        {
            var parameters = new EvraTo.Framework.Common.Model.DialogParameters
            {
                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                CancelButtonContent = "No",
                OkButtonContent = "Yes"
            };

            if (isRefreshParameter)
                parameters.Closed = OnRefreshConfirmationClosed;
            else
                parameters.Closed = OnAddPopupConfirmationClosed;

            return parameters;
        }

        /// <summary>
        /// Pushes the stored _startDate/_endDate back into the side filters before applying them.
        /// Without side filters nothing is reloaded.
        /// </summary>
        private void RefreshFilters()
        {
            if (SideFilters != null)
            {
                SideFilters.SetDates(_startDate, _endDate);
                SideFilters.ApplyFilterAction();
            }
        }

        private void OnAddPopupConfirmationClosed(bool? shouldOpen)
        {
            // object.Equals against boxed true means only an explicit Yes proceeds; No or
            // dismissal keeps the page dirty.
            if (object.Equals(shouldOpen, true))
            {
               
                // Clearing the dirty state first means the unsaved-data check will not prompt
                // again for the same changes.
                ClearPageDirty();
                OpenAddPopup();
            }
        }

        private void OnRefreshConfirmationClosed(bool? shouldRefresh)
        {
            if (object.Equals(shouldRefresh, true))
            {
                ClearPageDirty();
                RefreshFilters();
            }
        }

        /// <summary>
        /// Both flags are cleared because RefreshPageDetails tests the navigation context's
        /// IsDirty, not only this view model's own flag.
        /// </summary>
        private void ClearPageDirty()
        { 
            ClearIsDirty();
            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();
        }
        /// <summary>
        /// Forwards the message dictionary unchanged to the component tree view in the current
        /// navigation context.
        /// </summary>
        private void NavigateToHierarchyExplorer(Dictionary<string, object> parameter)
        {
            VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, parameter);
        }

        /// <summary>
        /// The defect form name comes from the global settings when set and non-blank, else
        /// "TEC01". ID is passed as the parent and HazoccId links the defect back to the report.
        /// </summary>
        private void NavigateToCreateDefect(AddDefectNavigationViewParameters defectParameters)
        {
            VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefectFromInspection(
                this.NavigationContext, 
                defectParameters.SystemAreaId, 
                defectParameters.ComponentId, 
                defectParameters.VesselId, 
                defectParameters.VesselName, 
                null,
                VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName) ? VMService.ModuleService.GlobalSettings.DefectFormName : "TEC01",
                defectParameters.ParentComponentIdKey,
                false, 
                defectParameters.Description, 
                defectParameters.Rank, 
                defectParameters.RankId, 
                defectParameters.AssignedTo, 
                defectParameters.DateIssued, 
                defectParameters.DateDue, 
                defectParameters.FindingsId, 
                this.ID, 
                defectParameters.HazoccId
            );
        }

        void NavigateAddDefect(Dictionary<string, object> parameterValue)
        {
            if (parameterValue != null)
            {
                // The indexer throws if a key is missing, and the bool and string casts throw on a
                // wrong type. The 'as' cast only yields null, which later skips navigation.
                var componentTreeResponse = parameterValue["ComponentTreeResponse"] as ComponentCategoryTreeResponseViewModel;
                bool componentSelectionMandatory = (bool)parameterValue["ComponentSelectionMandatory"];
                string hazoccId = (string)parameterValue["HazOccId"];
                var defectType = string.Empty;
                // Any missing link in the settings chain, or a blank form name, selects
                // Constant.Tec01.
                if (VMService != null && VMService.ModuleService != null && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.DefectFormName))
                {
                    defectType = VMService.ModuleService.GlobalSettings.DefectFormName;
                }
                else {
                    defectType = Constant.Tec01;
                }
                // Navigation needs both a vessel and a component tree response; otherwise the
                // message is ignored without feedback.
                if(!string.IsNullOrWhiteSpace(_vesselId) && componentTreeResponse != null )
                {
                    VMService.ModuleNavigationService.DefectManager.NavigateAddEditDefect(NavigationContext, this.ID, componentTreeResponse.CategoryId, componentTreeResponse.ComponentId, _vesselId, _vesselName, null, defectType, componentTreeResponse.ParentComponentId, componentSelectionMandatory, false, hazoccId, null, false, false, false);
                }
            }
        }

        /// <summary>
        /// Opens the charter list with the same vessel and date window as this list, with ID as the
        /// parent.
        /// </summary>
        private void ViewCharterDetails()
        {
            var queryParameters = new VoyageListParameter
            {
                VesselId = _vesselId,
                FilterStartDate = _startDate,
                FilterEndDate = _endDate,
                ParentId = this.ID
            };
            VMService.ModuleNavigationService.VoyageReporting.OpenCharterCruiseList(NavigationContext, queryParameters);
        }

        /// <summary>
        /// Does nothing when there is no start parameter, so the filters are neither reset nor
        /// reloaded.
        /// </summary>
        private void ResetFilter()
        {
            if (_startParameter != null)
            {
                _startParameter.VesselId = _vesselId;
                // From today at midnight, one year back plus one day, to today, so both ends are
                // inclusive. Over a 365-day span that is exactly 365 days.
                _startParameter.StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(-1).AddDays(1);
                _startParameter.EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                _startParameter.SelectedIncidentId = null;
                _startParameter.SelectedNotification = null;
                _startParameter.TypeClassificationIds = null;
                _startParameter.HazOccSearchText = null;

                if (_startParameter.IncidentFilter != null)
                {
                    _startParameter.IncidentFilter.IncidentDeleted = false;
                    _startParameter.IncidentFilter.IncidentIds = null;
                    _startParameter.IncidentFilter.IncidentSeverity = null;
                    _startParameter.IncidentFilter.IncidentStatus = null;
                    _startParameter.IncidentFilter.IncidentTypes = null;
                    _startParameter.IncidentFilter.LandingPageStatus = null;
                    _startParameter.IncidentFilter.ShipRefno = null;
                    // The incident filter gets the same window, so the two date ranges stay in
                    // step after a reset.
                    _startParameter.IncidentFilter.StartDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(-1).AddDays(1);
                    _startParameter.IncidentFilter.EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                }

                // Works on the _sideFilters field, not the SideFilters property. The search text
                // is cleared and the reference dropped without calling Cleanup on it.
                if (_sideFilters != null)
                {
                    _sideFilters.SearchText = null;
                    _sideFilters = null;
                }

                // Reloads using the reset parameter instead of the stored _startDate/_endDate.
                Refresh(_startParameter);
            }
        }

        /// <summary>
        /// Cleanup runs before the property is nulled so the filter object can release its own
        /// resources.
        /// </summary>
        private void CleanupSideFilters()
        {
            if (SideFilters != null)
            {
                SideFilters.Cleanup();
                SideFilters = null;
            }
        }

        public override void Cleanup()
        {
            // Each Unregister must match the token and handler used when registering. ID-based
            // tokens scope the messages to this instance, and RefreshListing is removed from both
            // "RefreshHazOcc" and "RefreshChildRecords".
            Messenger.Default.Unregister<string>(this, "HazOccNewReport", OnNewReportPoupClosed);
            Messenger.Default.Unregister<string>(this, this.ID + "RefreshAfterClose", RefreshList);
            Messenger.Default.Unregister<OfficeHazOccReportViewModel>(this, this.ID, AddHazOccReport);
            Messenger.Default.Unregister<bool>(this, "RefreshHazOcc", RefreshListing);
            Messenger.Default.Unregister<EntityChangedMessage<EvraTo.Framework.Common.Model.Marine.OfficeHazOcc.OfficeHazOccPreviewResponse>>(this, HazOccListingChanged);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, this.ID + "NavigateToHierarchyExplorer", NavigateToHierarchyExplorer);
            Messenger.Default.Unregister<AddDefectNavigationViewParameters>(this, this.ID + "NavigateToAddDefect", this.NavigateToCreateDefect);
            Messenger.Default.Unregister<Dictionary<string, object>>(this, this.ID, NavigateAddDefect);
            Messenger.Default.Unregister<bool>(this, "RefreshChildRecords", RefreshListing);

            // Side filters and the progress handler are released before the fields and commands,
            // and base.Cleanup runs last.
            CleanupSideFilters();
            CleanupProgess();

            if (_user != null)
                _user = null;

            if (_mappings != null)
            {
                _mappings.Clear();
                _mappings = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            if (_startParameter != null)
                _startParameter = null;

            if (_filter != null)
                _filter = null;
            if (_reportActions != null)
            {
                _reportActions.Cleanup();
                _reportActions = null;
            }

            if (_refreshHazocsList != null)
            {
                _refreshHazocsList.Cleanup();
                _refreshHazocsList = null;
            }
            // Dropping the command references frees their bound delegates. Only the commands named
            // here are cleared.
            this._deleteReportCommand = null;
            this._closeReportCommand = null;
            this._submitForReviewCommand = null;
            this._reopenCommand = null;
            this._restoreReportCommand = null;
            this._refreshCommand = null;
            this._createNewHazoccReportCommand = null;
            this._printOfficeInvestigationReportCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// The handler is unsubscribed before the reference is dropped so the indicator no longer
        /// holds this view model. Once Progress is null, later calls do nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                this.Progress.ProgressComplete -= new EventHandler<EventArgs>(this.ProgressIndicatorOnProgressComplete);
                this.Progress = null;
            }
        }

        #endregion


    }
}
