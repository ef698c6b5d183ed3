/*
 * Loads and shows the assignment history for one berth. Refresh takes the vessel name, rank and
 * berth id from a navigation dictionary and gets a fresh cancellation token. It then fetches
 * relief history and LOI history at the same time with that token, and wraps each returned record
 * in a detail view model. A busy marker is raised around the fetches, and Cleanup empties both
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ReliefHistoryViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Berth id set by Refresh and read by both loaders, so it must be assigned before they
        /// start; when it is null, no fetch is made.
        /// </summary>
        string _selectedBerth;
        private List<PlanningHistoryDetailViewModel> _reliefHistoryDetails;
        public List<PlanningHistoryDetailViewModel> ReliefHistoryDetails
        {
            get { return _reliefHistoryDetails; }
            set { Set(() => ReliefHistoryDetails, ref _reliefHistoryDetails, value); }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private string _rankDescription;
        public string RankDescription
        {
            get { return _rankDescription; }
            set { Set(() => RankDescription, ref _rankDescription, value); }
        }

        private List<CrewLOIDetailViewModel> _loiHistoryDetails;
        public List<CrewLOIDetailViewModel> LOIHistoryDetails
        {
            get { return _loiHistoryDetails; }
            set { Set(() => LOIHistoryDetails, ref _loiHistoryDetails, value); }
        }
        public ReliefHistoryViewModel()
        : base("Assignment History", "Assignment History", (BaseIconViewModel)null)
        {
            if (this.IsInDesignMode)
            {
                this.VesselName = "SAMPLE STAR";
                this.RankDescription = "Master";
                Refresh(this._selectedBerth);
            }
        }

        /// <summary>
        /// Catches cancellation itself so that a cancelled fetch leaves the list untouched; any
        /// other exception from the service reaches the Task.WhenAll in Refresh.
        /// </summary>
        private async Task GetReliefHistoryList(CancellationToken token)
        {
            List<PlanningHistoryDetail> data = null;
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetReliefHistoryDetailById(_selectedBerth, token);
            }
            catch (OperationCanceledException)
            { }
            // A cancelled result leaves the previous list in place; an empty one clears it.
            if (data != null)
            {
                ReliefHistoryDetails = data.Select(x => new PlanningHistoryDetailViewModel(x, NavigationContext)).ToList();
            }
        }

        /// <summary>
        /// Follows the same pattern as the relief loader but builds LOI rows, passing false as the
        /// third argument of each row view model.
        /// </summary>
        private async Task GetLOIHistoryList(CancellationToken token)
        {
            List<CrewLOIDetail> data = null;
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetLOIHistoryDetailsByBerthId(_selectedBerth, token);
            }
            catch (OperationCanceledException)
            { }
            if (data != null)
            {
                LOIHistoryDetails = data.Select(x => new CrewLOIDetailViewModel( x, NavigationContext, false)).ToList();
            }
        }
        /// <summary>
        /// As an async void override it cannot be awaited, so base.Refresh runs only after both
        /// fetches finish. A parameter that is not a dictionary skips straight to base.Refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            var parameterDictionary = parameter as Dictionary<string, object>;
            if (parameterDictionary != null)
            {
                // The indexer throws KeyNotFoundException if a key is missing, while a value that
                // is not a string becomes null through the as cast.
                this.VesselName = parameterDictionary["VesselName"] as string;
                this.RankDescription = parameterDictionary["RankName"] as string;
                _selectedBerth = parameterDictionary["SelectedBerths"] as string;
                // Releases the previous token and creates a new one, so both fetches below share
                // this call's token.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                // Paired with RemoveIsBusy below, which also runs when no berth id was given.
                AddIsBusy();
                if (_selectedBerth != null)
                {
                    try
                    {
                        // Both requests run at the same time, and WhenAll completes only when both
                        // have finished.
                        await Task.WhenAll(GetReliefHistoryList(token), GetLOIHistoryList(token));
                    }
                    catch (OperationCanceledException)
                    { }
                }
                RemoveIsBusy();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Clears the lists through their backing fields rather than the property setters before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_reliefHistoryDetails != null)
            {
                _reliefHistoryDetails.Clear();
                _reliefHistoryDetails = null;
            }
            if (_loiHistoryDetails != null)
            {
                _loiHistoryDetails.Clear();
                _loiHistoryDetails = null;
            }
            base.Cleanup();
        }


    }
}
