/*
 * Backs a dialog titled "Noon Report" that shows a current and a previous noon report, together
 * with the lookup lists its weather fields pick from. The constructor first fills the fixed
 * pitch-and-roll list synchronously. It then starts the weather lookups without waiting for them:
 * one cancellation token is taken, and the wind-force, direction, swell-height and swell-length
 * fetches run concurrently under it. Each fetch first assigns an empty collection and later adds
 * the service's items into that same instance, so the bound lists exist at once and fill in when
 * data arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview
{
    public class NoonReportDetailsViewModel : BaseDialogViewModel
    {
        #region Fields

        private NoonReport _currentReport;
        private NoonReport _previousReport;
        /// <summary>
        /// Lookup collections: each is replaced with a new empty instance when its fetch starts,
        /// and that instance is then appended to.
        /// </summary>
        private SpecialisedObservableCollection<WindForce> _windForceList;
        private SpecialisedObservableCollection<VesselDirection> _windDirectionList;
        private SpecialisedObservableCollection<VesselDirection> _swellDirectionList;
        private SpecialisedObservableCollection<SwellHeight> _swellHeightList;
        private SpecialisedObservableCollection<SwellLength> _swellLengthList;
        private List<PitchAndRoll> _pitchAndRollList;

        #endregion Fields


        #region Properties

        public NoonReport CurrentReport
        {
            get { return _currentReport; }
            set { Set(() => CurrentReport, ref _currentReport, value); }
        }
        public NoonReport PreviousReport
        {
            get { return _previousReport; }
            set { Set(() => PreviousReport, ref _previousReport, value); }
        }
        public SpecialisedObservableCollection<WindForce> WindForceList
        {
            get { return _windForceList; }
            set { Set(() => WindForceList, ref _windForceList, value); }
        }
        public SpecialisedObservableCollection<VesselDirection> WindDirectionList
        {
            get { return _windDirectionList; }
            set { Set(() => WindDirectionList, ref _windDirectionList, value); }
        }
        public SpecialisedObservableCollection<VesselDirection> SwellDirectionList
        {
            get { return _swellDirectionList; }
            set { Set(() => SwellDirectionList, ref _swellDirectionList, value); }
        }
        public SpecialisedObservableCollection<SwellHeight> SwellHeightList
        {
            get { return _swellHeightList; }
            set { Set(() => SwellHeightList, ref _swellHeightList, value); }
        }
        public SpecialisedObservableCollection<SwellLength> SwellLengthList
        {
            get { return _swellLengthList; }
            set { Set(() => SwellLengthList, ref _swellLengthList, value); }
        }
        public List<PitchAndRoll> PitchAndRollList
        {
            get { return _pitchAndRollList; }
            set { Set(() => PitchAndRollList, ref _pitchAndRollList, value); }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// A null currentReport throws when its PositionListId is read, before either report
        /// property is set.
        /// </summary>
        public NoonReportDetailsViewModel(INavigationContext navigationContext, NoonReport currentReport, NoonReport previousReport)
            : base(navigationContext, "Noon Report")
        {
            GetPitchAndRollLookup();
            // The task is discarded, so the constructor returns while the service calls are still
            // pending. The lookup properties are non-null by then anyway, because each fetch
            // method assigns its empty collection before its first await.
            _ = GetWeatherData(currentReport.PositionListId);
            CurrentReport = currentReport;
            PreviousReport = previousReport;
        }
        #endregion Constructor


        #region Methods

        /// <summary>
        /// Every lookup shares the single token obtained here, so one cancellation stops them
        /// together. A cancellation ends this method quietly, while any other exception stays on
        /// the returned task.
        /// </summary>
        private async Task GetWeatherData(string positionListId)
        {
            CancellationToken token = GetCancellationToken();
            try
            {
                // Let's fetch all the items together
                await Task.WhenAll(new List<Task>() { GetWindForceLookup(token), GetDirectionLookup(token),
                GetSwellHeightLookup(token), GetSwellLengthLookup(token) });
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Ten fixed entries with string ids "0" to "9", built locally without a service call, so
        /// this list is ready as soon as the constructor returns.
        /// </summary>
        private void GetPitchAndRollLookup()
        {
            PitchAndRollList = new List<PitchAndRoll>()
            {
                new PitchAndRoll(){Id = "0", Description = "No Data"},
                new PitchAndRoll(){Id = "1", Description = "None"},
                new PitchAndRoll(){Id = "2", Description = "Slightly"},
                new PitchAndRoll(){Id = "3", Description = "Easily"},
                new PitchAndRoll(){Id = "4", Description = "Moderately at times"},
                new PitchAndRoll(){Id = "5", Description = "Moderately"},
                new PitchAndRoll(){Id = "6", Description = "Heavily at times"},
                new PitchAndRoll(){Id = "7", Description = "Heavily"},
                new PitchAndRoll(){Id = "8", Description = "Violently at times"},
                new PitchAndRoll(){Id = "9", Description = "Violently"},

            };
        }

        /// <summary>
        /// Wind and swell directions come from one service call. The same result is added into two
        /// separate collections, so each list can be bound on its own.
        /// </summary>
        private async Task GetDirectionLookup(CancellationToken token)
        {
            WindDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            SwellDirectionList = new SpecialisedObservableCollection<VesselDirection>();
            var directionList = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            // A null or empty result leaves both lists as empty collections rather than null.
            if (directionList != null && directionList.Any())
            {
                WindDirectionList.AddRange(directionList);
                SwellDirectionList.AddRange(directionList);
            }
        }

private async Task GetWindForceLookup(CancellationToken token)
{
    WindForceList = new SpecialisedObservableCollection<WindForce>();
    var windForce = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
    // Same null-or-empty rule as the direction lookup: the list stays as the empty instance
    // assigned above.
    if (windForce != null && windForce.Any())
    {
        WindForceList.AddRange(windForce);
    }
}

private async Task GetSwellHeightLookup(CancellationToken token)
{
    SwellHeightList = new SpecialisedObservableCollection<SwellHeight>();
    var  swellHeightList= await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
    if (swellHeightList != null && swellHeightList.Any())
    {
        SwellHeightList.AddRange(swellHeightList);
    }
}

private async Task GetSwellLengthLookup(CancellationToken token)
{
    SwellLengthList = new SpecialisedObservableCollection<SwellLength>();
    var  swellLengthList= await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
    if (swellLengthList != null && swellLengthList.Any())
    {
        SwellLengthList.AddRange(swellLengthList);
    }
}



        /// <summary>
        /// Releases the token the base currently holds before creating a new one, so each call
        /// replaces the earlier token.
        /// </summary>
        private CancellationToken GetCancellationToken()
        {
            ReleaseCurrentCancelationToken();
            return CreateCurrentCancelationToken();
        }

        #endregion Methods
    }
}
