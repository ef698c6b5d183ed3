/*
 * Handles the submit-for-review, filtering and printing side of the office hazardous-occurrence
 * start list, working on the currently selected list item, the incident filter and the date range.
 * Navigation parameters are read into the filter and dates, and those values seed the side-filter
 * view model. Each side-filter change writes back into the same fields and triggers a list
 * refresh. Submitting and printing each load data from services and then either alert the user,
 * refresh the list or export a report definition filled from the selected item. Every service call
 * is wrapped between AddIsBusy and RemoveIsBusy in try/finally, swallows cancellation, and most
 * first release the current cancellation token and create a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Contracts.Custom.Security;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using System.ComponentModel.Design;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// True only when an item is selected, it is an accident/incident or an illness report, and
        /// its actual severity is set to something other than NA; an illness report marked NA gives
        /// false.
        /// </summary>
        private bool IsMajorAccidentOrIncidentOrIllness()
        {
            return _selectedItem != null && _selectedItem.IncidentCommon != null && 
                   (_selectedItem.IncidentCommon.IsAccidentIncident || _selectedItem.IncidentCommon.IsIllnessReport) &&
                   _selectedItem.ActualSeverityId != HazOccReportSeverity.NA.GetKeyValue();
        }

        /// <summary>
        /// Gives false until role mappings have been loaded; otherwise checks whether any mapped
        /// role's identifier equals the key of the requested closure role.
        /// </summary>
        private bool IsOfRole(HazOccClosureRoles role)
        {
            return _mappings != null && _mappings.Any(x => x.Identifier == role.GetKeyValue());
        }

        /// <summary>
        /// The order matters: the roles lookup needs _user.UserId, so the user must be loaded
        /// first.
        /// </summary>
        private async Task GetUserMapping()
        {
            // Both calls reuse the current token instead of creating a new one.
            await GetCurrentUserAsync(GetCurrentCancellationToken());
            await GetMappedRolesForUser(GetCurrentCancellationToken());
        }

        /// <summary>
        /// The user is fetched once and then cached in _user; a cancelled fetch leaves _user null,
        /// and the next call tries again.
        /// </summary>
        private async Task GetCurrentUserAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_user == null)
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// With no user or a blank user id nothing is fetched, and any earlier _mappings stay as
        /// they were.
        /// </summary>
        private async Task GetMappedRolesForUser(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_user != null && !string.IsNullOrWhiteSpace(_user.UserId))
                {
                    _mappings = await VMService.DataService.SSSharedAPI.GetMappedRolesForUser(_user.UserId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Submitting is offered only when the rights loaded for the selected item include the key
        /// of the Submit status.
        /// </summary>
        private bool CanSubmitForReview()
        {
            return _availableActionRights != null && _availableActionRights.Any(action => action == HazOccReportStatus.Submit.GetKeyValue());
        }

        /// <summary>
        /// The task is discarded so a command can start it; validation and submission run without
        /// blocking the caller.
        /// </summary>
        private void SubmitForReview()
        {
            _ = ValidateAndSubmitForReview();
        }

        private async Task ValidateAndSubmitForReview()
        {
            // Submission happens only after ValidateClosedIncident reports the item as valid.
            var isValid = await ValidateClosedIncident();
            if (isValid)
            {
                await SubmitForReviewAsync();
            }
        }

        private async Task SubmitForReviewAsync()
        {
            // Stays null when nothing is selected, the identifier is blank or the call is
            // cancelled, and then neither the alert nor the refresh runs.
            UpdateResponse<bool> canSubmit = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                if (_selectedItem != null && !string.IsNullOrWhiteSpace(_selectedItem.Identifier))
                {
                    canSubmit = await VMService.DataService.VesselHazoccService.SendOfficeHazOccReportForReview(_selectedItem.Identifier, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (canSubmit != null && canSubmit.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report submitted for review successfully.");
                // The list is refreshed with the submitted item's identifier, so the updated
                // status is reloaded for that item.
                RefreshList(_selectedItem.Identifier);
            }
        }

        private OfficeHazOccPreviewRequest GetOfficeHazOccsPreviewRequest()
        {
            // The vessel id is taken from the filter's menu item, or null when there is none. The
            // end date is pushed to 23:59 of the same day, so a range ending at midnight still
            // includes that whole last day. Status, severity and type criteria come from the side
            // filters and are null while those do not exist.
            var request = new OfficeHazOccPreviewRequest
            {
                VesselId = _filter != null && _filter.UserMenuItem != null ? _filter.UserMenuItem.Identifier : null,
                StartDate = _startDate,
                EndDate = _endDate.AddHours(23).AddMinutes(59),
                IncidentStatus = SideFilters?.GetIncidentStatuses(),
                IncidentSeverity = SideFilters?.GetIncidentSeverities(),
                TypeDetails = SideFilters?.GetIncidentTypeAndClassification(),
                IncidentDeleted = _filter.IncidentDeleted, 
                IncidentIds = _incidentIds,
            };
            return request;
        }

        private void ExtractParameters(object parameter)
        {
            // Only an OfficeHazOccNavigationParameter that carries an IncidentFilter changes any
            // state; other parameters leave the previous filter, dates and ids untouched.
            if (parameter != null && parameter is OfficeHazOccNavigationParameter)
            {
                _startParameter = parameter as OfficeHazOccNavigationParameter;
                if (_startParameter != null && _startParameter.IncidentFilter != null)
                {
                    _filter = _startParameter.IncidentFilter;
                    // Only the first vessel id is used. A missing list gives an empty string and
                    // an empty list gives null, and the whitespace check below treats both the
                    // same.
                    _vesselId = _startParameter.IncidentFilter.VesselIds != null ? _startParameter.IncidentFilter.VesselIds.FirstOrDefault() : "";
                    _startDate = _startParameter.IncidentFilter.StartDateTime;
                    _endDate = _startParameter.IncidentFilter.EndDateTime;
                    _incidentIds = _startParameter.IncidentFilter.IncidentIds;
                    _isFromPendingActions = _startParameter.IsFromPendingActions;
                    if (!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        // A vessel menu item is built so that the preview request can take its
                        // VesselId from the filter.
                        _filter.UserMenuItem = new UserMenuItem { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel };
                    }
                }
            }
        }

        private void InitialseFilter()
        {
            // Makes sure _filter exists when no navigation parameter supplied one.
            if (_filter == null)
            {
                _filter = new IncidentFilter();
            }
        }

        private void InitialiseSideFilters()
        {
            // The side-filter view model is created once and is given FilterChanged as its change
            // callback.
            if (_sideFilters == null)
            {
                SideFilters = new OfficeHazOccSideFilterViewModel(NavigationContext, FilterChanged);
            }
            // Search text from the start parameter is copied in only when one is present.
            if (_sideFilters != null && _startParameter != null && !string.IsNullOrWhiteSpace(_startParameter.HazOccSearchText))
            {
                _sideFilters.SearchText = _startParameter.HazOccSearchText;
            }
            // The dates and the start-parameter refresh are applied on every call. They use the
            // values stored by ExtractParameters, so that method is expected to have run first.
            SideFilters.SetDates(_startDate, _endDate);
            SideFilters.Refresh(_startParameter);
        }

        public void OnNewReportPoupClosed(string message)
        {
            // Closing the new-report popup clears the dirty flag whatever message is passed.
            ClearIsDirty();
        }

        private void FilterChanged()
        {
            // The side filter's dates become the list's date range before any refresh is
            // requested.
            if ((SideFilters != null))
            {
                _startDate = SideFilters.FromDate.Value;
                _endDate = SideFilters.ToDate.Value;
                // Only a vessel selection updates the filter's menu item; other selection types
                // leave it unchanged.
                if (SideFilters.SelectedVesselFilter != null && SideFilters.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    // A list opened without a vessel has no vessel menu item yet: the picked
                    // vessel creates it.
                    if (_filter.UserMenuItem == null)
                    {
                        _filter.UserMenuItem = new UserMenuItem();
                    }
                    _filter.UserMenuItem.UserMenuItemType = UserMenuItemType.Vessel;
                    _filter.UserMenuItem.DisplayText = SideFilters.SelectedVesselFilter.DisplayText;
                    _filter.UserMenuItem.Identifier = SideFilters.SelectedVesselFilter.Identifier;
                }
                // Switching to a vessel other than the one the list was opened with clears the
                // carried-over severity, status, type and classification criteria. It then points
                // the start filter at the new vessel and refreshes with that parameter. Example:
                // opened for vessel A and switched to B, the previous status filters are dropped
                // and VesselIds becomes [B]. Otherwise only a plain refresh runs with the criteria
                // kept.
                if (_filter.UserMenuItem != null && _vesselId != _filter.UserMenuItem.Identifier)
                {
                    if (_startParameter.IncidentFilter != null)
                    {
                        _startParameter.IncidentFilter.IncidentSeverity = null;
                        _startParameter.IncidentFilter.IncidentStatus = null;
                        _startParameter.IncidentFilter.IncidentTypes = null;
                        _startParameter.IncidentFilter.VesselIds = new List<string> { _filter.UserMenuItem.Identifier };
                        _startParameter.TypeClassificationIds = null;
                    }
                    Refresh(_startParameter);
                }
                else
                {
                    Refresh();
                }
            }
        }

        private MenuItem GetReports()
        {
            // Builds a print drop-down that has one entry, which prints the office observation
            // report.
            var reportMenuItem = new MenuItem();
            var reportButton = new MenuItemDropDownButton("HazOcc", "PrintGeometry") {DisplaySize = DisplaySize.LargeSmallChangeIconChange, EllipseSize=18};
            reportButton.Items.Add(new MenuItem("Office Observation", "Office Observation", null, PrintOfficeInvestigationReportCommand, null));
            reportMenuItem.Items.Add(reportButton);
            return reportMenuItem;
        }

        private MenuItem GetRefresh()
        {
            // Builds a menu group whose only item is the Refresh command.
            var CRUDMenuItems = new MenuItem();
            CRUDMenuItems.Items.Add(new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand) { DisplaySize = DisplaySize.LargeSmallChangeIconChange });
            return CRUDMenuItems;
        }
        private bool CanCreateNewHazoccReport()
        {
            // Creating a report depends on the permission of this module security key.
            return VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "6E1834B9-BB59-449B-B170-D94A166BD534").Permission;
        }

        private void CreateNewHazoccReport()
        {
            // When there are unsaved changes, a discard-changes confirmation is shown instead of
            // opening the add dialog.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm(GetDiscardChangesConfirmation(false));
            }
            else
            {
                OpenAddPopup();
            }
        }

        private void OpenAddPopup()
        {
            // The dialog gets this list's ID as its parent and the cached medical-manager access
            // flag.
            var parameter = new OfficeHazOccNavigationParameter
            {
                ParentId = ID,
                HasAccessToMedicalManager = _hasAccessToMedicalManager
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeHazOccDialog(NavigationContext, parameter);
        }

        private void VessIncReportAction()
        {
            // Does nothing when no item is selected; the vessel report name is turned into a file
            // name and export format inside PrintReportAsync.
            if (_selectedItem != null)
            {
                _ = PrintReportAsync(ReportNames.VesInc);
            }
        }

        private void VessInvReportAction()
        {
            // Does nothing when no item is selected; prints the investigation report.
            if (_selectedItem != null)
            {
                _ = PrintReportAsync(ReportNames.InvInc);
            }
        }

        private void VessWtnReportAction()
        {
            // Does nothing when no item is selected; prints the witness statement report.
            if (_selectedItem != null)
            {
                _ = PrintReportAsync(ReportNames.WtnInc);
            }
        }

        private void PrintPassengerAccidentReport()
        {
            // Checks the selection before starting the task, because the async method reads
            // _selectedItem.Identifier without checking it.
            if (_selectedItem != null)
            {
                _ = PrintPassengerAccidentReportAsync();
            }
        }

        /// <summary>
        /// Loads the passenger accident report definition by file name, sets Excel 97-2003 output,
        /// fills the item id parameter and hands the definition to GetVesselReports.
        /// </summary>
        private async Task PrintPassengerAccidentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PassengerAccident.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel_97_2003;
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // A match on Contains means any parameter whose name includes @IMR_ID gets the
                    // selected item's identifier as its single value.
                    if (reportParameter.ParameterName.Contains("@IMR_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { _selectedItem.Identifier };

                    }
                }
                _ = GetVesselReports(reportRequest);

            }
            else
            {
                // Shown both when no definition exists and when the lookup was cancelled, since
                // both leave reportRequest null.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
            }
        }

        private bool CanPrintOfficeInvestigationReport()
        {
            // The observation report can be printed only for observation items.
            return _selectedItem != null && _selectedItem.IncidentCommon != null && _selectedItem.IncidentCommon.IsObservation;
        }

        private void PrintOfficeInvestigationReport()
        {
            if (_selectedItem != null)
            {
                _ = PrintOfficeHazOccObservationReportAsync();
            }
        }

        /// <summary>
        /// Follows the same flow as the passenger accident report, but uses the office
        /// investigation report definition.
        /// </summary>
        private async Task PrintOfficeHazOccObservationReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {

                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.OfficeInvestigationReport.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel_97_2003;
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@IMR_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { _selectedItem.Identifier };

                    }
                }
                _ = GetVesselReports(reportRequest);

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
            }
        }

        /// <summary>
        /// The file name and export format both come from the report name. An unmapped name gives a
        /// null file name, so the lookup result decides whether the warning is shown.
        /// </summary>
        private async Task PrintReportAsync(ReportNames rptName)
        {
            var filename = GetFileName(rptName);
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(filename, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (reportRequest != null)
            {
                reportRequest.ReportFormat = GetExpFormat(rptName);
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@IMR_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { _selectedItem.Identifier };

                    }
                    // Checked separately from the item id, so a definition may receive both the
                    // item id and the selected item's vessel id.
                    if (reportParameter.ParameterName.Contains("@sVES_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { _selectedItem.VesselId };

                    }
                }
                _ = GetVesselReports(reportRequest);

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report details not found.");
            }
        }

        /// <summary>
        /// Runs the export with the shared progress indicator. It replaces the token the calling
        /// print method created, so the export runs under its own token.
        /// </summary>
        private async Task GetVesselReports(ReportLight reportRequest)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CreateProgess();

            try
            {
                await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy count is removed, including after a cancelled export.
            CleanupProgess();
        }

        private void CreateProgess()
        {
            // The indicator is created and its completion handler attached only once, so reusing
            // it never subscribes the handler twice.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private string GetFileName(ReportNames rptName)
        {
            // Maps the three vessel report names to their report file keys; any other name returns
            // null.
            if (rptName == ReportNames.VesInc)
            {
                return ReportMaster.HazEventVesselReport.GetKeyValue();
            }
            else if (rptName == ReportNames.InvInc)
            {
                return ReportMaster.HazEventInvestigationReport.GetKeyValue();
            }
            else if (rptName == ReportNames.WtnInc)
            {
                return ReportMaster.HazEventWitnessStatementReport.GetKeyValue();
            }
            return null;
        }
    }

}
