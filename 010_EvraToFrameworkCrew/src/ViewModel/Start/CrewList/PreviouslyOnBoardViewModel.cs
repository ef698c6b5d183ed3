/*
 * Shows, as a tab, the crew who earlier served on a given vessel in a given rank, and lets the
 * user open the selected person's summary. Refresh receives a crew list row and passes its vessel
 * and rank to SetParameter, which starts an asynchronous load. The loaded records are filtered,
 * given default values and wrapped as row view models for the list. IsInitialLoad is false while a
 * load runs and true after it ends. Cleanup cleans every row and the selected item before
 * releasing them.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using CrewListDetailViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class PreviouslyOnBoardViewModel : TabItemViewModel<EntityWrapper.CrewListDetailViewModel>
    {
        #region Private Members
        string _vesselId;
        string _rankId;
        private bool _isInitialLoad;

        private List<CrewListDetailViewModel> _previouslyOnBoardCrewList;
        private CrewListDetailViewModel _selectedPreviouslyOnboardItem;
        private RelayCommand _navigateToBioDataCommand;
        #endregion

        #region Public Properties
        public List<CrewListDetailViewModel> PreviouslyOnBoardCrewList
        {
            get { return _previouslyOnBoardCrewList; }
            set { Set(() => PreviouslyOnBoardCrewList, ref _previouslyOnBoardCrewList, value); }
        }

        public CrewListDetailViewModel SelectedPreviouslyOnboardItem
        {
            get { return _selectedPreviouslyOnboardItem; }
            set { Set(() => SelectedPreviouslyOnboardItem, ref _selectedPreviouslyOnboardItem, value); }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        public RelayCommand NavigateToBioDataCommand
        {
            get { return _navigateToBioDataCommand ?? (_navigateToBioDataCommand = new RelayCommand(NavigateToBioData, CanNavigateToBioData)); }
        }
        #endregion

        #region Constructor
        public PreviouslyOnBoardViewModel(INavigationContext context) : base(context, "PREVIOUSLY ONBOARD", false)
        {
            PreviouslyOnBoardCrewList = new List<CrewListDetailViewModel>();
        }

        /// <summary>
        /// Designer constructor: it uses the design navigation context and fills the list with
        /// fixed sample rows.
        /// </summary>
        public PreviouslyOnBoardViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                PreviouslyOnBoardCrewList = new List<CrewListDetailViewModel>();
                GetPreviouslyOnBoardList();
            }
        }
        #endregion

        #region parameter
        public override void Refresh(EntityWrapper.CrewListDetailViewModel parameter)
        {
            // A null parameter clears the list and leaves it null. A parameter with a blank vessel
            // or rank changes nothing.
            if (parameter != null)
            {
                SetParameter(parameter.VesselId, parameter.RankId);
            }
            else if (PreviouslyOnBoardCrewList != null)
            {
                PreviouslyOnBoardCrewList.Clear();
                PreviouslyOnBoardCrewList = null;
            }
        }
        #endregion

        private bool CanNavigateToBioData()
        {
            // Navigation needs a selected row with a non-empty CrewId.
            return (SelectedPreviouslyOnboardItem != null && !String.IsNullOrEmpty(SelectedPreviouslyOnboardItem.CrewId));
        }

        private void NavigateToBioData()
        {
            // Opens the crew summary for the selected person. It passes the id and names in a new
            // working-list view model, plus the row's onboard-lock flag.
            VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(
                new Common.Module.ViewModelBase.CrewWorkingListViewModel(NavigationContext, false)
                {
                    CrewId = SelectedPreviouslyOnboardItem.CrewId,
                    CrewForeName = SelectedPreviouslyOnboardItem.CrewFirstName,
                    CrewSurName = SelectedPreviouslyOnboardItem.CrewLastName
                }, SelectedPreviouslyOnboardItem.CrewId, NavigationContext, SelectedPreviouslyOnboardItem.IsCrewOnboardLockVisible);
        }

        #region Public Methods
        public void SetParameter(string vesselId, string rankId)
        {
            // Both ids must be non-blank; otherwise the earlier ids and list are kept and no load
            // starts.
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(rankId))
            {
                _vesselId = vesselId;
                _rankId = rankId;
                // The load is async void and not awaited, so this returns before any data arrives.
                GetPreviouslyOnBoardDetails();
            }


        }

        /// <summary>
        /// Builds three fixed sample rows; the designer constructor uses them.
        /// </summary>
        public void GetPreviouslyOnBoardList()
        {
            List<CrewListDetailViewModel> crewList = new List<CrewListDetailViewModel>();

            crewList.Add(new CrewListDetailViewModel() { Entity = new CrewListDetail() { Nationality = "IND", CrewFirstName = "ALEX", CrewMiddleName = "", CrewLastName = "MORGAN", CrewSignOn = DateTime.Now.AddDays(-100), CrewDueRelief = DateTime.Now, Reason = "Reason 1 ", PortOn = "KABENA", PortOff = "Glasgow", ContractDays = 100, CrewCurrentStatus = "OnBoard", StatusEndDate = DateTime.Now, CrewCurrentRank = "2/Engr" } });
            crewList.Add(new CrewListDetailViewModel() { Entity = new CrewListDetail() { Nationality = "RUS", CrewFirstName = "SAM", CrewMiddleName = "", CrewLastName = "TAYLOR", CrewSignOn = DateTime.Now.AddDays(-50), CrewDueRelief = DateTime.Now, Reason = "Reason 2", PortOn = "KABENA", PortOff = "Glasgow", ContractDays = 102, CrewCurrentStatus = "OnBoard", StatusEndDate = DateTime.Now, CrewCurrentRank = "2/Engr" } });
            crewList.Add(new CrewListDetailViewModel() { Entity = new CrewListDetail() { Nationality = "IND", CrewFirstName = "CHRIS LEE", CrewMiddleName = "", CrewLastName = "PARKER", CrewSignOn = DateTime.Now.AddDays(-150), CrewDueRelief = DateTime.Now.AddDays(-100), Reason = "Reason 3", PortOn = "KABENA", PortOff = "Glasgow", ContractDays = 103, CrewCurrentStatus = "OnBoard", StatusEndDate = DateTime.Now, CrewCurrentRank = "2/Engr" } });
            PreviouslyOnBoardCrewList = crewList;
        }

        private async void GetPreviouslyOnBoardDetails()
        {
            List<CrewListDetail> data = null;
            // Cleared before the request so the view can tell a load is in progress; it is set
            // again once the request ends.
            IsInitialLoad = false;

            // The number of years back to search, read from global settings and passed to the
            // service.
            int previouslyOnboardDateRange = VMService.ModuleService.GlobalSettings.PreviouslyOnboardCrewRangeYears;

            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPreviouslyOnboardCrewDetail(_vesselId, _rankId, previouslyOnboardDateRange, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // An empty or cancelled result leaves the previous list in place.
            if (data != null && data.Any())
            {
                // Drops anyone whose service status matches the onboard key, so the tab lists only
                // past service.
                data.RemoveAll(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Onboard)));
                // Blank contract length units default to "D"; units already present are kept.
                data.ForEach(x => x.ContractLengthUnits = string.IsNullOrWhiteSpace(x.ContractLengthUnits) ? "D" : x.ContractLengthUnits);

                // Each record is wrapped with the tab's navigation context, so rows can navigate
                // within the same context.
                this.PreviouslyOnBoardCrewList = data.Select(x => new CrewListDetailViewModel(x, NavigationContext)).ToList();
            }

            // Set even when the request was cancelled, because cancellation is caught above.
            IsInitialLoad = true;
        }
        #endregion

        #region Life cycle
        public override void Cleanup()
        {
            if(_previouslyOnBoardCrewList != null)
            {
                // Each row is cleaned before the list is cleared, so no row is left holding its
                // resources.
                _previouslyOnBoardCrewList.ForEach(x => x.Cleanup());
                _previouslyOnBoardCrewList.Clear();
                _previouslyOnBoardCrewList = null;
            }

            if(_selectedPreviouslyOnboardItem != null)
            {
                // The selected item is cleaned through its own field as well, since it is held
                // apart from the list.
                _selectedPreviouslyOnboardItem.Cleanup();
                _selectedPreviouslyOnboardItem = null;
            }

            _navigateToBioDataCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
