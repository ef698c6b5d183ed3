/*
 * Loads open contract details for leaving management into a scrolling collection, driven by a
 * caller-supplied request object held in Request. GetItems copies the page number from the base
 * class's paged request into that object, forces a page size of 1000, and sends it to the vessel
 * purchasing service. The returned list is then mapped to view models. When no Request is set,
 * every fetch returns an empty result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LeavingMgmtOpenContractsCollection : BaseScrollCollection<VesLeavingMgmtOpenContractDetailsResponseViewModel>
    {
        private VesLeavingMgmtOpenContractDetailsRequest _request;
        public VesLeavingMgmtOpenContractDetailsRequest Request
        {
            get
            {
                return _request;
            }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }

        protected override async Task<ScrollResult<List<VesLeavingMgmtOpenContractDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            List<VesLeavingMgmtOpenContractDetailsResponse> result = null;
            if (_request != null)
            {
                // The request object is changed in place, so any caller holding the same instance
                // sees its page number and page size change.
                _request.PageNumber = request.PageNumber;
                _request.PageSize = 1000;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetVesselLeavingMgmtOpenContractDetails(_request, token);
                }
                catch (System.OperationCanceledException) { }
                RemoveIsBusy();
                if (result != null && result != null)
                {
                    var data = result.Select(x => new VesLeavingMgmtOpenContractDetailsResponseViewModel(x, NavigationContext)).ToList();
                    // Total pages is fixed at 1, and the record count is read from the request's
                    // TotalRecords, which falls back to 0 when it has no value.
                    return new ScrollResult<List<VesLeavingMgmtOpenContractDetailsResponseViewModel>>(data, 1, _request.TotalRecords.GetValueOrDefault(), _request.PageSize, _request.PageNumber);
                }
            }
            return ScrollResult<List<VesLeavingMgmtOpenContractDetailsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Drops the reference to the request before base cleanup, so later fetches return empty
        /// until Request is set again.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            base.Cleanup();
        }

        public LeavingMgmtOpenContractsCollection() : base(false)
        {
        }
    }
}
