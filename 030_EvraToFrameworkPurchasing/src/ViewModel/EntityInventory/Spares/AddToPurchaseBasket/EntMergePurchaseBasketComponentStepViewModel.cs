/*
 * Drives the first step of the merge-into-purchase-basket wizard: it loads a company's main
 * products into a multi-select list and hands the chosen ones to the shared request. The
 * constructor reads ComponentId, AccountingCompanyId and EntityCompanyName from the parameter
 * dictionary and starts GetComponents. GetComponents chains service calls (company product
 * categories, category details, then model and maker names) and builds one row per category
 * detail. It splits off the product matching ComponentId as the selected main product, then
 * fetches basket item counts for the remaining rows. GoNext copies the selection into SharedData
 * for the later step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddToPurchaseBasket
{
    /// <summary>
    /// Wizard step titled "Main Product Category"; the next button is enabled through CanGoNext
    /// once any row is selected.
    /// </summary>
    public class EntMergePurchaseBasketComponentStepViewModel :
        WizardStepViewModel<EntMergePurchaseBasketRequestViewModel>
    {
        #region Properties
        /// <summary>
        /// Rows the user picks from; it holds every loaded product except the one matching
        /// ComponentId, and its SelectedItems decide CanGoNext and what GoNext copies.
        /// </summary>
        private SpecialisedObservableCollection<EntPurchaseBasketMainProductResponseViewModel> _mainProductList;
        public SpecialisedObservableCollection<EntPurchaseBasketMainProductResponseViewModel> MainProductList
        {
            get { return _mainProductList; }
            set { Set(() => MainProductList, ref _mainProductList, value); }
        }

        /// <summary>
        /// GetComponents fills a local list of the same name rather than this property; here it is
        /// only cleared in Cleanup.
        /// </summary>
        private List<EntPurchaseBasketMainProductResponse> _entPurchaseBasketProductList;
        public List<EntPurchaseBasketMainProductResponse> EntPurchaseBasketProductList
        {
            get { return _entPurchaseBasketProductList; }
            set { Set(() => EntPurchaseBasketProductList, ref _entPurchaseBasketProductList, value); }
        }

        /// <summary>
        /// The product matching ComponentId; the setter raises command changes only when Set
        /// reports an actual change, so assigning the same instance again does nothing further.
        /// </summary>
        private EntPurchaseBasketMainProductResponseViewModel _selectedMainProduct;
        public EntPurchaseBasketMainProductResponseViewModel SelectedMainProduct
        {
            get { return _selectedMainProduct; }
            set
            {
                if (Set(() => SelectedMainProduct, ref _selectedMainProduct, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        string _coyName;
        public string CoyName
        {
            get { return _coyName; }
            set { Set(() => CoyName, ref _coyName, value); }
        }

        public string _coyId;
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }
        /// <summary>
        /// ComponentId from the parameter dictionary, used to pick out the selected main product
        /// once the list is built.
        /// </summary>
        private string _productId;
        #endregion
        /// <summary>
        /// Missing keys leave the fields null. GetComponents is not awaited, so the list fills
        /// after the constructor returns; it runs synchronously up to its first await, so it checks
        /// the CoyId read here from the dictionary, not a value an object initializer assigns
        /// afterwards. With no AccountingCompanyId no calls are made and the list stays empty.
        /// </summary>
        public EntMergePurchaseBasketComponentStepViewModel(INavigationContext navigationContext, Dictionary<string, object> parameter, System.Action raiseCommandChanges, EntMergePurchaseBasketRequestViewModel sharedData)
            : base(navigationContext, "Main Product Category", raiseCommandChanges, sharedData)
        {

            var _parameter = parameter as Dictionary<string, object>;
            if (_parameter != null)
            {
                _productId = _parameter != null && _parameter.ContainsKey("ComponentId") ? Convert.ToString(_parameter["ComponentId"]) : default(string);

                CoyId = _parameter != null && _parameter.ContainsKey("AccountingCompanyId") ? Convert.ToString(_parameter["AccountingCompanyId"]) : default(string);

                CoyName = _parameter != null && _parameter.ContainsKey("EntityCompanyName") ? Convert.ToString(_parameter["EntityCompanyName"]) : default(string);
            }
            this.SharedData = sharedData;
            var task = GetComponents();
        }
        /// <summary>
        /// Returns false while the list is not loaded or nothing is selected, so the step can't be
        /// left before a choice.
        /// </summary>
        public override bool CanGoNext()
        {
            return (MainProductList != null && MainProductList.SelectedItems != null && MainProductList.SelectedItems.Any());
        }

        /// <summary>
        /// With no selection it returns without touching SharedData, so earlier choices stay in
        /// place.
        /// </summary>
        public override void GoNext()
        {
            if (MainProductList != null && MainProductList.SelectedItems != null && MainProductList.SelectedItems.Any())
            {
                // Selected ids replace any earlier ones, and SelectedProductList is cleared and
                // refilled so it matches them.
                SharedData.SelectedProductIds = MainProductList.SelectedItems.Select(x => x.ProductId).ToList();
                if (SharedData.SelectedProductList == null)
                {
                    SharedData.SelectedProductList = new List<EntPurchaseBasketMainProductResponseViewModel>();
                }
                SharedData.SelectedProductList.Clear();
                SharedData.SelectedProductList.AddRange(MainProductList.SelectedItems);
            }
        }

        /// <summary>
        /// Each stage runs only when the one before returned rows, so an empty stage leaves the
        /// later lists empty. Cancellation is swallowed, and the building code after the finally
        /// block still runs with whatever was fetched, so the list may be partial.
        /// </summary>
        private async Task GetComponents()
        {
            var token = this.CreateCurrentCancelationToken();
            // This local, not the property of the same name, collects the responses built below.
            List<EntPurchaseBasketMainProductResponse> EntPurchaseBasketProductList = new List<EntPurchaseBasketMainProductResponse>();
            if (MainProductList != null)
            {
                // Existing rows are cleaned up and removed first so a reload doesn't keep stale
                // rows.
                MainProductList.CleanupItems();
                MainProductList.Clear();
            }
            List<EntityProductDetail> entityProductDetail = new List<EntityProductDetail>();
            List<EntProductCategoryDetail> entProductCategoryDetail = new List<EntProductCategoryDetail>();
            List<ModelDetailResponse> modelDetailResponse = new List<ModelDetailResponse>();
            List<MakerDetailResponse> makerDetailResponse = new List<MakerDetailResponse>();
            // Paired with RemoveIsBusy in the finally block so the busy indicator is released even
            // when a call is cancelled or throws.
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(CoyId))
                {
                    entityProductDetail = await VMService.DataService.ItemsAPI.getEntPurchBasketProductCategory(_coyId, token);
                }

                if (entityProductDetail != null && entityProductDetail.Any())
                {
                    // Several category rows can share a main product id; Distinct sends each id
                    // once, e.g. ids A, A, B give the request [A, B].
                    List<string> ProductId = entityProductDetail.Select(x => x.mainProductId).Distinct().ToList();
                    entProductCategoryDetail = await this.VMService.DataService.ItemsAPI.entProductCategoryDetail(ProductId, token);
                }

                //To fetch Maker and Model Details
                if (entProductCategoryDetail != null && entProductCategoryDetail.Any())
                {
                    // Model and maker ids are deduplicated the same way and looked up in two
                    // separate calls.
                    List<string> modelId = entProductCategoryDetail.Select(x => x.ModelId).Distinct().ToList();
                    List<string> makerId = entProductCategoryDetail.Select(x => x.MakerId).Distinct().ToList();
                    if (modelId != null) if (modelId != null && modelId.Any())
                        {
                            modelDetailResponse = await VMService.DataService.ItemsAPI.getModelDetail(modelId, token);
                        }
                    if (makerId != null)
                        if (makerId != null && makerId.Any())
                        {
                            makerDetailResponse = await VMService.DataService.ItemsAPI.getMakerDetail(makerId, token);
                        }
                }

            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                this.RemoveIsBusy();
            }
            //To Create EntPurchaseBasketMainProductResponse Model
            if (entProductCategoryDetail != null && entProductCategoryDetail.Any())
            {
                foreach (var item in entProductCategoryDetail)
                {
                    EntPurchaseBasketMainProductResponse response = new EntPurchaseBasketMainProductResponse();
                    response.ProductName = item.EppName;
                    response.ProductId = item.EppId;
                    response.ProductClassCode = item.EppClassCode;
                    response.ProductPosition = item.EppPosition;
                    // Model and maker names are matched by id with the first match winning; with
                    // no match the field keeps its default, e.g. a detail whose ModelId is absent
                    // from the model response gets no Model.
                    if (modelDetailResponse != null && modelDetailResponse.Where(x => x.ModelId == item.ModelId).Any())
                    {
                        response.Model = modelDetailResponse.Where(y => y.ModelId == item.ModelId).Select(x => x.ModelName).FirstOrDefault();
                    }
                    if (makerDetailResponse != null && makerDetailResponse.Where(x => x.MakerId == item.MakerId).Any())
                    {
                        response.MakerName = makerDetailResponse.Where(y => y.MakerId == item.MakerId).Select(x => x.MakerName).FirstOrDefault();
                    }
                    EntPurchaseBasketProductList.Add(response);
                }

            }


            // Created on first load; later loads reuse the same instance, which was emptied above.
            if (MainProductList == null) { MainProductList = new SpecialisedObservableCollection<EntPurchaseBasketMainProductResponseViewModel>(this.NavigationContext); }
            if (EntPurchaseBasketProductList != null && EntPurchaseBasketProductList.Any())
            {
                // The row whose ProductId equals ComponentId becomes the selected main product in
                // both this step and SharedData and is removed from the list, so e.g. products P1,
                // P2, P3 with ComponentId P2 leave P1 and P3 selectable.
                var component = EntPurchaseBasketProductList.FirstOrDefault(x => x.ProductId == _productId);

                SharedData.SelectedMainProduct = SelectedMainProduct = new EntPurchaseBasketMainProductResponseViewModel(component, NavigationContext);
                if (component != null)
                {
                    EntPurchaseBasketProductList.Remove(component);
                }

                MainProductList.AddRange(EntPurchaseBasketProductList.Select(x => new EntPurchaseBasketMainProductResponseViewModel(x, NavigationContext)));
                MainProductList.OnSelectedItemsChanged = RaiseCommandChanges;

                // Counts are fetched only after the rows exist, with the same cancellation token
                // as the load.
                if (MainProductList != null && MainProductList.Any())
                {
                    await getItemsCountInBasket(MainProductList, token);
                }
            }
        }

        /// <summary>
        /// Sends every row's ProductId in one request and writes the returned ItemCount onto rows
        /// whose id appears in the reply; other rows keep their count, and a cancelled call changes
        /// none. E.g. rows P1, P3 and a reply holding only P3 with count 4 set P3 to 4 and leave P1
        /// alone.
        /// </summary>
        public async Task getItemsCountInBasket(SpecialisedObservableCollection<EntPurchaseBasketMainProductResponseViewModel> MainProductList, CancellationToken token)
        {
            //multiple catagory product ids
            List<string> catagoryProdId = new List<string>();
            foreach (EntPurchaseBasketMainProductResponseViewModel item in MainProductList)
            {
                catagoryProdId.Add(item.ProductId);
            }
            List<BasketItemCountResponse> basketItemCountResponse = null;
            this.AddIsBusy();
            try
            {
                basketItemCountResponse = await VMService.DataService.ItemsAPI.GetItemsCountInBasket(catagoryProdId, token);
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (basketItemCountResponse != null)
            {
                foreach (EntPurchaseBasketMainProductResponseViewModel item in MainProductList)
                {
                    if (basketItemCountResponse.Any(x => x.ProductId == item.ProductId))
                    {
                        // When the reply holds the same id twice, the first entry is used.
                        var basketItemCountResponseForItem = basketItemCountResponse.FirstOrDefault(y => y.ProductId == item.ProductId);
                        if (basketItemCountResponseForItem != null)
                        {
                            item.ItemCountInBasket = basketItemCountResponseForItem.ItemCount;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the row collection and the selected product and empties the cached list before
        /// the base cleanup, nulling each field so a second call skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (_mainProductList != null)
            {
                _mainProductList.Cleanup();
                _mainProductList = null;
            }

            if (_entPurchaseBasketProductList != null)
            {
                _entPurchaseBasketProductList.Clear();
                _entPurchaseBasketProductList = null;
            }

            if (_selectedMainProduct != null)
            {
                _selectedMainProduct.Cleanup();
                _selectedMainProduct = null;
            }

            base.Cleanup();
        }
    }
}
