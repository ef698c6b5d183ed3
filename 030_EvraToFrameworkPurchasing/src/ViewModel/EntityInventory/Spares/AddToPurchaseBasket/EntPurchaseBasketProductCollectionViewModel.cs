/*
 * Builds a company's purchase basket rows for chosen main products in two service calls: first the
 * basket entries for the product ids, then the part details for their distinct EpiIds. Each entry
 * is joined by EpiId to its details and by EppIdMain to a main product given to the constructor,
 * and the merged response is wrapped as a row. The list is emptied at the start of every load. A
 * failed guard, an empty basket or a cancelled call therefore leaves the list empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddToPurchaseBasket
{
    /// <summary>
    /// The company's basket entries under the main products picked in the merge wizard, one row a
    /// spare with its stock details.
    /// </summary>
    public class EntPurchaseBasketProductCollectionViewModel : SpecialisedObservableCollection<EntPurchaseBasketProductResponseViewModel>
    {
        #region variables

        private readonly string _coyId;
        /// <summary>
        /// Used only to look up product name and model; if it is null, those fields stay null.
        /// </summary>
        private readonly List<EntPurchaseBasketMainProductResponseViewModel> _products;

        #endregion variables

        /// <summary>
        /// Holds the company and the main products whose names and models the rows show.
        /// </summary>
        public EntPurchaseBasketProductCollectionViewModel(INavigationContext navigationContext, string coyId, List<EntPurchaseBasketMainProductResponseViewModel> products) : base(navigationContext)
        {
            _coyId = coyId;
            _products = products;
        }

        /// <summary>
        /// Loads the basket entries of the given products, then their part details.
        /// </summary>
        public async void GetPurchaseBasketSpareParts(string searchText, List<string> productIds)
        {
            // Emptied first so that rows from an earlier load never remain.
            Reset();
            // Without a company, or with no product ids, nothing is requested.
            if (string.IsNullOrWhiteSpace(_coyId) || productIds == null || !productIds.Any())
            {
                return;
            }
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var basket = await VMService.DataService.ItemsAPI.getEntityPurchaseBasketDetail(new EntPurchaseBasketRequest { CoyId = _coyId, ComponentIds = productIds }, token);
                if (basket == null || !basket.Any())
                {
                    return;
                }
                // A null details reply becomes an empty list, so every lookup below gives null
                // part fields. Example: entries with EpiIds A, A and B ask for the details of A
                // and B once each.
                var details = await VMService.DataService.ItemsAPI.GetEntityProductDetails(new EntProductDetailsRequest { CoyId = _coyId, EpiIds = basket.Select(x => x.EpiId).Distinct().ToList() }, token) ?? new List<EntProductDetailsResponse>();
                AddRange(basket.Select(x =>
                {
                    var d = details.FirstOrDefault(y => y.EpiId == x.EpiId);
                    // Matches the entry's EppIdMain to a main product's ProductId; with no match,
                    // product name and model stay null.
                    var p = _products?.FirstOrDefault(y => y.Entity != null && y.Entity.ProductId == x.EppIdMain)?.Entity;
                    // PurchaseBasketId and Epb_Id both take EpbId. Quantity, source, requester,
                    // remark and date come from the basket entry, and the stock fields come from
                    // the details.
                    return new EntPurchaseBasketProductResponseViewModel(new EntPurchaseBasketProductResponse
                    {
                        ProductId = x.EppIdMain,
                        CoyId = x.CoyId,
                        EpiId = x.EpiId,
                        ProductName = p?.ProductName,
                        Model = p?.Model,
                        PartName = d?.EppName,
                        MakerReferenceNumber = d?.EpiMakersRef,
                        DrawingPosition = d?.EpiDrawingPos,
                        PlateSheetNumber = d?.EpiPlateSheetNumber,
                        MeasurementUnit = d?.Mun_Id,
                        ROB = d?.EppRob,
                        IsCritical = d?.EppCritical,
                        IsDangerousGoods = d?.EpiDangerousGoods,
                        MinimumStock = d?.EppEpiMinStock,
                        OperationalMinStock = d?.EpiOperationalMinStock,
                        RequestedQuantity = x.EpbRequestedQuantity,
                        SourceId = x.PatIdSource,
                        PurchaseBasketId = x.EpbId,
                        Epb_Id = x.EpbId,
                        RequestedBy = x.EpbCreatedBy,
                        Remark = x.EpbRemark,
                        RequestedDate = x.EpbCreatedOn
                    }, NavigationContext);
                }));
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
        }
    }
}
