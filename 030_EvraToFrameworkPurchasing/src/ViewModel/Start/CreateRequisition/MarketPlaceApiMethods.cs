using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateRequisition
{
    /// <summary>
    /// The marketplace (Belvito) calls of the requisition steps; disposing it lets go of the
    /// cancellation its calls share.
    /// </summary>
    public class MarketPlaceApiMethods : IDisposable
    {
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

        private static IDataService DataService => ServiceLocator.Current.GetInstance<IViewModelService>().DataService;

        /// <summary>
        /// The marketplace token of the vessel.
        /// </summary>
        public Task<BelvitoTokenResponse> GetMarketPlaceToken(string vesselId)
        {
            return DataService.SSMarketplaceAPI.GetBelvitoToken(vesselId, _cancellation.Token);
        }

        /// <summary>
        /// The marketplace category of the component named in the request.
        /// </summary>
        public Task<MarketplaceCategoryDetail> GetMarketplaceCategoryDetailForComponent(MarketplaceApiRequest request)
        {
            return DataService.SSMarketplaceAPI.GetMarketplaceCategoryDetail(request, _cancellation.Token);
        }

        /// <summary>
        /// The marketplace products the request searches for.
        /// </summary>
        public async Task<List<CatalogueDetailsResponse>> GetMarketPlaceProducts(BelvitoProductRequest request)
        {
            var response = await DataService.VesselPMSService.GetBelvitoProducts(request, _cancellation.Token);
            return response?.Result;
        }

        public void Dispose()
        {
            _cancellation.Dispose();
        }
    }
}
