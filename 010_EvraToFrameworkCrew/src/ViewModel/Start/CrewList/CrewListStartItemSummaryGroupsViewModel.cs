/*
 * Loads the vessel groups for a selected menu entry and lets the user open the vessels of the
 * selected group. Refresh takes a UserVesselHierarchyItem, records its menu item type and fetches
 * the group list through the crewing data service with a fresh cancellation token. It then
 * preselects the first group. The view's command passes the selected group, with a menu type
 * derived from the recorded one, to the callback given at construction. Cleanup drops the
 * callback, the cached command and the loaded data.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Crew.ViewModel.Data;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListStartItemSummaryGroupsViewModel : DetailViewModel
    {
        /// <summary>
        /// Supplied by the navigation constructor and cleared by Cleanup. While it is null, the
        /// view command does nothing.
        /// </summary>
        private Action<VesselFleetDetail, UserMenuItemType> GroupSelected;

        /// <summary>
        /// Menu type of the last item Refresh accepted, which ViewOfficeVessels maps to the type it
        /// passes on. It stays at the enum default until a refresh arrives with a non-null entity.
        /// </summary>
        private UserMenuItemType _userMenuItemType;

        /// <summary>
        /// Parameterless constructor for the designer. Sample data is filled in only in design
        /// mode, where Group1 ends up selected, and no callback is set.
        /// </summary>
        public CrewListStartItemSummaryGroupsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.HeaderText = "My Groups";

                GroupList = new List<VesselFleetDetail>();

                var lst = new List<VesselFleetDetail>()
                    {
                        new VesselFleetDetail(){FleetDescription="Group1", FleetId="123", NumberOfVessels=3, OnBoardCrewMembers=150},
                        new VesselFleetDetail(){FleetDescription="Group2", FleetId="124", NumberOfVessels=5, OnBoardCrewMembers=120}
                    };

                GroupList = lst;
                SelectedGroup = GroupList.First();
            }
        }

        public CrewListStartItemSummaryGroupsViewModel(INavigationContext navigationContext, Action<VesselFleetDetail, UserMenuItemType> groupSelected) : base(navigationContext)
        {
            GroupSelected = groupSelected;
        }

        /// <summary>
        /// async void, so callers cannot await completion, and the list and selection change only
        /// after the fetch returns. A null parameter or one of another type is ignored entirely. An
        /// item without an entity falls back to the base refresh with null.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            UserVesselHierarchyItem vesselHierarchyItem = parameter as UserVesselHierarchyItem;

            if (vesselHierarchyItem != null)
            {
                UserMenuItem userMenuItem = vesselHierarchyItem.Entity;

                if (userMenuItem != null)
                {
                    _userMenuItemType = userMenuItem.UserMenuItemType;
                    // The busy count is raised before the token swap and lowered in finally. This
                    // keeps it balanced whether the fetch succeeds, is cancelled or throws.
                    AddIsBusy();
                    // The previous request's token is released before a new one is created for
                    // this request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        // The list is emptied before the await so the old groups are not shown
                        // while the new ones load.
                        GroupList = new List<VesselFleetDetail>();
                        HeaderText = userMenuItem.DisplayText;
                        // The menu item and token are passed to the service. Cancellation surfaces
                        // as OperationCanceledException and is swallowed below, leaving the
                        // emptied list in place.
                        GroupList = await VMService.DataService.CrewingDataserviceAPI.GetVesselFleetDetail(userMenuItem, token);

                        // An empty or null result leaves SelectedGroup at whatever it held before.
                        if (GroupList != null && GroupList.Any())
                        {
                            SelectedGroup = GroupList.FirstOrDefault();
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    base.Refresh(null);
                }
            }
        }

        private void ViewOfficeVessels()
        {
            if (GroupSelected != null)
            {
                // Example: after a refresh with a My_Groups item, the callback receives
                // My_Group_Sign_In_Groups; after any other type, it receives My_Group.
                // SelectedGroup may be null if nothing was loaded.
                var uitem = _userMenuItemType == UserMenuItemType.My_Groups ? UserMenuItemType.My_Group_Sign_In_Groups : UserMenuItemType.My_Group;
                GroupSelected(SelectedGroup, uitem);
            }
        }

        public override void Cleanup()
        {
            GroupSelected = null;
            HeaderText = null;
            if (_viewGroupVesselsCommand != null)
            {
                // Dropping the cached command makes the next ViewGroupVesselsCommand access build
                // a new one.
                _viewGroupVesselsCommand = null;
            }
          
            if (GroupList != null)
            {
                // Clear empties the list instance itself, so any other holder of the same list
                // also sees it empty.
                GroupList.Clear();
                GroupList = null;
            }

            if (SelectedGroup != null)
            {
                SelectedGroup = null;
            }

            base.Cleanup();
        }

        #region Properties

        private string _headerText;

        /// <summary>
        /// Filled from the menu item's display text on each accepted refresh, or from the designer
        /// sample.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return _headerText;
            }

            set
            {
                this.Set(() => HeaderText, ref _headerText, value);
            }
        }

        #endregion

        #region Selected Group

        private VesselFleetDetail _selectedGroup;

        public VesselFleetDetail SelectedGroup
        {
            get
            {
                return _selectedGroup;
            }

            set
            {
                this.Set(() => SelectedGroup, ref _selectedGroup, value);
            }
        }

        #endregion

        #region Group List

        private List<VesselFleetDetail> _groupList;

        public List<VesselFleetDetail> GroupList
        {
            get
            {
                return _groupList;
            }

            set
            {
                this.Set(() => GroupList, ref _groupList, value);
            }
        }
        #endregion

        #region View All Group Vessels Command

        private GalaSoft.MvvmLight.Command.RelayCommand _viewGroupVesselsCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand ViewGroupVesselsCommand
        {
            get
            {
                // Created on first access and cached. It has no CanExecute check, so it is always
                // enabled and relies on the null check in ViewOfficeVessels.
                return _viewGroupVesselsCommand ?? (_viewGroupVesselsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewOfficeVessels));
            }
        }

        #endregion
    }
}
