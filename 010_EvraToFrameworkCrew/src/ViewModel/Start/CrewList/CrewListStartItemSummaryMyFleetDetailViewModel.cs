/*
 * Loads the fleets of the current user and lets the user open the vessels of the selected fleet.
 * Refresh accepts a UserVesselHierarchyItem whose entity supplies the header text. It fetches the
 * user's fleets through the crewing data service with a fresh cancellation token and preselects
 * the first fleet. The view's command passes the selected fleet with the My_Group menu type to the
 * callback given at construction. Cleanup drops the callback, the cached command and the loaded
 * data.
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
    internal class CrewListStartItemSummaryMyFleetDetailViewModel : DetailViewModel
    {
        /// <summary>
        /// Set by the navigation constructor and cleared by Cleanup. ViewFleetVessels does nothing
        /// while it is null.
        /// </summary>
        private Action<VesselFleetDetail, UserMenuItemType> MyFleetSelected;

        private UserMenuItemType _userMenuItemType;

        /// <summary>
        /// Designer-only constructor. Sample fleets exist only in design mode, where Fleet1 becomes
        /// selected, and no callback is set.
        /// </summary>
        public CrewListStartItemSummaryMyFleetDetailViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.HeaderText = "My Fleets";

                MyFleetList = new List<VesselFleetDetail>();

                var movmtLst = new List<VesselFleetDetail>()
                    {
                        new VesselFleetDetail(){FleetDescription="Fleet1", FleetId="123", CompanyName="Company1"},
                        new VesselFleetDetail(){FleetDescription="Fleet2", FleetId="124", CompanyName="Company2"}
                    };

                MyFleetList = movmtLst;
                SelectedFleet = MyFleetList.First();
            }
        }

        public CrewListStartItemSummaryMyFleetDetailViewModel(INavigationContext navigationContext, Action<VesselFleetDetail, UserMenuItemType> myFleetSelected) : base(navigationContext)
        {
            MyFleetSelected = myFleetSelected;
        }

        /// <summary>
        /// async void, so callers cannot await the load. A null parameter or one of another type is
        /// ignored. An item without an entity falls back to the base refresh with null.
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
                    // keeps it balanced on success, cancellation or any other exception.
                    AddIsBusy();
                    // The previous request's token is released before a new one is created for
                    // this request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        // The list is emptied before the await so stale fleets are not shown
                        // during the load.
                        MyFleetList = new List<VesselFleetDetail>();
                        HeaderText = userMenuItem.DisplayText;
                        // Only the token is passed to the service; the menu item supplies just the
                        // header and the recorded type. An OperationCanceledException is swallowed
                        // below, leaving the emptied list.
                        MyFleetList = await VMService.DataService.CrewingDataserviceAPI.GetMyFleetDetailsOfUser(token);

                        // An empty or null result keeps whatever fleet was selected before.
                        if (MyFleetList != null && MyFleetList.Any())
                        {
                            SelectedFleet = MyFleetList.FirstOrDefault();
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

        private void ViewFleetVessels()
        {
            if (MyFleetSelected != null)
            {
                // Every fleet is passed on with My_Group, whatever menu type the last refresh
                // carried. SelectedFleet may be null if no fleet was loaded.
                var uitem = UserMenuItemType.My_Group;
                MyFleetSelected(SelectedFleet, uitem);
            }
        }

        public override void Cleanup()
        {
            MyFleetSelected = null;
            HeaderText = null;
            if (_viewFleetVesselsCommand != null)
            {
                // Dropping the cached command means the next ViewFleetVesselsCommand access builds
                // a fresh one.
                _viewFleetVesselsCommand = null;
            }
          
            if (MyFleetList != null)
            {
                // Clear empties the list instance itself, so any other holder of that list sees it
                // empty as well.
                MyFleetList.Clear();
                MyFleetList = null;
            }

            if (SelectedFleet != null)
            {
                SelectedFleet = null;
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

        #region Selected Fleet

        private VesselFleetDetail _selectedFleet;

        public VesselFleetDetail SelectedFleet
        {
            get
            {
                return _selectedFleet;
            }

            set
            {
                this.Set(() => SelectedFleet, ref _selectedFleet, value);
            }
        }

        #endregion

        #region Fleet List

        private List<VesselFleetDetail> _myFleetList;

        public List<VesselFleetDetail> MyFleetList
        {
            get
            {
                return _myFleetList;
            }

            set
            {
                this.Set(() => MyFleetList, ref _myFleetList, value);
            }
        }
        #endregion

        #region View All Fleet Vessels Command

        private GalaSoft.MvvmLight.Command.RelayCommand _viewFleetVesselsCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand ViewFleetVesselsCommand
        {
            get
            {
                // Built on first access and cached. With no CanExecute check it is always enabled,
                // so the null check in ViewFleetVessels is what guards a cleared callback.
                return _viewFleetVesselsCommand ?? (_viewFleetVesselsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewFleetVessels));
            }
        }

        #endregion
    }
}
