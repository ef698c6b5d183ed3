/*
 * Builds the side-panel filter for the change list and turns its choices into list state that the
 * refreshes in this file act on. InitialiseFilters loads the current user and status details,
 * creates the side view once and attaches a handler that runs each time a filter is applied. That
 * handler picks a vessel or menu item into _startParameter and _vesselId, then calls
 * SetStatusAndTempFilter. SetStatusAndTempFilter maps the status and type checkboxes onto
 * _statusList and _isTemporary. The Can* predicates gate menu actions on the selected item's
 * status and the user's rights, and each action opens the status-change screen with a target
 * status.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Side List item-view
    /// </summary>
    public partial class OfficeManagementOfChangeStartItemsViewModel : SideListViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Initialize Side list control side view model and load all vessels.
        /// </summary>
        private async Task InitialiseFilters(OfficeManagementOfChangeStartParameters startParameter)
        {
            // The previous token is released and a fresh one is created, and that same token is
            // passed to both lookups below.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            // Both lookups run in parallel, and the side view is only built after both have
            // finished.
            await Task.WhenAll(
             GetCurrentUser(cancellationToken),
             GetMOCStatusDetailsAsync(cancellationToken));

            // The side view and its apply handler are created only once, so the handler is never
            // attached twice. Later calls only reapply filters, and only when the start parameter
            // carries status ids.
            if (SideView == null)
            {
                SideView = new OfficeManagementOfChangeSideViewModel(NavigationContext, this._vesselId, startParameter, false, this._mocStatus);

                // Applies the current parameter to the new filter lists before the user has
                // touched them.
                SetStatusAndTempFilter();

                // Runs each time the user applies the side-panel filter. A selection in the
                // vessels tree takes priority over the plain menu item branch.
                SideView.ApplyFilterAction += () =>
                {
                    if (SideView != null)
                    {

                        // Creating _parameter here lets the status and type branches in
                        // SetStatusAndTempFilter run, because they require a non-null parameter.
                        if (_parameter == null)
                        {
                            _parameter = new OfficeManagementOfChangeStartParameters();
                        }

                        // Taken only for a selected tree entity of type Vessel, VesselParent,
                        // Category or VesselParentCompanyNode. Any other type falls through to the
                        // SelectedMenuItem branch.
                        if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null && (SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Vessel) || SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselParent) || SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Category) || SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselParentCompanyNode)))
                        {
                            SideView.IsVesselsOpen = false;

                            // A lookup selection wins over the tree selection. It builds a
                            // Vessel-type item whose text is the name, " - " and the accounting
                            // company id, for example "Alpha - 12".
                            if (SideView.VesselLookup.SelectedItem != null)
                            {
                                _startParameter = new UserMenuItem() { DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                                _vesselId = SideView.VesselLookup.SelectedItem.Entity.VesselId;
                            }
                            else
                            {
                                // A tree entity with a blank Identifier leaves _startParameter and
                                // _vesselId unchanged, so the previous selection stays active.
                                if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                                {
                                    _startParameter = SideView.Vessels.SelectedItem.Entity;

                                    _vesselId = _startParameter.Identifier;
                                }
                            }

                            // Keeps the existing VesselName while no start parameter has been
                            // chosen yet.
                            VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;

                            Refresh();
                        }
                        else if (SideView.SelectedMenuItem != null)
                        {
                            SideView.IsVesselsOpen = false;

                            // Choosing the vessel that is already current only closes the list and
                            // does not reload it.
                            if (SideView.SelectedMenuItem.Identifier != this._vesselId)
                            {
                                if (!string.IsNullOrWhiteSpace(SideView.SelectedMenuItem.Identifier))
                                {
                                    _startParameter = SideView.SelectedMenuItem;
                                    _vesselId = _startParameter.Identifier;
                                }

                                // With a blank identifier, _startParameter keeps its previous
                                // value, yet Refresh still runs.
                                this.VesselName = _startParameter != null ? _startParameter.DisplayText : this.VesselName;
                                Refresh();
                            }
                        }

                        // Re-reads the checkboxes after every apply so that _statusList and
                        // _isTemporary match the UI. This call also refreshes the list itself.
                        SetStatusAndTempFilter();

                        // Lets the menu commands re-evaluate their Can* guards against the new
                        // selection.
                        RaiseCommandChanges();
                    }
                };
            }
            else
            {
                if(startParameter != null && startParameter.MocStatusIds != null && startParameter.MocStatusIds.Any())
                {
                    SetStatusAndTempFilter();
                }
            }

            // The flag is cleared after the first pass, so landing-page status ids reach the
            // checkboxes only once. The condition inside SetStatusAndTempFilter requires this
            // flag.
            if (_isFromLandingPage)
            {
                _isFromLandingPage = false;
            }

            RaiseCommandChanges();

            // Loads the list using whatever _parameter holds at this point.
            base.Refresh(_parameter);
        }

        /// <summary>
        /// Set Status and temp filters from the parameter
        /// </summary>
        private void SetStatusAndTempFilter()
        {
            // Expects SideView to be set. When there are no filter items the method does nothing,
            // and that includes no refresh.
            if (this.SideView.Filter != null && this.SideView.Filter.Items != null && this.SideView.Filter.Items.Any())
            {
                // The status group is found by the literal label "Status", and the first match is
                // used.
                var statusFilter = this.SideView.Filter.Items.Any(x => x != null && x.Label.Equals("Status")) ? this.SideView.Filter.Items.Where(x => x != null && x.Label.Equals("Status")).FirstOrDefault() : null;

                if (statusFilter != null && statusFilter.Items != null && statusFilter.Items.Any())
                {
                    // Applies only on the landing-page pass and when the parameter is not marked
                    // "all". For example, ids {"1","3"} against boxes 1, 2 and 3 check 1 and 3 and
                    // uncheck 2. Boxes with blank identifiers keep their state.
                    if (_parameter != null && _parameter.MocStatusIds != null && _parameter.MocStatusIds.Any() && _isFromLandingPage && _parameter.IsStatusFilterAll != true)
                    {
                        foreach (MenuItemCheckbox<MarineLookup> item in statusFilter.Items)
                        {
                            var statusEntity = item.Entity;

                            if (statusEntity != null && !string.IsNullOrWhiteSpace(statusEntity.Identifier))
                            {
                                if (_parameter.MocStatusIds.Any(x => x == statusEntity.Identifier))
                                {
                                    ((MenuItem)item).IsChecked = true;
                                }
                                else
                                {
                                    ((MenuItem)item).IsChecked = false;

                                }
                            }
                        }
                    }
                    else if (_parameter != null && _parameter.IsStatusFilterAll == true)
                    {
                        // When "all" is requested, every checkbox and every multi-select entry of
                        // the same group is checked.
                        var statuses = this.SideView.Filter.Items.Any(x => x != null && x.Label.Equals("Status")) ? this.SideView.Filter.Items.Where(x => x != null && x.Label.Equals("Status")).FirstOrDefault() as MenuItemMultiSelection : null;

                        statusFilter.Items.ForEach(x => x.Check());
                        statuses.MultiSelectItems.ForEach(x => x.Check());
                    }

                    // A full selection clears _statusList instead of listing every id. A partial
                    // selection stores the checked ids: 2 of 5 checked gives two ids, and 0 of 5
                    // checked gives a new empty list.
                    if (statusFilter.Items.Count() != statusFilter.Items.Where(x => x.IsChecked).Count())
                    {
                        this._statusList = statusFilter.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<MarineLookup>)y).Entity.Identifier).ToList();
                    }
                    else
                    {
                        if(this._statusList != null)
                        {
                            this._statusList.Clear();
                        }
                    }
                }

                // The type group is found by the Constant.MocType label.
                var typeFilter = this.SideView.Filter.Items.Any(x => x != null && x.Label.Equals(Constant.MocType)) ? this.SideView.Filter.Items.Where(x => x != null && x.Label.Equals(Constant.MocType)).FirstOrDefault() : null;

                // _isTemporary has three states. It is null when every type is checked, true when
                // a partial selection includes the identifier "Temporary", and false otherwise. It
                // is only updated when IsTypeFilterAll is not true.
                if (typeFilter != null && typeFilter.Items != null && typeFilter.Items.Any() && _parameter != null && _parameter.IsTypeFilterAll != true)
                {
                    if (typeFilter.Items.Count() != typeFilter.Items.Where(x => x.IsChecked).Count())
                    {
                        List<string> tmpSelecteditems = typeFilter.Items.Where(x => x.IsChecked).Select(y => ((MenuItemCheckbox<Lookup>)y).Entity.Identifier).ToList();
                        if (tmpSelecteditems.Contains("Temporary"))
                        {
                            this._isTemporary = true;
                        }
                        else
                        {
                            this._isTemporary = false;
                        }
                    }
                    else
                    {
                        this._isTemporary = null;
                    }
                }
                else if (_parameter != null && _parameter.IsTypeFilterAll == true && typeFilter != null && typeFilter.Items != null && typeFilter.Items.Any())
                {
                    ///Check all Type filter
                    foreach (MenuItem item in typeFilter.Items)
                    {
                        // In the "all" case the boxes are checked but _isTemporary keeps its
                        // previous value.
                        item.IsChecked = true;
                    }
                }
                // Refreshes whenever filter items exist, even if no checkbox changed.
                this.Refresh();
            }
        }

        /// <summary>
        /// Check if need to show Reopen Change menu item
        /// </summary>
        private bool CanReopenChange()
        {
            // Reopen and Reject use the same guard: the item is InProgress, the rights include the
            // UnderReview key, and the item is not escalated.
            return this.SelectedItem != null 
                && this.SelectedItem.MocStatusEnum == MOCStatus.InProgress
                && this._availableActionRights != null && this._availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.UnderReview))
                && !this.SelectedItem.IsMOCEscalated;
        }

        /// <summary>
        /// Trigger when Reopen Change menu item clicked.
        /// </summary>
        private void ReopenChange()
        {
            // Opens the status-change screen with MOCStatus.Open and the selected item. It assumes
            // SelectedItem is set, as CanReopenChange requires.
            base.VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationChangeStatusOfChange(this.NavigationContext, new OfficeManagementOfChangeParameter() { ModId = this.SelectedItem.ModId, status = MOCStatus.Open, SharedObject = this.SelectedItem });
        }

        /// <summary>
        /// Check if need to show Reject Change menu item
        /// </summary>
        private bool CanRejectChange()
        {
            return this.SelectedItem != null
                && this.SelectedItem.MocStatusEnum == MOCStatus.InProgress
                && this._availableActionRights != null && this._availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.UnderReview))
                && !this.SelectedItem.IsMOCEscalated;
        }

        /// <summary>
        /// Trigger when Reject Change menu item clicked.
        /// </summary>
        private void RejectChange()
        {
            // Opens the same status-change screen as reopen, but passes MOCStatus.ReOpen as the
            // target status.
            base.VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationChangeStatusOfChange(this.NavigationContext, new OfficeManagementOfChangeParameter() { ModId = this.SelectedItem.ModId, status = MOCStatus.ReOpen, SharedObject = this.SelectedItem });
        }

        /// <summary>
        /// Check if need to show Cancel Change menu item
        /// </summary>
        private bool CanCancelChange()
        {
            // Allows any status whose numeric value is below Ended, except InProgress, when the
            // Cancelled right is present. Because the check compares enum integers, it depends on
            // the declaration order of MOCStatus.
            return this.SelectedItem != null 
                && ((int)this.SelectedItem.MocStatusEnum) < ((int)MOCStatus.Ended) 
                && this.SelectedItem.MocStatusEnum != MOCStatus.InProgress
                && this._availableActionRights != null && this._availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Cancelled));
        }

        /// <summary>
        /// Trigger when Cancel Change menu item clicked.
        /// </summary>
        private void CancelChange()
        {
            // Opens the status-change screen with MOCStatus.Cancelled. It assumes SelectedItem is
            // set, as CanCancelChange requires.
            base.VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationChangeStatusOfChange(this.NavigationContext, new OfficeManagementOfChangeParameter() { ModId = this.SelectedItem.ModId, status = MOCStatus.Cancelled, SharedObject = this.SelectedItem });
        }

        /// <summary>
        /// Check if need to show Submit menu item
        /// </summary>
        private bool CanSubmitMOC()
        {
            // Submission is offered only from Draft, and only when the rights include the
            // Submitted key.
            return this.SelectedItem != null
                && this.SelectedItem.MocStatusEnum == MOCStatus.Draft
                && this._availableActionRights != null && this._availableActionRights.Any(x => x == EnumsHelper.GetKeyValue(MOCStatus.Submitted));
        }
    }
}
