/*
 * Supplies the report actions of the office hazardous-occurrence side list: building the action
 * menu for the selected report, closing, deleting, adding new reports and refreshing the list.
 * Closing runs from CloseReport through CloseReportAsync, which waits for server-side validation
 * and then either opens the close screen or shows an alert, depending on severity, the user's
 * closure roles and the sign-off dates. Deleting runs from a confirm dialog through
 * ConfirmDeleteReport to DeleteReportAsync, which refreshes the list on success. SelectedItem
 * drives almost every method. ValidateClosedIncident and DeleteReportAsync share the busy counter
 * and the current cancellation token.
 */
#region Usings

using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using System;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Windows;

#endregion

namespace EvraTo.Framework.OfficeHazOcc.ViewModel;
public partial class OfficeHazOccStartItemsViewModel : SideListViewModel<OfficeHazOccPreviewResponseViewModel>
{
    #region Commands

    private void CloseReport()
    {
        // The returned task is discarded so the command handler can stay synchronous while
        // validation and navigation run asynchronously.
        _ = CloseReportAsync();
    }

    private async Task CloseReportAsync()
    {
        // A failed, cancelled or unselected validation yields false, so nothing happens and no
        // message is shown.
        var isValid = await ValidateClosedIncident();
        if (isValid)
        {
            // A major accident, incident or illness closed by a user who holds both MSEarly and
            // MSFinal opens the close screen directly.
            if (IsMajorAccidentOrIncidentOrIllness() && IsOfRole(HazOccClosureRoles.MSEarly) && IsOfRole(HazOccClosureRoles.MSFinal))
            {
                // The parameter carries the selected report's id, its common incident detail and
                // this view model's ID as the parent.
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccCloseReport(
                    this.NavigationContext,
                    new OfficeHazOccNavigationParameter()
                    {
                        ReportId = SelectedItem.Identifier,
                        IncidentCommonDetail = SelectedItem.IncidentCommon,
                        ParentId = ID
                    });
            }
            else if (IsMajorAccidentOrIncidentOrIllness() && !IsOfRole(HazOccClosureRoles.MSEarly) && SelectedItem.MsqCommentDate.HasValue && !SelectedItem.FleetManagerCommentDate.HasValue)
            {
                // Reached for a major report when the user lacks MSEarly and an MSQ comment date
                // exists but no fleet manager comment date does.
                VMService.DialogService.Alert("This Report Is Awaiting final Sign-Off from Fleet Manager");
            }
            else if (IsMajorAccidentOrIncidentOrIllness() && IsOfRole(HazOccClosureRoles.MSEarly) && SelectedItem.FleetManagerCommentDate.HasValue && !SelectedItem.MsqCommentDate.HasValue)
            {
                // Reached for a major report when the user holds MSEarly and a fleet manager
                // comment date exists but no MSQ comment date does.
                VMService.DialogService.Alert("This Report Is Awaiting Sign-Off from HSEQ Manager");
            }
            else
            {
                // Covers every other case, including non-major reports. Example: a major report, a
                // user with MSEarly but not MSFinal, and both dates set matches no branch above
                // and lands here.
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccCloseReport(
                    this.NavigationContext,
                    new OfficeHazOccNavigationParameter()
                    {
                        ReportId = SelectedItem.Identifier,
                        IncidentCommonDetail = SelectedItem.IncidentCommon,
                        ParentId = ID
                    });
            }
        }
    }

    /// <summary>
    /// Setup values to pass to sidelist view
    /// </summary>
    private OfficeHazOccNavigationParameter GetOfficeHazOccSetUrlParam()
    {
        // With no selection there is nothing to describe, so the caller receives null.
        if (SelectedItem != null)
        {
            // The filter is narrowed to the selected report's own severity, status and type, and
            // each list stays null when its id is null. Status is flagged "all" only for reports
            // that are not deleted, while severity and type are always flagged "all".
            return new OfficeHazOccNavigationParameter()
            {
                IncidentId = SelectedItem.Identifier,
                VesselId = _vesselId,
                IncidentFilter = new Contracts.Custom.HazardousOccurrences.IncidentFilter()
                {
                    IncidentDeleted = SelectedItem.IsDeleted,
                    IncidentSeverity = SelectedItem.PotentialSeverityId == null ? null : new List<string>
                    {
                        SelectedItem.PotentialSeverityId
                    },
                    IncidentStatus = SelectedItem.StatusId == null ? null : new List<string>
                    {
                        SelectedItem.StatusId
                    },
                    IncidentTypes = SelectedItem.TypeId == null ? null : new List<string>
                    {
                        SelectedItem.TypeId
                    }
                },
                IsStatusFilterAll = !SelectedItem.IsDeleted,
                IsSeverityFilterAll = true,
                IsTypeFilterAll = true,
            };
        }

        return null;
    }


