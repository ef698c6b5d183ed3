/*
 * Loads and shows the delays recorded for one position, alongside a vessel header. RefreshAsync
 * accepts only a VoyageListParameter and stores its NavigateAction. It then runs the header load
 * and the delay load concurrently, under a busy indicator and a newly obtained cancellation token.
 * The delays are fetched by position id through VoyageCoreAPI, given a computed duration and
 * wrapped as VoyageActivityDelayViewModel items. DelayDataClickCommand hands a clicked delay to
 * the stored action, so the caller decides where that navigation goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    /// <summary>
    /// ViewModel for the Break In Passage Details
    /// </summary>
    public class BreakInPassageViewDetailsDialogViewModel : BaseNavigationViewModel
    {
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Taken from the VoyageListParameter; until the first valid refresh it is null and clicks
        /// on delays do nothing.
        /// </summary>
        private Action<object> _navigateAction;
        /// <summary>
        /// The detail of the delay
        /// </summary> 
        private SpecialisedObservableCollection<VoyageActivityDelayViewModel> _delaysScrollCollection;
        /// <summary>
        /// Command opening the Details dialog
        /// </summary>               
        private RelayCommand<VoyageActivityDelayViewModel> _delayDataClickCommand;
        /// <summary>
        /// No CanExecute is given, so the command is always enabled; NavigateToDelayData ignores
        /// null items.
        /// </summary>
        public RelayCommand<VoyageActivityDelayViewModel> DelayDataClickCommand =>
                _delayDataClickCommand ?? (_delayDataClickCommand = new RelayCommand<VoyageActivityDelayViewModel>(NavigateToDelayData));
        #region Public Properties
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set
            {
                this.Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        public SpecialisedObservableCollection<VoyageActivityDelayViewModel> DelaysScrollCollection
        {
            get => _delaysScrollCollection;
            set
            {
                this.Set(() => DelaysScrollCollection, ref _delaysScrollCollection, value);
            }
        }
        #endregion

        #region Constructor
        public BreakInPassageViewDetailsDialogViewModel()
             : base("View Details", "View Details")
        {

        }
        #endregion

        /// <inheritdoc/>
        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter or any other type makes the refresh a no-op that keeps the previous
            // data.
            if (parameter != null && parameter is VoyageListParameter)
            {
                var param = (VoyageListParameter)parameter;
                if (param != null)
                {
                    _navigateAction = param.NavigateAction;
                    AddIsBusy();
                    try
                    {
                        // A new token is taken for each refresh. Only the delay load receives it;
                        // the header load takes none.
                        ReleaseCurrentCancelationToken();
                        var token = GetCurrentCancellationToken();
                        // Both loads run at once and complete together. A cancellation surfacing
                        // from either is swallowed here, and the busy flag is still removed.
                        await Task.WhenAll(
                                   GetVesselHeaderDetail(param.VesselId),
                                   GetBreakInPassageDetailsAsync(token, param.PosId, param.VesselId));
                    }
                    catch (OperationCanceledException)
                    { }

                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
        }
        #region Private Methods

        private void NavigateToDelayData(VoyageActivityDelayViewModel selectedItem)
        {
            if (selectedItem != null && _navigateAction != null)
            {
                _navigateAction(selectedItem);
            }
        }
        /// <summary>
        /// A blank vessel id skips the header. The header view model is created once and reused
        /// across refreshes, with only its VesselId changed.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
                }

                VesselHeaderDetail.VesselId = vesselId;
                // Each load adds its own busy pair inside the outer pair held by RefreshAsync.
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
        }

        private async Task GetBreakInPassageDetailsAsync(CancellationToken token, string posId, string vesselId)
        {
            // Both ids are required; otherwise the collection is left exactly as it was.
            if (!string.IsNullOrWhiteSpace(posId) && !string.IsNullOrWhiteSpace(vesselId))
            {
                // The collection instance is reused. On later refreshes its old items are cleaned
                // and removed before the request, so it stays empty while the call runs.
                if (DelaysScrollCollection == null)
                    DelaysScrollCollection = new SpecialisedObservableCollection<VoyageActivityDelayViewModel>(this.NavigationContext);
                else
                {
                    DelaysScrollCollection.CleanupItems();
                    DelaysScrollCollection.Clear();
                }

                VoyageActivityDelayRequest request = new VoyageActivityDelayRequest()
                {
                    PosId = posId
                };
                List<VoyageActivityDelay> response = null;
                AddIsBusy();
                try
                {
                    // On cancellation the response stays null and the list stays empty.
                    response = await VMService.DataService.VoyageCoreAPI.GetDelaysByPosId(request, token);
                }
                catch (OperationCanceledException)
                { }

                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // The duration is computed here as DateTo minus DateFrom; a delay from 08:00
                    // to 11:30 gets 3 hours 30 minutes.
                    response.ForEach(obj => obj.DelayDuration = obj.DateTo - obj.DateFrom);
                    // Each wrapped delay carries the vessel and position ids used for this
                    // request.
                    DelaysScrollCollection.AddRange(response.Select(obj => new VoyageActivityDelayViewModel(obj, this.NavigationContext, false) { VesselId = vesselId, PosId = posId }));
                }
            }
        }

        /// <summary>
        /// Releases the header and the delay collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_delaysScrollCollection != null)
            {
                _delaysScrollCollection.Cleanup();
                _delaysScrollCollection = null;
            }

            base.Cleanup();
        }

        #endregion        
    }
}
