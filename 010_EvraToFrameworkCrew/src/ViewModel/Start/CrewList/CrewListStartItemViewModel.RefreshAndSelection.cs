/*
 * Chooses which detail view model a crew list start screen shows, driven by the selected hierarchy
 * item or by a selection made inside one of the summary views. Refresh picks Detail from the
 * item's menu type and reuses summary view models that are created on first need. It then loads
 * user, vessel and berth-access data, copies the access results onto the item, and passes the item
 * down to Detail and the base class. The selection callbacks handed to those summaries wrap an
 * office, group, fleet or vessel in a new hierarchy item and refresh the matching view directly.
 * Detail, the cached views, _selectedTreeItem and the vessel fields are shared by all these paths,
 * and each path ends by re-evaluating command availability, including whether a portage contract
 * can be shown.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Framework.Common.Module.ViewModelBase;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using System.Windows;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Command;
using UserRole = EvraTo.Framework.Crew.ViewModel.Data.Enumerations.UserRole;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        #region ViewModel implementation
        /// <summary>
        /// Initialise the list detail viewmodel
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(Object parameter)
        {
            // Vessel id and name are cleared on every refresh, so only the vessel cases below
            // leave them set; any other selection ends with both null.
            _vesselId = null;
            _vesselName = null;
            // A parameter of another type becomes null here, and an item that is not selected is
            // skipped too; both cases leave Detail untouched and only re-evaluate the commands.
            _selectedTreeItem = parameter as UserVesselHierarchyItem;
            if (_selectedTreeItem != null  && _selectedTreeItem.IsSelected)
            {
                var model = _selectedTreeItem.Entity;
                if (model != null)
                {
                    // Each case assigns Detail, creating its view model once and reusing it on
                    // later selections; the callback passed to each constructor is the handler in
                    // this class that runs when a selection is made inside that view.
                    switch (model.UserMenuItemType)
                    {
                        case UserMenuItemType.OfficeSelected:
                        case UserMenuItemType.OfficeObsolete:
                            if (_officeSummaryViewModel == null)
                            {
                                _officeSummaryViewModel = new CrewListStartItemSummaryOfficesViewModel(NavigationContext, OfficeSelected);
                            }
                            Detail = _officeSummaryViewModel;
                            break;
                        case UserMenuItemType.GroupSelected:
                            if (_groupSummaryViewModel == null)
                            {
                                _groupSummaryViewModel = new CrewListStartItemSummaryGroupsViewModel(NavigationContext, GroupSelected);
                            }
                            Detail = _groupSummaryViewModel;
                            break;
                        // The role is fetched once and cached. Users whose role string equals the
                        // Client description see the group summary; all other users see the vessel
                        // summary.
                        case UserMenuItemType.AssignedGroup:
                            if (_userRole == null)
                            {
                                await GetUserRoleAndId();
                            }
                            if (_userRole.Equals(UserRole.Client.GetDescription()))
                            {
                                if (_groupSummaryViewModel == null)
                                {
                                    _groupSummaryViewModel = new CrewListStartItemSummaryGroupsViewModel(NavigationContext, GroupSelected);
                                }
                                Detail = _groupSummaryViewModel;
                            }
                            else
                            {
                                if (_vesselSummaryViewModel == null)
                                {
                                    _vesselSummaryViewModel = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
                                }
                                Detail = _vesselSummaryViewModel;
                            }
                            break;
                        case UserMenuItemType.AssignedGroupSummary:
                            // One group details instance is shared by this case, the next three
                            // and GroupSelected. The Gantt flag is therefore set on every
                            // selection, otherwise the view would keep whatever value the previous
                            // case left.
                            var detailsViewGroup = _groupDeatilsViewModel ?? (_groupDeatilsViewModel = new CrewListStartItemSummaryGroupDeatilsViewModel(NavigationContext, VesselSelected));
                            (detailsViewGroup as CrewListStartItemSummaryGroupDeatilsViewModel).IsGanttViewVisible = true;
                            Detail = detailsViewGroup;
                            break;
                        case UserMenuItemType.AssignedFleetSummary:
                            // Same shared group details view, but the Gantt view is hidden for a
                            // fleet summary.
                            var detailsViewFleet = _groupDeatilsViewModel ?? (_groupDeatilsViewModel = new CrewListStartItemSummaryGroupDeatilsViewModel(NavigationContext, VesselSelected));
                            (detailsViewFleet as CrewListStartItemSummaryGroupDeatilsViewModel).IsGanttViewVisible = false;
                            Detail = detailsViewFleet;
                            break;
                        case UserMenuItemType.AssignedOfficeSummary:
                        case UserMenuItemType.AssignedGroupClientSummary:
                            // Office summaries and client group summaries also reuse the shared
                            // group details view with the Gantt view hidden.
                            var detailsViewOfficeClient = _groupDeatilsViewModel ?? (_groupDeatilsViewModel = new CrewListStartItemSummaryGroupDeatilsViewModel(NavigationContext, VesselSelected));
                            (detailsViewOfficeClient as CrewListStartItemSummaryGroupDeatilsViewModel).IsGanttViewVisible = false;
                            Detail = detailsViewOfficeClient;
                            break;
                        // An obsolete fleet is shown in the vessel summary rather than in the
                        // group details.
                        case UserMenuItemType.FleetObsolete:
                            if (_vesselSummaryViewModel == null)
                            {
                                _vesselSummaryViewModel = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
                            }
                            Detail = _vesselSummaryViewModel;
                            break;
                        case UserMenuItemType.Vessel:
                        case UserMenuItemType.VesselSelected:
                            // The tabs are initialised when first created, and again only when
                            // another view was showing. Picking a second vessel while the tabs are
                            // already visible keeps their current tab state.
                            if (CrewListStartItemTabs == null)
                            {
                                CrewListStartItemTabs = new CrewListStartItemTabsViewModel(NavigationContext, OnTabSelectionChanged);
                                CrewListStartItemTabs.Initialise();
                                _vesselId = _selectedTreeItem.Entity.Identifier;
                                _vesselName = _selectedTreeItem.Entity.DisplayText;
                                _countryId = _selectedTreeItem.CountryId;
                            }
                            else
                            {
                                if (Detail != CrewListStartItemTabs)
                                {
                                    CrewListStartItemTabs.Initialise();
                                }

                                // On the first vessel selection the freshly created tabs view
                                // receives the vessel through Detail.Refresh below; later
                                // selections push the vessel onto the existing tabs directly.
                                _vesselId = _selectedTreeItem.Entity.Identifier;
                                _vesselName = _selectedTreeItem.Entity.DisplayText;
                                _countryId = _selectedTreeItem.CountryId;
                                CrewListStartItemTabs.VesselId = _vesselId;
                                CrewListStartItemTabs.VesselName = _vesselName;
                                // The portage contract command depends on the vessel shown in the
                                // tabs, so its availability is recomputed as soon as the vessel is
                                // pushed.
                                _showPortageContractCommand?.RaiseCanExecuteChanged();
                            }
                            Detail = CrewListStartItemTabs;
                            break;
                        case UserMenuItemType.UserFleetSummary:
                            if (_myFleetSummaryViewModel == null)
                            {
                                _myFleetSummaryViewModel = new CrewListStartItemSummaryMyFleetDetailViewModel(NavigationContext, MyFleetSelected);
                            }
                            Detail = _myFleetSummaryViewModel;
                            break;
                        default:
                            // Unhandled menu types show no detail, which also makes the
                            // Detail.Refresh call further down a no-op.
                            Detail = null;
                            break;
                    }
                    // These loads run one after another on the same token and finish before
                    // Detail.Refresh. That way the berth access list and the TPA-or-client flag
                    // copied onto the item below are current when the detail view receives it.
                    var token = GetCurrentCancellationToken();
                    await FetchCurrentUserDetailsAsync(token);
                    await FetchUserTypeAsync(token);
                    await SetVesselConfigAsync(token);
                    await FetchUserBerthAccessListAsync(token);
                    if (parameter is UserVesselHierarchyItem)
                    {
                        (parameter as UserVesselHierarchyItem).UserBerthAccessRightsList = UserBerthAccessList;
                    }
                    if (parameter is UserVesselHierarchyItem)
                    {
                        (parameter as UserVesselHierarchyItem).IsUserTPAOrClient = IsUserTPA || IsUserClient;
                    }
                    // Any crew chosen in the previous view no longer applies to the new selection,
                    // so it is dropped before the commands are re-evaluated.
                    SelectedCrew = null;
                    if (Detail != null)
                    {
                        Detail.Refresh(parameter);
                    }
                    base.Refresh(parameter);
                }
                else
                {
                    // A selected item without an entity still refreshes the base view, but with
                    // null instead of the item.
                    base.Refresh(null);
                }
            }
            // Runs for every call, including ignored parameters. Because Refresh is async void, it
            // runs only after all the awaited loads above have completed.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles working list change messages by reloading the working list count. Cancellation
        /// of that reload is ignored; any other exception escapes this async void handler.
        /// </summary>
        private async void RefreshWorkingList(EntityChangedMessage<CrewWorkingList> message)
        {
            if (WorkingList != null)
            {
                try
                {
                    await WorkingList.UpdateWokringListCountAsync(GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Do nothing
                }
            }
        }

        /// <summary>
        /// Raise the command changes on all the commands
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands that have not been created yet are null and are skipped by the
            // null-conditional calls.
            _createCvCommand?.RaiseCanExecuteChanged();
            _crewChangeCommand?.RaiseCanExecuteChanged();
            _showPortageContractCommand?.RaiseCanExecuteChanged();
            _addToStandardWorkingListCommand?.RaiseCanExecuteChanged();
            _addRelieverToWorkingListCommand?.RaiseCanExecuteChanged();
            _addContactCommand?.RaiseCanExecuteChanged();
            _scheduleContactCommand?.RaiseCanExecuteChanged();
            _printF11ReportCommand?.RaiseCanExecuteChanged();
            _printRelieverReportCommand?.RaiseCanExecuteChanged();
            _crewListWithDocumentsReportCommand?.RaiseCanExecuteChanged();
            _crewListPrimaryNOKReportCommand?.RaiseCanExecuteChanged();
            _printCrewReportCommand?.RaiseCanExecuteChanged();
            _printVesselDetailsReportCommand?.RaiseCanExecuteChanged();
            _crewExperienceMatrixCommand?.RaiseCanExecuteChanged();
            _checkComplianceCommand?.RaiseCanExecuteChanged();
            _printCrewListReportCommand?.RaiseCanExecuteChanged();
            _crewComplianceCommand?.RaiseCanExecuteChanged();
            _copyDetailToClipboardCommand?.RaiseCanExecuteChanged();
            _addTORVALIXCommand?.RaiseCanExecuteChanged();
            _planRelieverCommand?.RaiseCanExecuteChanged();
            _addNotificationCommand?.RaiseCanExecuteChanged();
            _addCentralisedRequestCommand?.RaiseCanExecuteChanged();
            _addRelieverCentralisedRequestCommand?.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Delegate which will be called when the selected changes in the breaddcrumb
        /// </summary>
        /// <param name="selectedCrew"></param>
        private void SelectedCrewChanged(SelectionMessage<EntityWrapper.CrewListDetailViewModel> selectedCrew)
        {
            // Messages raised under another navigation context are ignored. A message with no
            // item, or with an item that has no entity, clears SelectedCrew.
            if (NavigationContext != null && selectedCrew.ContextId == NavigationContext.ID)
            {
                SelectedCrew = selectedCrew != null && selectedCrew.SelectedItem != null &&
                               selectedCrew.SelectedItem.Entity != null
                    ? selectedCrew.SelectedItem
                    : null;
            }
        }

        /// <summary>
        /// Overload for the base-namespace crew type. It maps the entity to a model and wraps it in
        /// a new EntityWrapper view model bound to this context, so SelectedCrew holds the same
        /// wrapper type whichever overload runs.
        /// </summary>
        private void SelectedCrewChanged(SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel> selectedCrew)
        {
            if (NavigationContext != null && selectedCrew.ContextId == NavigationContext.ID)
            {
                SelectedCrew = selectedCrew != null && selectedCrew.SelectedItem != null &&
                               selectedCrew.SelectedItem.Entity != null
                    ? new EntityWrapper.CrewListDetailViewModel(selectedCrew.SelectedItem.Entity.MapToModel(), NavigationContext)
                    : null;
            }
        }

        /// <summary>
        /// Called when future  planning multi select
        /// </summary>
        /// <param name="isMultiSelect"></param>
        private void OnFuturePlanningMultiSelection(bool isMultiSelect)
        {
            // Switching multi-selection on or off changes which commands apply, so every command
            // is re-evaluated.
            RaiseCommandChanges();
        }
        /// <summary>
        /// called when the office is selected in the breadcrum
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="userMenuItemType"></param>
        private void OfficeSelected(CompanyDetails parameter, UserMenuItemType userMenuItemType)
        {
            // Builds a parentless menu item from the company, with HasChildren set and the
            // caller's menu type, so the vessel summary can be refreshed for that office. Unlike
            // Refresh, this path reloads no user data and keeps SelectedCrew.
            var model = new UserMenuItem {Identifier = parameter.CompanyId, HasChildren = true, UserMenuItemType = userMenuItemType, DisplayText = parameter.CompanyName };
            _selectedTreeItem = new UserVesselHierarchyItem(NavigationContext, null, model);
            if (_vesselSummaryViewModel == null)
            {
                _vesselSummaryViewModel = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
            }
            Detail = _vesselSummaryViewModel;
            Detail.Refresh(_selectedTreeItem);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Called when a vessel group is called in the breadrcumb
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="userMenuItemType"></param>
        private void GroupSelected(VesselFleetDetail parameter, UserMenuItemType userMenuItemType)
        {
            // A fleet chosen in the office summary opens the shared group details view. Its Gantt
            // flag is not touched here, so it keeps the value last set in Refresh.
            var model = new UserMenuItem { Identifier = parameter.FleetId, HasChildren = true, UserMenuItemType = userMenuItemType, DisplayText = parameter.FleetDescription };
            _selectedTreeItem = new UserVesselHierarchyItem(NavigationContext, null, model);
            // Reuses the same cached group details instance that Refresh uses for the assigned
            // summary cases.
            Detail = _groupDeatilsViewModel ?? (_groupDeatilsViewModel = new CrewListStartItemSummaryGroupDeatilsViewModel(NavigationContext, VesselSelected));
            Detail.Refresh(_selectedTreeItem);
            RaiseCommandChanges();
        }

        private void MyFleetSelected(VesselFleetDetail parameter, UserMenuItemType userMenuItemType)
        {
            // Builds the same kind of fleet item as GroupSelected, but shows it in the vessel
            // summary instead of the group details.
            var model = new UserMenuItem { Identifier = parameter.FleetId, HasChildren = true, UserMenuItemType = userMenuItemType, DisplayText = parameter.FleetDescription };
            _selectedTreeItem = new UserVesselHierarchyItem(NavigationContext, null, model);
            if (_vesselSummaryViewModel == null)
            {
                _vesselSummaryViewModel = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
            }
            Detail = _vesselSummaryViewModel;
            Detail.Refresh(_selectedTreeItem);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when a vessel is selected in the breadcrum
        /// </summary>
        /// <param name="parameter"></param>
        private async void VesselSelected(VesselSummary parameter, bool isOpenCrewListTabViewModel)
        {
            // When the vessel is to be opened, a vessel item carrying its forward-planning flag is
            // built. The TPA-or-client flag comes from the values already loaded, while berth
            // access is fetched again before the tabs receive the item.
            if(isOpenCrewListTabViewModel)
            {
                var model = new UserMenuItem { Identifier = parameter.VesselId, HasChildren = false, UserMenuItemType = UserMenuItemType.VesselSelected, DisplayText = parameter.VesselName, IsVesForwardPlanningApplicable = parameter.IsForwardPlanningApplicable };
                _selectedTreeItem = new UserVesselHierarchyItem(NavigationContext, null, model);
                _selectedTreeItem.IsUserTPAOrClient = this.IsUserTPA || this.IsUserClient;
                await FetchUserBerthAccessListAsync(GetCurrentCancellationToken());
                _selectedTreeItem.UserBerthAccessRightsList = this.UserBerthAccessList;
                // Same initialise rule as in Refresh. _vesselId and _vesselName keep their old
                // values in this branch, because the tabs get the vessel through Detail.Refresh.
                if (CrewListStartItemTabs == null)
                {
                    CrewListStartItemTabs = new CrewListStartItemTabsViewModel(NavigationContext, OnTabSelectionChanged);
                    CrewListStartItemTabs.Initialise();                    
                }
                else
                {
                    if (Detail != CrewListStartItemTabs)
                    {
                        CrewListStartItemTabs.Initialise();
                    }
                }                
                Detail = CrewListStartItemTabs;
                Detail.Refresh(_selectedTreeItem);

            }
            else
            {
                // Otherwise only the vessel is recorded: from the summary if one is passed, or
                // read back from the tabs when it is null. If neither applies, the previous values
                // remain.
                if (parameter != null)
                {
                    _vesselId = parameter.VesselId;
                    _vesselName = parameter.VesselName;
                }
                else if (Detail is CrewListStartItemTabsViewModel)
                {
                    _vesselId = (Detail as CrewListStartItemTabsViewModel).VesselId;
                    _vesselName = (Detail as CrewListStartItemTabsViewModel).VesselName;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Add a new crew member
        /// </summary>
        private void AddCrew()
        {
            // The returned task is not awaited, so the command handler returns before the TPA data
            // arrives.
            AddCrewAsync();
        }

        private async Task AddCrewAsync()
        {
            // The busy marker is removed in the finally block, so it stays balanced whether the
            // call succeeds, is cancelled or throws.
            AddIsBusy();
            CrewTpaControlDetails crew = null;
            // The current token is released and a fresh one created just for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing as we ended it
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a cancellation crew is still null, and OpenCrew then returns without doing
            // anything.
            OpenCrew(crew);

        }

        private void OpenCrew(CrewTpaControlDetails crew)
        {
            if ((crew is null))
            {
                return;
            }
            // When CanAddCrew is false the user gets an alert and no navigation happens. Otherwise
            // the new crew screen opens with the TPA data and this view model's ID.
            if (!crew.CanAddCrew)
            {
                VMService.DialogService.AlertOnUI(MessageType.DataServicesError, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
                return;
            }


            VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
        }

        /// <summary>
        /// Get the currently selected tab
        /// </summary>
        /// <returns></returns>
        private TabItemViewModel GetSelectedTab()
        {
            // Only the vessel tabs view has tabs; every other Detail yields null.
            if (Detail != null && Detail is CrewListStartItemTabsViewModel)
            {
                return ((CrewListStartItemTabsViewModel) Detail).GetSelectedTabItem();
            }
            return null;
        }

        /// <summary>
        /// Returns the CrewListStartItemSummaryCrewForVesselViewModel if the current crew shown is crewList , else returns null
        /// </summary>
        /// <returns>CrewListStartItemSummaryCrewForVesselViewModel</returns>
        private CrewListStartItemSummaryCrewForVesselViewModel GetCrewListViewSummary()
        {
            // Returns a value only when the group details view is currently hosting the
            // crew-for-vessel list.
            if (Detail != null && Detail is CrewListStartItemSummaryGroupDeatilsViewModel)
            {
                var groupDetail = Detail as CrewListStartItemSummaryGroupDeatilsViewModel;
                if (groupDetail != null && groupDetail.CrewDetails is CrewListStartItemSummaryCrewForVesselViewModel)
                {
                    return groupDetail.CrewDetails as CrewListStartItemSummaryCrewForVesselViewModel;
                }
            }
            return null;
        }

        /// <summary>
        /// Check to see if we can portage contract command
        /// </summary>
        /// <returns></returns>
        private bool CanShowPortageContract()
        {
            // A tab exists only when Detail is the tabs view, and a crew list summary only when
            // Detail is the group details view. So at most one of the two is non-null.
            var tabItem = GetSelectedTab();
            var crewListSummary = GetCrewListViewSummary();
            // When neither view applies, the command is disabled straight away.
            if (tabItem == null && crewListSummary == null)
            {
                return false;
            }
            if (tabItem is CrewListTabViewModel)
            {
                return ((CrewListTabViewModel) tabItem).CanNavigatePortageContract();
            }
            if (tabItem is LineUpTabViewModel)
            {
                var lineupTabViewModel = (LineUpTabViewModel)tabItem;
                // On the line-up tab the command needs loaded line-up details, and it defers to
                // them for the answer.
                return lineupTabViewModel.LineupDetails != null && lineupTabViewModel.LineupDetails.CanShowPortageContract();
            }
            else if (tabItem is FuturePlanningTabViewModel)
            {
                var crewListDetailViewModel = ((FuturePlanningTabViewModel) tabItem).SelectedItem;
                // On the future planning tab the command needs that tab to be selected, a selected
                // row whose entity has a non-blank contract detail id, and no onboard lock on that
                // row.
                return IsFuturePlanningTabSelected() && crewListDetailViewModel != null &&
                       crewListDetailViewModel.Entity != null &&
                       !string.IsNullOrWhiteSpace(crewListDetailViewModel.Entity.CrewContractDetailId) &&
                       !crewListDetailViewModel.IsCrewOnboardLockVisible;
            }
            else if (crewListSummary != null)
            {
                // Reached only when no tab exists, so the group details crew list decides.
                return crewListSummary.CanNavigatePortageContract();
            }
            else
            {
                // Reached only for other tab types. Example: a crew with a CrewId but a visible
                // onboard lock still qualifies if it has a RelieverId and no reliever lock;
                // otherwise a planning schedule tab can enable the command on its own.
                return (SelectedCrew != null && ((SelectedCrew.CrewId != null && !SelectedCrew.IsCrewOnboardLockVisible) || (SelectedCrew.RelieverId != null && !SelectedCrew.IsCrewRelieverLockVisible))) ||
                (tabItem is PlanningScheduleTabViewModel && ((PlanningScheduleTabViewModel)tabItem).CanNavigatePortageContract());
            }
        }
        #endregion ViewModel implementation

    }
}