    private OfficeHazOccWorkflowRequest GetHazOccFlowRequest()
    {
        if (SelectedItem != null)
        {
            // Observations and near misses report their potential severity. Every other report,
            // including one whose IncidentCommon is null, reports its actual severity.
            return new OfficeHazOccWorkflowRequest()
            {
                ImrId = SelectedItem.Identifier,
                VesselId = _vesselId,
                SeverityId = SelectedItem.IncidentCommon != null && SelectedItem.IncidentCommon.IsObservationOrNearMs ? SelectedItem.PotentialSeverityId : SelectedItem.ActualSeverityId,
                StatusId = SelectedItem.StatusId,
                TypeId = SelectedItem.TypeId
            };
        }
        return null;
    }



    private SpecialisedObservableCollection<MenuItem> CreateReportActions()
    {
        // The collection stays empty when nothing is selected.
        var menuActions = new SpecialisedObservableCollection<MenuItem>();

        if (SelectedItem != null)
        {
            // A deleted report offers only Restore, and only with the security key permission. The
            // early return keeps Send, Close, ReOpen and Delete off the menu.
            if (SelectedItem.IsDeleted)
            {
                if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "027702C7-2EA6-4063-9B90-3BAE5F30B410").Permission)
                {
                    menuActions.Add(new MenuItem(EnumsHelper.GetDescription(Reportinglabels.RestoreRpt), EnumsHelper.GetDescription(Reportinglabels.RestoreRpt), "RollbackGeometry", RestoreReportCommand)
                    {
                        DisplaySize = DisplaySize.Default
                    });
                }

                return menuActions;
            }

            menuActions.Add(new MenuItem(EnumsHelper.GetDescription(Reportinglabels.SendRpt), EnumsHelper.GetDescription(Reportinglabels.SendRpt), "SubmitForApprovalJobGeometry", SubmitForReviewCommand)
            {
                DisplaySize = DisplaySize.Default
            });

            // Close and ReOpen exclude each other through IsClosed, so exactly one of them
            // appears.
            if (!SelectedItem.IncidentCommon.IsClosed)
            {
                menuActions.Add(new MenuItem(EnumsHelper.GetDescription(Reportinglabels.Close), EnumsHelper.GetDescription(Reportinglabels.Close), "CloseJobGeometry", CloseReportCommand)
                {
                    DisplaySize = DisplaySize.Default
                });
            }

            if (SelectedItem.IncidentCommon.IsClosed)
            {
                menuActions.Add(new MenuItem(EnumsHelper.GetDescription(Reportinglabels.ReOpen), EnumsHelper.GetDescription(Reportinglabels.ReOpen), "ReIssueGeometry", ReopenCommand)
                {
                    DisplaySize = DisplaySize.Default
                });
            }

