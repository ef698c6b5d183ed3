/*
 * Loads the drill and campaign vessel summary rows shown from the homepage, using one of two
 * request types. Refresh empties the collection and then starts an unawaited load: by Request if
 * it is set, otherwise by DueOverdueRequest. Each load marks the collection busy around the
 * service call. It then appends one row view model per returned record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class DrillCampaignSummaryScrollCollection : SpecialisedObservableCollection<DrillCampaignVesselSearchDetailViewModel>
    {
        DrillCampaingLandingPageDetailRequest _request;
        DrillCampaignVesselDetailFilter _dueOverdueRequest;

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

        public void Refresh()
        {
            Clear();
            var token = GetCurrentCancellationToken();
            if (Request != null)
            {
                // The task is not awaited, so Refresh returns at once and rows arrive when the
                // call completes. When both requests are set, only Request is used.
                var j = RefreshAsync(token);
            }
            else if (DueOverdueRequest != null)
            {
                var j = GetDrillCampaignVesselDetailList(DueOverdueRequest, token);
            }
        }

        private async Task RefreshAsync(CancellationToken token)
        {
            if (Request != null)
            {
                List<DrillCampaignVesselSearchDetail> result = null;
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy mark is
                // removed even when the call throws or is cancelled.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignLandingPageVesselSummaryDetails(Request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Cancellation leaves result null, so a cancelled load adds no rows.
                if (result != null && result.Any())
                {
                    AddRange(result.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext)));
                }
            }
        }

        private async Task GetDrillCampaignVesselDetailList(DrillCampaignVesselDetailFilter request, CancellationToken token)
        {
            List<DrillCampaignVesselSearchDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselDetailList(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any())
            {
                // Rows from this path are built with false as the third argument, unlike the
                // landing-page path, which uses the two-argument constructor.
                AddRange(response.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext, false)));
            }
        }

        public override void Cleanup()
        {
            // Request is cleared through its setter, which raises change notification, while the
            // due and overdue filter field is cleared directly.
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
    }
}
