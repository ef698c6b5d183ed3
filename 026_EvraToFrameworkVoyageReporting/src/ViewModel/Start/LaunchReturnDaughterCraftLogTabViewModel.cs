/*
 * Shows daughter-craft launch and return logs for voyage activities in a tab. Refresh stores the
 * parameter and runs a callback supplied by the owner. SetActivities fills Activities from a
 * scroll collection, dropping sea-passage events, and selects the first item. Selection changes go
 * to SelectedActivityChange, which builds a fresh log collection and loads it with the selected
 * activity's id as PosId. NavigateVoyageReportingCommand opens voyage reporting for a chosen
 * activity, carrying the date filter from the last non-null parameter. Cleanup detaches the
 * selection handler and releases the log list, the activities and the callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class LaunchReturnDaughterCraftLogTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        #region Fields

        /// <summary>
        /// Callback passed in at construction. Refresh invokes it, and Cleanup clears it so later
        /// refreshes do nothing.
        /// </summary>
        System.Action _refreshActivitiesOnLaunchReturnDaughterCraft;
        /// <summary>
        /// Last non-null parameter given to Refresh; NavigateVoyageReport reads its filter dates.
        /// </summary>
        VoyageListParameter _parameter;

        #endregion Fields

        #region Properties

        SpecialisedObservableCollection<VoyageActivityReportViewModel> _activities;
        public SpecialisedObservableCollection<VoyageActivityReportViewModel> Activities
        {
            get { return _activities; }
            set { Set(() => Activities, ref _activities, value); }
        }

        bool _isVesselSelcted;
        public bool IsVesselSelected
        {
            get { return _isVesselSelcted; }
            set { Set(() => IsVesselSelected, ref _isVesselSelcted, value); }
        }

        DaughterCraftLaunchReturnLogCollectionViewModel _launchReturnLogsList;
        public DaughterCraftLaunchReturnLogCollectionViewModel LaunchReturnLogsList
        {
            get { return _launchReturnLogsList; }
            set { Set(() => LaunchReturnLogsList, ref _launchReturnLogsList, value); }
        }

        #endregion Properties

        #region Commands

        RelayCommand<VoyageActivityReportViewModel> _navigateVoyageReportingCommand;
        public RelayCommand<VoyageActivityReportViewModel> NavigateVoyageReportingCommand
        {
            // Created on first access and reused afterwards.
            get { return _navigateVoyageReportingCommand ?? (_navigateVoyageReportingCommand = new RelayCommand<VoyageActivityReportViewModel>(NavigateVoyageReport)); }
        }

        #endregion Commands

        #region Constructor

        public LaunchReturnDaughterCraftLogTabViewModel(INavigationContext context, System.Action refreshActivitiesOnLaunchReturnDaughterCraft) : base(context, "LAUNCH / RETURN DAUGHTER CRAFT LOG")
        {
            _refreshActivitiesOnLaunchReturnDaughterCraft = refreshActivitiesOnLaunchReturnDaughterCraft;
        }
        #endregion Constructor

        /// <summary>
        /// A null parameter keeps the previous _parameter. The callback is a plain Action, so the
        /// busy marker covers only its synchronous part.
        /// </summary>
        public override void Refresh(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                _parameter = parameter;
            }

            AddIsBusy();

            _refreshActivitiesOnLaunchReturnDaughterCraft?.Invoke();

            RemoveIsBusy();
        }

        /// <summary>
        /// Does nothing until SelectedActivityChange has created the log list. PosId is null when
        /// there is no selection, for example when Activities is empty.
        /// </summary>
        void RefreshDaughterLaunchReturnLogsList()
        {
            if (_launchReturnLogsList != null)
            {
                var request = new DaughterCraftLaunchReturnLogRequest()
                {
                    PosId = Activities != null && Activities.SelectedItem != null ? Activities.SelectedItem.ActivityId : null
                };
                _launchReturnLogsList.RefreshCollection(request);
            }
        }

        /// <summary>
        /// Ignores its argument and reads Activities instead. Each call replaces
        /// LaunchReturnLogsList with a new collection whose MotherVesId comes from the first
        /// activity, not the selected one, then refreshes it.
        /// </summary>
        void SelectedActivityChange(VoyageActivityReportViewModel obj)
        {
            LaunchReturnLogsList = new DaughterCraftLaunchReturnLogCollectionViewModel(NavigationContext, null)
            {
                MotherVesId = Activities != null && Activities.Any() ? Activities.FirstOrDefault().VesselId : null,
            };

            RefreshDaughterLaunchReturnLogsList();
        }

        /// <summary>
        /// Storing the flag also sets IsSelected to false for this tab.
        /// </summary>
        public void SetIsVesselSelected(bool isVesselSelected)
        {
            IsVesselSelected = isVesselSelected;
            IsSelected = false;
        }

        /// <summary>
        /// activities must not be null, since Where is called on it directly. Each remaining entity
        /// is wrapped in a new VoyageActivityReportViewModel.
        /// </summary>
        public void SetActivities(VoyageActivityReportScrollCollectionViewModel activities)
        {
            AddIsBusy();

            Activities = new SpecialisedObservableCollection<VoyageActivityReportViewModel>(NavigationContext, activities.Where(x => !x.IsSeaPassageEvent).Select(x => new VoyageActivityReportViewModel(x.Entity, NavigationContext)))
            {
                OnSelectedItemChanged = SelectedActivityChange
            };

            RemoveIsBusy();
            // Assigned after OnSelectedItemChanged is wired up, so that handler can see the
            // initial selection. With no activities the selected item is null.
            Activities.SelectedItem = Activities.FirstOrDefault();
        }

        /// <summary>
        /// Navigates only for an activity with a non-blank VesselId. The filter dates are null if
        /// Refresh has never received a parameter.
        /// </summary>
        void NavigateVoyageReport(VoyageActivityReportViewModel activity)
        {
            if (activity != null && !string.IsNullOrWhiteSpace(activity.VesselId))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateStart(new VoyageListParameter()
                {
                    FilterStartDate = _parameter?.Filter?.StartDateTime,
                    FilterEndDate = _parameter?.Filter?.EndDateTime,
                    // Added to have vessel name
                    VesselDetail = new DataServices.Shared.Contracts.Vessel.VesselPreview()
                    {
                        Id = activity.VesselId,
                        Name = activity.VesselName
                    },
                    VesselId = activity.VesselId,
                    PosId = activity.ActivityId,
                });
            }
        }

        /// <summary>
        /// Releases the log list first. The selection handler is unhooked before the activities are
        /// cleaned up, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup reference
            if (_launchReturnLogsList != null)
            {
                _launchReturnLogsList.Cleanup();
                _launchReturnLogsList = null;
            }

            // Remove selection changed
            if (_activities != null)
            {
                _activities.OnSelectedItemChanged -= SelectedActivityChange;
                _activities.Cleanup();
                _activities = null;
            }

            if (_refreshActivitiesOnLaunchReturnDaughterCraft != null)
            {
                _refreshActivitiesOnLaunchReturnDaughterCraft = null;
            }

            base.Cleanup();
        }
    }
}
