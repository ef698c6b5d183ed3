/*
 * Loads a list of detail rows for the current InputRequest from the vessel MOC service and exposes
 * them as view models. RefreshCollection clears the list, takes the current cancellation token
 * and, only when a request is set, starts the load without awaiting it. The loader marks the
 * collection busy around the service call, ignores cancellation, and appends one view model per
 * returned row. Cleanup drops the request before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class MOCStatisticSummaryDetailCollection : SpecialisedObservableCollection<MOCLandingDetailResponseViewModel>
    {
        private MOCLandingDetailRequest _inputRequest;

        public MOCLandingDetailRequest InputRequest
        {
            get { return _inputRequest; }
            set { Set(() => InputRequest, ref _inputRequest, value); }
        }

        public void RefreshCollection()
        {
            this.Clear();
            // The token is fetched before the request check, so it is taken even when nothing is
            // loaded.
            CancellationToken token = base.GetCurrentCancellationToken();
            if (InputRequest != null)
            {
                // The task is not awaited, so this method returns while the list is still empty
                // and rows arrive later.
                Task taskMOCStatisticDetail = GetMOCStatisticDetailList(InputRequest, token);
            }
        }

        private async Task GetMOCStatisticDetailList(MOCLandingDetailRequest request, CancellationToken token)
        {
            List<MOCLandingDetailResponse> response = null;
            base.AddIsBusy();
            try
            {
                response = await base.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCLandingStatisticDetail(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            // A cancelled call leaves the response null, so the list simply stays cleared.
            if (response != null && response.Any())
            {
                base.AddRange(response.Select(x => new MOCLandingDetailResponseViewModel(x, this.NavigationContext, false)));
            }
        }

        public override void Cleanup()
        {
            if (_inputRequest != null)
            {
                _inputRequest = null;
            }
            base.Cleanup();
        }
    }
}
