/*
 * Holds the vessel summary rows for one of two kinds of query and reloads them on demand. Refresh
 * empties the list, then loads through the landing-page summary service when Request is set, or
 * else through the vessel detail list service when DueOverdueRequest is set, so Request wins when
 * both are set. Each load holds a busy marker for the length of the service call, ignores
 * cancellation and wraps every returned record in a DrillCampaignVesselSearchDetailViewModel with
 * this collection's NavigationContext. Cleanup drops both queries before the base cleanup.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
// ReSharper disable CoVariantArrayConversion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillCampaignSummaryDetailCollection : SpecialisedObservableCollection<DrillCampaignVesselSearchDetailViewModel>
    {
        #region Public Fields

        private DrillCampaingLandingPageDetailRequest _request;
        private DrillCampaignVesselDetailFilter _dueOverdueRequest;

        #endregion

        #region Public Properties

        public DrillCampaingLandingPageDetailRequest Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }
        public DrillCampaignVesselDetailFilter DueOverdueRequest
        {
            get => _dueOverdueRequest;
            set => Set(() => DueOverdueRequest, ref _dueOverdueRequest, value);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The loads are started without being awaited, so Refresh returns while the list is still
        /// empty and rows appear only once the service call completes; with neither query set it
        /// just clears the list.
        /// </summary>
        public void Refresh()
        {
            base.Clear();

            var token = GetCurrentCancellationToken();
            if (Request != null)
            {
                RefreshAsync(token);
            }
            else if (DueOverdueRequest != null)
            {
                GetDrillCampaignVesselDetailList(DueOverdueRequest, token);
            }
        }

        #endregion

        #region Private Methods

        private async Task RefreshAsync(CancellationToken token)
        {
            if (Request != null)
            {
                var result = (System.Collections.Generic.List<DrillCampaignVesselSearchDetail>) null;
                // Paired with RemoveIsBusy in the finally block, so the busy state is released
                // even when the call throws or is cancelled.
                AddIsBusy();

                try
                {
                    // A cancelled call leaves result null, so nothing is added; any other
                    // exception escapes after the busy marker is removed.
                    result =
                        await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI
                            .GetDrillCampaignLandingPageVesselSummaryDetails(Request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or null result leaves the list as Refresh cleared it.
                if (result != null && result.Any())
                {
                    AddRange(result.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext)));
                }
            }
        }

        private async Task GetDrillCampaignVesselDetailList(DrillCampaignVesselDetailFilter request, CancellationToken token)
        {
            var response = (System.Collections.Generic.List<DrillCampaignVesselSearchDetail>)null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselDetailList(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Unlike the landing-page load, this passes false as a third constructor argument
                // for each row.
                AddRange(response.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext, false)));                
            }
        }

        #endregion

        #region Base Overrides

        /// <summary>
        /// Request is cleared through its property, which raises change notification, while the
        /// due/overdue filter field is reset directly without one.
        /// </summary>
        public override void Cleanup()
        {
            if (Request != null)
            {
                Request = null;
            }
            if (_dueOverdueRequest != null)
            {
                _dueOverdueRequest = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
