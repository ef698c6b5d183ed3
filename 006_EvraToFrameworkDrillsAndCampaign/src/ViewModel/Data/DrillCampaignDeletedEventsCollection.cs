/*
 * Lists the drill and campaign entries that are marked to be deleted for the vessel given by
 * VesselId. RefreshCollection first empties the list, then starts an asynchronous load with the
 * collection's current cancellation token. It does not wait for the load to finish. When the load
 * returns a non-empty response, it wraps each entry in a detail view model and appends them all.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillCampaignDeletedEventsCollection : SpecialisedObservableCollection<DrillCampaignVesselSearchDetailViewModel>
    {
        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        public DrillCampaignDeletedEventsCollection(INavigationContext context)
        : base(context)
        {
        }

        public void RefreshCollection()
        {
            this.Clear();
            var token = GetCurrentCancellationToken();
            // The task is discarded, so callers return before the data arrives. An exception other
            // than cancellation is not observed here.
            var _ = GetNotPlannedDetail(token);
        }

        private async Task GetNotPlannedDetail(CancellationToken token)
        {
            List<DrillCampaignVesselSearchDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignToBeDeletedList(VesselId, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                AddRange(response.Select(x => new DrillCampaignVesselSearchDetailViewModel(x, NavigationContext)));
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
