/*
 * Loads a crew member's service previews, orders them by start date and lets the user step through
 * them one at a time with Next and Previous commands. The 0-based _onboardRecordIndex drives
 * navigation, while SelectedOnboardRecordIndex mirrors it 1-based for display. Every move updates
 * both and then SelectedOnboardRecord, whose setter calls the owner's callback and re-queries both
 * commands. Loading starts in the constructor and cancels any earlier pending load, and Cleanup
 * releases the wrapped records, the callback and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class NextOnboardRecordViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Owner's callback, run when a non-null record becomes selected or when loading yields no
        /// records.
        /// </summary>
        private Action _onSelectedOnboardRecordChange;
        /// <summary>
        /// 0-based position of SelectedOnboardRecord in NextOnboardRecordDetails; CanNext and
        /// CanPrevious compare against it.
        /// </summary>
        int _onboardRecordIndex;
        List<CrewDebriefingServicePreviewViewModel> _nextOnboardRecordDetails;
        private CrewDebriefingServicePreviewViewModel _selectedOnboardRecord;
        private int _selectedOnboardRecordIndex;
        private bool _isNextPreviousInvisible;
        /// <summary>
        /// Service to preselect after loading; when it is blank or matches no record, the latest
        /// record is selected instead.
        /// </summary>
        private string _initialServiceId;
        private bool _showNoServiceRecordMessage;
        private RelayCommand _nextCommand;
        private RelayCommand _previousCommand;
        private RelayCommand _navigateToVesselCommand;
        #endregion

        public List<CrewDebriefingServicePreviewViewModel> NextOnboardRecordDetails
        {
            get { return _nextOnboardRecordDetails; }
            set { Set(() => NextOnboardRecordDetails, ref _nextOnboardRecordDetails, value); }
        }

        public CrewDebriefingServicePreviewViewModel SelectedOnboardRecord
        {
            get { return _selectedOnboardRecord; }
            set
            {
                // The callback runs only when the value actually changed and is non-null; the
                // commands are refreshed on every assignment.
                if (Set(() => SelectedOnboardRecord, ref _selectedOnboardRecord, value) && SelectedOnboardRecord != null && _onSelectedOnboardRecordChange != null)
                {
                    _onSelectedOnboardRecordChange();
                }
                RaiseCommandChanges();
            }
        }

        public int SelectedOnboardRecordIndex
        {
            get { return _selectedOnboardRecordIndex; }
            set { Set(() => SelectedOnboardRecordIndex, ref _selectedOnboardRecordIndex, value); }
        }

        public bool IsNextPreviousInvisible
        {
            get { return _isNextPreviousInvisible; }
            set { Set(() => IsNextPreviousInvisible, ref _isNextPreviousInvisible, value); }
        }

        public bool ShowNoServiceRecordMessage
        {
            get { return _showNoServiceRecordMessage; }
            set { Set(() => ShowNoServiceRecordMessage, ref _showNoServiceRecordMessage, value); }
        }

        public RelayCommand NextCommand
        {
            get { return _nextCommand ?? (_nextCommand = new RelayCommand(Next, CanNext)); }
        }

        public RelayCommand PreviousCommand
        {
            get { return _previousCommand ?? (_previousCommand = new RelayCommand(Previous, CanPrevious)); }
        }

        public RelayCommand NavigateToVesselCommand
        {
            get { return _navigateToVesselCommand ?? (_navigateToVesselCommand = new RelayCommand(NavigateToVessel)); }
        }

        public NextOnboardRecordViewModel(INavigationContext context, string crewId, string crewServiceId, Action onSelectedOnboardRecordChange) : base(context)
        {
            this._initialServiceId = crewServiceId;
            this._onSelectedOnboardRecordChange = onSelectedOnboardRecordChange;
            // The method is async void, so the constructor returns before the data arrives.
            GetCrewNextOnboardRecordDetails(crewId);
        }

        /// <summary>
        /// Get crew details
        /// </summary>
        /// <param name="crewId"></param>
        public async void GetCrewNextOnboardRecordDetails(string crewId)
        {
            List<CrewDebriefingServicePreview> data = null;

            // Clearing the list and cancelling any earlier request means a blank crewId or a
            // cancelled fetch ends in the empty state below.
            NextOnboardRecordDetails = null;
            ReleaseCurrentCancelationToken();
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    // A cancelled request leaves data null, which falls through to the empty
                    // branch; the busy counter is released either way.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDebriefingServicePreviews(crewId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (data != null && data.Any())
            {
                IsNextPreviousInvisible = false;
                // Sorted ascending by start date, so the last item is the latest service.
                NextOnboardRecordDetails = data
                    .Select(x => new CrewDebriefingServicePreviewViewModel(x, NavigationContext, false))
                    .OrderBy(x => x.StartDate).ToList();

                // Example: with three records and the initial id matching the second,
                // _onboardRecordIndex becomes 1 and the displayed position 2.
                if (!string.IsNullOrWhiteSpace(_initialServiceId) && NextOnboardRecordDetails.Any(x => x.SetId == _initialServiceId))
                {
                    _onboardRecordIndex = NextOnboardRecordDetails.IndexOf(NextOnboardRecordDetails.FirstOrDefault(x => x.SetId == _initialServiceId));

                    SelectedOnboardRecordIndex = _onboardRecordIndex + 1;

                    SelectedOnboardRecord = NextOnboardRecordDetails[_onboardRecordIndex];
                }
                else
                {
                    // Without a match the last record is picked: for three records the displayed
                    // position is 3 and the internal index 2. The setter runs before
                    // _onboardRecordIndex is updated, which is why the commands are refreshed
                    // again at the end.
                    SelectedOnboardRecord = NextOnboardRecordDetails.LastOrDefault();

                    SelectedOnboardRecordIndex = NextOnboardRecordDetails.Count;

                    _onboardRecordIndex = NextOnboardRecordDetails.Count - 1;
                }
            }
            else
            {
                // The setter's callback is not reached in this branch, so the owner is notified
                // directly; the index resets to 0, shown as 1.
                IsNextPreviousInvisible = true;
                if (_onSelectedOnboardRecordChange != null)
                {
                    _onSelectedOnboardRecordChange();
                }
                _onboardRecordIndex = 0;
                SelectedOnboardRecordIndex = _onboardRecordIndex + 1;
            }

            // True after a blank crewId, a cancellation or an empty result, since the list stays
            // null in all of those cases.
            ShowNoServiceRecordMessage = (NextOnboardRecordDetails == null || !NextOnboardRecordDetails.Any());

            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes bound controls re-query CanNext and CanPrevious; reading the properties creates
        /// the commands if they don't exist yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (NextCommand != null)
                NextCommand.RaiseCanExecuteChanged();

            if (PreviousCommand != null)
                PreviousCommand.RaiseCanExecuteChanged();
        }

        private void Next()
        {
            // Guards against stepping past the end, by the same rule CanNext applies.
            if (_onboardRecordIndex != NextOnboardRecordDetails.Count - 1)
            {
                _onboardRecordIndex++;

                SelectedOnboardRecordIndex = _onboardRecordIndex + 1;

                // Assigning null first gives bindings a null and then the new record; the null
                // step skips the callback because of the setter's null check.
                SelectedOnboardRecord = null;

                SelectedOnboardRecord = NextOnboardRecordDetails[_onboardRecordIndex];
            }
        }

        private bool CanNext()
        {
            // A null list disables Next, and the list is null whenever no records were loaded.
            return NextOnboardRecordDetails != null && _onboardRecordIndex != NextOnboardRecordDetails.Count - 1;
        }

        private void Previous()
        {

            if (NextOnboardRecordDetails != null && _onboardRecordIndex > 0)
            {
                _onboardRecordIndex--;

                SelectedOnboardRecordIndex = _onboardRecordIndex + 1;

                SelectedOnboardRecord = null;

                SelectedOnboardRecord = NextOnboardRecordDetails[_onboardRecordIndex];
            }
        }

        private bool CanPrevious()
        {
            // Only the index is checked; with no records it is 0, so Previous stays disabled.
            return _onboardRecordIndex > 0;
        }

        private void NavigateToVessel()
        {
            // Check whether vessel id is present or not
            if (SelectedOnboardRecord != null && !string.IsNullOrWhiteSpace(SelectedOnboardRecord.VesselId))
            {
                // Opens the vessel module for the selected record's vessel.
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SelectedOnboardRecord.VesselId, false, false);
            }
        }

        public override void Cleanup()
        {
            if (NextOnboardRecordDetails != null)
            {
                // Each wrapped record is cleaned before the list is dropped.
                NextOnboardRecordDetails.ForEach(x => x.Cleanup());
                NextOnboardRecordDetails.Clear();
                NextOnboardRecordDetails = null;
            }

            if (SelectedOnboardRecord != null)
            {
                SelectedOnboardRecord.Cleanup();
                // This assignment runs the setter, which re-creates the commands through
                // RaiseCommandChanges; nulling the command fields afterwards discards them.
                SelectedOnboardRecord = null;
            }

            if (_onSelectedOnboardRecordChange != null)
            {
                _onSelectedOnboardRecordChange = null;
            }

            _nextCommand = null;
            _previousCommand = null;
            _navigateToVesselCommand = null;

            base.Cleanup();
        }
    }
}