            // Delete uses the same security key as Restore and CanDeleteReport.
            if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "027702C7-2EA6-4063-9B90-3BAE5F30B410").Permission)
            {
                menuActions.Add(new MenuItem(EnumsHelper.GetDescription(Reportinglabels.DeleteRpt), EnumsHelper.GetDescription(Reportinglabels.DeleteRpt), "DeleteGeometry", DeleteReportCommand)
                {
                    DisplaySize = DisplaySize.Default
                });
            }
        }
        return menuActions;
    }

    private void RaiseCommandChange()
    {
        // The null-conditional calls skip commands that have not been created yet. Each remaining
        // command re-queries its CanExecute.
        CloseReportCommand?.RaiseCanExecuteChanged();
        DeleteReportCommand?.RaiseCanExecuteChanged();
        _submitForReviewCommand?.RaiseCanExecuteChanged();
        _reopenCommand?.RaiseCanExecuteChanged();
        _restoreReportCommand?.RaiseCanExecuteChanged();
        _createNewHazoccReportCommand?.RaiseCanExecuteChanged();
        _printOfficeInvestigationReportCommand?.RaiseCanExecuteChanged();
    }

    private void RefreshListing(bool obj)
    {
        // Dirty state is cleared on both this view model and the navigation context before
        // reloading.
        ClearIsDirty();
        if (NavigationContext != null)
        {
            NavigationContext.ClearIsDirty();
        }

        // The current selection's id is stored before Refresh, and it is null when nothing is
        // selected.
        _reportId = SelectedItem?.Identifier;
        Refresh();
    }

    private void AddHazOccReport(OfficeHazOccReportViewModel selectedReportType)
    {
        // The shared parameter is used by every branch except the two illness branches, which pass
        // ID and the vessel id directly.
        var setData = new OfficeHazOccNavigationParameter
        {
            VesselId = _vesselId,
            VesselName = _vesselName,
            ParentId = ID,
            CanLinkChildHazoccReports = selectedReportType.EnableLinkChildReport
        };

        // The identifier is compared against key values from two enums, OfficeHazOccReportType and
        // HazOccReportType. MajorIncident and the illness types go through the HazOcs navigation,
        // and an identifier that matches no branch does nothing.
        if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.Accident))
        {
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeHazOccAccidentReportDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(HazOccReportType.MajorIncident))
        {
            VMService.ModuleNavigationService.HazOcs.NavigateAddIncidentReportDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.NearMiss))
        {
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccNearMissDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.SafeAct))
        {
            // Only SafeAct passes the report type's ReportTypeId as ReportId.
            setData.ReportId = selectedReportType.ReportTypeId;
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccSafeActDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(HazOccReportType.NotableIllness))
        {
            VMService.ModuleNavigationService.HazOcs.NavigateAddIllnessDialog(this.NavigationContext, this.ID, GetVesselId());
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.UnsafeAct))
        {
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateAddOfficeUnsafeActDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportType.UnsafeCondition))
        {
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccUnsafeConditionDialog(this.NavigationContext, setData);
        }
        else if (selectedReportType.Identifier == EnumsHelper.GetKeyValue(HazOccReportType.FieldsIllness))
        {
            VMService.ModuleNavigationService.HazOcs.NavigateAddIllnessDialog(this.NavigationContext, this.ID, GetVesselId());
        }
    }

    private string GetVesselId()
    {
        // The vessel view takes the module's current vessel. Otherwise the vessel comes from a
        // Ship menu item in the filter, and failing both the method returns null.
        if (this.IsVesselView)
        {
            return this.VMService.ModuleService.VesselDetails.VesselId;
        }

        if (_filter != null && _filter.UserMenuItem != null && _filter.UserMenuItem.UserMenuItemType == UserMenuItemType.Ship)
        {
            return _filter.UserMenuItem.Identifier;
        }

        return null;
    }

    private void RefreshList(string reportId)
    {
        // Unlike RefreshListing, this takes the id to keep from the caller and leaves dirty state
        // untouched.
        _reportId = reportId;
        Refresh();
    }

    private bool CanCloseReport()
    {
        // A null or empty rights list, or one without the Closed status key, disables Close.
        return _availableActionRights != null && _availableActionRights.Any(action => action == EnumsHelper.GetKeyValue(HazOccReportStatus.Closed));
    }

    private async Task<bool> ValidateClosedIncident()
    {
        bool isValid = false;

        // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released even
        // when the request throws.
        AddIsBusy();

        // The existing token is released before a new one is created for this request.
        ReleaseCurrentCancelationToken();
        CancellationToken token = CreateCurrentCancelationToken();

        try
        {
            if (SelectedItem != null)
            {
                // When nothing is selected no request is made and isValid stays false.
                isValid = await VMService.DataService.VesselHazoccService.ValidateOfficeHazOccReport(SelectedItem.Identifier, token);
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            RemoveIsBusy();
        }

        return isValid;
    }

    private bool CanDeleteReport()
    {
        // Delete depends only on the permission, not on the selection.
        return VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "027702C7-2EA6-4063-9B90-3BAE5F30B410").Permission;
    }

    private void DeleteReport()
    {
        // The answer arrives later through the ConfirmDeleteReport callback.
        VMService.DialogService.Confirm($"Are you sure you want to delete this report?", ConfirmDeleteReport);
    }

    private void ConfirmDeleteReport(bool? confirm)
    {
        // Only an explicit true deletes. False or null, such as a dismissed dialog, does nothing.
        if (confirm.HasValue && confirm.Value)
        {
            _ = DeleteReportAsync();
        }
    }

    private async Task DeleteReportAsync()
    {
        AddIsBusy();

        ReleaseCurrentCancelationToken();
        CancellationToken token = CreateCurrentCancelationToken();
        // The response stays null when nothing is selected, the identifier is blank or the request
        // is cancelled, so no message follows.
        UpdateResponse<bool> response = null;

        try
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.Identifier))
            {
                response = await VMService.DataService.VesselHazoccService.DeleteOfficeHazOcc(SelectedItem.Identifier, token);
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            RemoveIsBusy();
        }

        // A response with OperationSuccess false shows no message and leaves the list as it is.
        if (response != null)
        {
            if (response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Report deleted successfully.");
                // Refresh runs without setting _reportId, unlike RefreshListing and RefreshList.
                Refresh();
            }
        }
    }

    #endregion
}
