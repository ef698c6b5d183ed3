using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marketplace;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    /// <summary>
    /// What the order line screens are opened with: the vessel and order the lines belong to,
    /// whether they are edited, and, for a requisition raised from a certificate, the certificate
    /// it is raised for.
    /// </summary>
    public class OrderLineParameters
    {
        public OrderLineParameters()
        {
        }

        /// <summary>
        /// navigationContext: the screen the lines are opened from.
        /// </summary>
        public OrderLineParameters(INavigationContext navigationContext)
        {
            NavigationContext = navigationContext;
        }

        public INavigationContext NavigationContext { get; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public PurchaseOrderType OrderType { get; set; }

        public string OrderNumber { get; set; }

        public bool IsEditMode { get; set; }

        public bool NavigateToOrderLine { get; set; }

        public string VesselCertificateLogId { get; set; }

        public string VesselCertificateId { get; set; }

        public bool IsFromCertificate { get; set; }

        public string ParentId { get; set; }

        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// The catalogue the lines are added from, and the vessel inventory ids already on the order.
        /// </summary>
        public string CatalogueId { get; set; }

        public List<string> AddedPartIds { get; set; }

        public string ComponentId { get; set; }

        public string SystemAreaId { get; set; }

        public string VesselInventoryId { get; set; }

        public string CurrencyName { get; set; }

        public bool IsValidateFromCatalogue { get; set; }

        /// <summary>
        /// The marketplace (Belvito) catalogue: whether the vessel has it, its sign-in token, the
        /// category and texts shown, and the products matched to the part being validated.
        /// </summary>
        public bool IsBelvitoCatalogAvailable { get; set; }

        public BelvitoTokenResponse BelvitoToken { get; set; }

        public MarketplaceCategoryDetail MarketPlaceCategoryDetail { get; set; }

        public List<MarketPlaceTextResponse> MarketPlaceTexts { get; set; }

        public bool ValidateShipsureCatalogItemInMarketPlace { get; set; }

        public List<CatalogueDetailsResponse> MarketplaceMatchedProducts { get; set; }

        /// <summary>
        /// Called with the request that maps a marketplace product to the vessel's inventory.
        /// </summary>
        public Action<CreateCatalogItemInventoryRequest> OnMappedMarketPlaceItem { get; set; }

        public DateTime? RequestedDate { get; set; }

        public string OrderId { get; set; }

        public bool SendMessageForRefresh { get; set; }

        /// <summary>
        /// Lets go of the marketplace data and the callback.
        /// </summary>
        public void Cleanup()
        {
            BelvitoToken = null;
            MarketPlaceCategoryDetail = null;
            MarketPlaceTexts = null;
            MarketplaceMatchedProducts = null;
            OnMappedMarketPlaceItem = null;
        }

        /// <summary>
        /// The catalogues the order line screens search parts in.
        /// </summary>
        public List<AvailableCatalogResponse> CatalogueIds { get; set; }

        /// <summary>
        /// The part the screens are opened on (a vessel inventory wrapper).
        /// </summary>
        public ViewModel.BaseEntityWrapper<VesselInventoryResponse> SelectedPart { get; set; }

        /// <summary>
        /// The company the order belongs to.
        /// </summary>
        public string CoyId { get; set; }
    }
}
