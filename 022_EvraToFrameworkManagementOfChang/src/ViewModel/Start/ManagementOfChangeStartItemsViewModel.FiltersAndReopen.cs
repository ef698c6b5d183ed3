/*
 * Sets up the side filter panel for the management-of-change start list, reacts when a vessel is
 * chosen there, and turns the checked status and type boxes into the list's filter state
 * (_statusList and _isTemporary). It also decides whether the selected change may be reopened or
 * rejected, and which status a reopen asks for. InitialiseFilters loads data, builds the side view
 * once, hooks its apply action and then refreshes with the stored _parameter. The apply handler
 * changes _vesselId and _startParameter, then reloads the vessel configuration and reapplies the
 * filters, so GetVesselConfigurationAsync always reads the vessel just picked.
 * SetStatusAndTempFilter reads _isFromLandingPage, and InitialiseFilters clears that flag only
 * after the first filter pass.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.ObjectBuilder2;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Class for ManagementOfChangeStartItemsViewModel.
    /// </summary>
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Initialises the filters.
        /// </summary>
        /// <param name="startParameter">ManagementOfChangeStartParameter</param>
        /// <returns>Task</returns>
        private async Task InitialiseFilters(ManagementOfChangeStartParameter startParameter)
        {
            // Releases any token from an earlier run before a new one is created, so this run's
            // loads work against a fresh token.
            ReleaseCurrentCancelationToken();

            CancellationToken cancellationToken = CreateCurrentCancelationToken();

            // The three loads run at the same time, and the side view is built only after all of
            // them finish, so whatever they store is in place first.
            await Task.WhenAll(
                this.GetCurrentUser(cancellationToken),
                this.GetMOCStatusDetailsAsync(cancellationToken),
                this.GetVesselConfigurationAsync());

            // The side view is created only on the first call; later calls reuse it and reapply
            // the status filter only when the start parameter carries status ids.
            if (SideView == null)
            {
                SideView = new ManagementOfChangeSideViewModel(this.NavigationContext, _vesselId, startParameter, false, _mocStatus);
                SetStatusAndTempFilter();
                // This handler runs each time the filter panel is applied and settles the vessel
                // from either the vessel tree or the selected menu item.
                SideView.ApplyFilterAction += async () =>
                {
                    if (SideView != null)
                    {
                        // An empty parameter is created here so that later filter code has an
                        // object to read.
                        if (_parameter == null)
                        {
                            _parameter = new ManagementOfChangeStartParameter();
                        }

                        // This branch is taken only when the chosen tree node is of type Vessel.
                        if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null
                            && SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Vessel)
                            && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.FleetRoot)
                            && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselVirtualGroupAdmin)
                            && !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Root))
                        {
                            SideView.IsVesselsOpen = false;

                            if (SideView.VesselLookup.SelectedItem != null)
                            {
                                // A lookup selection takes precedence over the tree node; for
                                // vessel name "Alpha" and company id "A1", the display text
                                // becomes "Alpha - A1".
                                _startParameter = new UserMenuItem
                                {
                                    DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                    Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.DefaultStartPage,
                                };

                                _vesselId = SideView.VesselLookup.SelectedItem.Entity.VesselId;
                            }
                            else
                            {
                                // A tree node with a blank identifier leaves _startParameter and
                                // _vesselId as they were.
                                if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                                {
                                    _startParameter = SideView.Vessels.SelectedItem.Entity;
                                    _vesselId = _startParameter.Identifier;
                                }
                            }

                            // Keeps the current name when no start parameter has been set yet.
                            this.VesselName = _startParameter != null ? _startParameter.DisplayText : this.VesselName;
                            this.Refresh();
                        }
                        else if (SideView.SelectedMenuItem != null)
                        {
                            SideView.IsVesselsOpen = false;

                            // The list is refreshed only when the menu item points to another
                            // vessel; picking the current vessel just closes the panel.
                            if (SideView.SelectedMenuItem.Identifier != _vesselId)
                            {
                                if (!string.IsNullOrWhiteSpace(SideView.SelectedMenuItem.Identifier))
                                {
                                    _startParameter = SideView.SelectedMenuItem;
                                    _vesselId = _startParameter.Identifier;
                                }

                                this.VesselName = _startParameter.DisplayText;
                                this.Refresh();
                            }
                        }

                        // Runs after either branch so the ePermit flag matches the _vesselId just
                        // set, and the filters and commands are then re-evaluated.
                        await this.GetVesselConfigurationAsync();
                        this.SetStatusAndTempFilter();
                        RaiseCommandChanges();
                    }
                };
            }
            else
            {
                if(startParameter != null && startParameter.MocStatusIds != null && startParameter.MocStatusIds.Any())
                {
                    this.SetStatusAndTempFilter();
                }
            }

            // Any leftover search text is cleared on each initialisation.
            if (!string.IsNullOrWhiteSpace(SideView.SearchText))
            {
                SideView.SearchText = null;
            }

            // The flag is cleared after the first filter pass has used it, so later applies do not
            // force the statuses again from the parameter.
            if (_isFromLandingPage)
            {
                _isFromLandingPage = false;
            }

            // Keeps the task tab and task id so the list can return to them.
            if (startParameter != null && startParameter.IsMOCTaskTabSelected)
            {
                _isTaskTabSelected = true;
                _selectedTaskId = startParameter.SelectedTaskId;
            }

            RaiseCommandChanges();

            // Refreshes with the stored _parameter, not the startParameter argument.
            base.Refresh(_parameter);
        }

        /// <summary>
        /// GetVessel Configuration Async
        /// </summary>
        private async Task GetVesselConfigurationAsync()
        {
            // The response stays null when there is no vessel id or the call is cancelled, and in
            // both cases the ePermit flag keeps its previous value.
            VesselConfigurationDetails response = null;
            var cancelToken = GetCurrentCancellationToken();
            // Only cancellation is swallowed; any other exception passes to the caller.
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(_vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (response != null)
            {
                _isVesselConfigEPermitChecked = response.HasAccessToEPermitMenu;
            }
        }

        /// <summary>
        /// SetStatusAndTempFilter.
        /// </summary>
        private void SetStatusAndTempFilter()
        {
            // With no filter items, nothing below runs, including the refresh.
            if(SideView != null && SideView.Filter != null && SideView.Filter.Items != null && SideView.Filter.Items.Any())
            {
                // The status group is found by the fixed label "Status", and the first match is
                // used.
                var statusFilter = SideView.Filter.Items.Any(x => x != null && x.Label.Equals("Status")) ? SideView.Filter.Items.Where(x => x != null && x.Label.Equals("Status")).FirstOrDefault() : null;
                if (statusFilter != null && statusFilter.Items != null && statusFilter.Items.Any())
                {
                    // Coming from the landing page with explicit ids and without "all", each box
                    // is made to match the ids: ids {A, C} over items A, B and C check A and C and
                    // uncheck B.
                    if (_parameter != null && _parameter.MocStatusIds != null 
                        && _parameter.MocStatusIds.Any() && _isFromLandingPage && (_parameter.IsStatusFilterAll == null || _parameter.IsStatusFilterAll == false))
                    {
                        foreach (var item in statusFilter.Items)
                        {
                            // The cast expects every status item to be a MenuItemCheckbox of
                            // MarineLookup; any other type throws InvalidCastException.
                            var statusEntity = ((MenuItemCheckbox<MarineLookup>)item).Entity;

                            // Items with no entity or a blank identifier keep their current state.
                            if (statusEntity != null && !string.IsNullOrWhiteSpace(statusEntity.Identifier))
                            {
                                if (_parameter.MocStatusIds.Any(x => x == statusEntity.Identifier))
                                {
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.IsChecked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When all statuses are requested, both the checkbox items and the
                        // multi-selection's own list are checked.
                        if (_parameter != null && _parameter.IsStatusFilterAll == true && SideView.Filter.Items.Any(x => x != null && x.Label.Equals("Status")))
                        {
                            var multiSelectItems = (SideView.Filter.Items.Any(x => x != null && x.Label.Equals("Status")) ? SideView.Filter.Items.Where(x => x != null && x.Label.Equals("Status")).FirstOrDefault() : null) as MenuItemMultiSelection;
                            statusFilter.Items.ForEach(x => x.Check());
                            multiSelectItems.MultiSelectItems.ForEach(x => x.Check());
                        }
                    }

                    // Ids are kept only for a partial selection: 2 of 5 checked gives two ids, 0
                    // of 5 gives an empty list, and 5 of 5 clears the list.
                    if (statusFilter.Items.Count() != statusFilter.Items.Where(x => x.IsChecked).Count())
                    {
                        _statusList = statusFilter.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<MarineLookup>)y).Entity.Identifier).ToList();
                    }
                    else
                    {
                        if (_statusList != null)
                        {
                            _statusList.Clear();
                        }
                    }
                }

                // The type group is found by the Constant.MocType label.
                var typeFilter = SideView.Filter.Items.Any(x => x != null && x.Label.Equals(Constant.MocType)) ? SideView.Filter.Items.Where(x => x != null && x.Label.Equals(Constant.MocType)).FirstOrDefault() : null;

                if (typeFilter != null && typeFilter.Items != null && typeFilter.Items.Any() && _parameter != null && (_parameter.IsTypeFilterAll == null || _parameter.IsTypeFilterAll == false))
                {
                    // _isTemporary has three states: true when "Temporary" is among a partial
                    // selection, false for a partial selection without it (including none
                    // checked), and null when every type is checked.
                    if (typeFilter.Items.Count() != typeFilter.Items.Where(x => x.IsChecked).Count())
                    {
                        var selectedItem = typeFilter.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<Lookup>)y).Entity.Identifier).ToList();
                        if (selectedItem.Contains("Temporary"))
                        {
                            _isTemporary = true;
                        }
                        else
                        {
                            _isTemporary = false;
                        }
                    }
                    else
                    {
                        _isTemporary = null;
                    }
                }
                else
                {
                    // When all types are requested, every type box is checked and _isTemporary is
                    // left as it was; with no parameter, nothing changes.
                    if (_parameter != null && _parameter.IsTypeFilterAll == true && typeFilter != null && typeFilter.Items != null && typeFilter.Items.Any())
                    {
                        foreach (var item in typeFilter.Items)
                        {
                            item.IsChecked = true;
                        }
                    }
                }

                // The list is refreshed only after the status and type state has been updated.
                this.Refresh();
            }
        }

        /// <summary>
        /// CanReopen Change.
        /// </summary>
        /// <returns>True/False.</returns>
        private bool CanReopenChange()
        {
            // A rejected change needs the Closed right, and a canceled one needs the Open right;
            // for example, a canceled item with the Open key among the rights returns true.
            return this.SelectedItem != null && ((this.SelectedItem.MocStatusEnum == MOCStatus.Rejected && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Closed.GetKeyValue())) || (this.SelectedItem.MocStatusEnum == MOCStatus.Canceled && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Open.GetKeyValue())));
        }

        /// <summary>
        /// Reopen Initial Change.
        /// </summary>
        /// <returns>True/False.</returns>
        private bool CanInitialReopenChange()
        {
            // A narrower form of the check above that covers only a canceled change with the Open
            // right.
            return this.SelectedItem != null && this.SelectedItem.MocStatusEnum == MOCStatus.Canceled && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Open.GetKeyValue());
        }

        /// <summary>
        /// Reopen Change.
        /// </summary>
        private void ReopenChange()
        {
            // The chosen status, the id and the item itself are passed to the change-status
            // navigation.
            MOCStatus status = this.GetMOCReopenStatus();

            this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationChangeStatusOfChange(
                this.NavigationContext,
                new ManagementOfChangeParameter
                {
                    ModId = this.SelectedItem.ModId,
                    Status = status,
                    SharedObject = this.SelectedItem,
                });
        }

        /// <summary>
        /// Get Reopen MOC Status.
        /// </summary>
        /// <returns>Reopen MOC Status.</returns>
        private MOCStatus GetMOCReopenStatus()
        {
            // Draft is the default, so an item with no selection or any other status id also
            // reopens as Draft.
            var reOpenStatus = MOCStatus.Draft;

            // A canceled change returns to Draft.
            if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.StatusId) && this.SelectedItem.StatusId == MOCStatus.Canceled.GetKeyValue())
            {
                return MOCStatus.Draft;
            }
            else if (this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.StatusId) && this.SelectedItem.StatusId == "GLAS00000033")
            {
                return MOCStatus.Open;
            }

            return reOpenStatus;
        }

        /// <summary>
        /// Can Reject MOC Change.
        /// </summary>
        /// <returns>True/False.</returns>
        private bool CanRejectMOCChange()
        {
            // Rejecting requires a finished change that is not escalated and an Open key among the
            // action rights.
            return this.SelectedItem != null && this.SelectedItem.MocStatusEnum == MOCStatus.Finished && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.Open.GetKeyValue()) && !this.SelectedItem.IsMOCEscalated;
        }
    }
}
