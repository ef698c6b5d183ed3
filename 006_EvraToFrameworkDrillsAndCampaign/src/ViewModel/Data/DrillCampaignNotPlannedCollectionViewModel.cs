/*
 * Loads the drill and campaign mapping list for one vessel and one category. It keeps only the
 * entries whose status is NotStarted. RefreshCollection clears the list and starts the load
 * without waiting, using the current cancellation token. The busy counter is balanced in finally,
 * and a cancelled load adds nothing. VesselId and CategoryId must be set before refreshing,
 * because the request reads them when the load starts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillCampaignNotPlannedCollectionViewModel : SpecialisedObservableCollection<DrillCampaignMaintainerDetailViewModel>
    {
        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        private string _categoryId;
        public string CategoryId
        {
            get { return _categoryId; }
            set { Set(() => CategoryId, ref _categoryId, value); }
        }

        public void RefreshCollection()
        {
            this.Clear();
            var token = GetCurrentCancellationToken();
            var _ = GetNotPlannedDetail(token);
        }

        private async Task GetNotPlannedDetail(CancellationToken token)
        {
            List<DrillCampaignMaintainerDetail> response = null;

            AddIsBusy();
            try
            {
                var request = new GetDrillAndCampaignListForMappingRequest
                {
                    CategoryIds = new List<string> { CategoryId },
                    VesselId = VesselId
                };
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignListForMapping(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if(response != null && response.Any())
            {
                // Filtering happens after wrapping, by comparing StatusId with NotStarted's key
                // value. For example, three returned entries with statuses NotStarted, Completed
                // and NotStarted add two rows.
                AddRange(response.Select(x => new DrillCampaignMaintainerDetailViewModel(x, NavigationContext))
                    .Where(y=> y.StatusId == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.NotStarted)));
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
