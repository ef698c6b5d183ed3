/*
 * Supplies pages of return basket items to a scrolling grid and decides which actions the current
 * selection allows. GetItems turns each page request into one carrying the ReturnBasketRequest
 * filter, calls VesselPMSService and wraps each item in a view model stamped with the vessel id.
 * Every selection change copies the selected items and re-evaluates the commands, whose predicates
 * read that copy and SelectedItem. Create memo and add landing form navigate elsewhere, and the
 * landing form receives a callback that refreshes this collection.
 */
using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.DataServices.Shared.Contracts;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public partial class ReturnBasketScrollCollectionViewModel : BaseScrollCollection<ReturnBasketItemResponseViewModel>
    {
        #region Fields

        public string BaseCurrency;
        /// <summary>
        /// Filter sent with every page request; the constructor also takes the vessel id from it.
        /// </summary>
        private ReturnBasketRequest _request;
        private string _vesselId;
        private string _accountingComapnyId;

        private RelayCommand _createMemoCommand;
        private RelayCommand _supplierContactedCommand;
        private RelayCommand _retainAndUsedCommand;
        private RelayCommand _retainAndScrappedCommand;
        private RelayCommand _navAddLandingFormCommand;
        #endregion
        #region Properties
        public ReturnBasketRequest Request
        {
            get { return _request; }
            set { Set(() => Request, ref _request, value); }
        }

        public RelayCommand CreateMemoCommand => _createMemoCommand ?? (_createMemoCommand = new RelayCommand(CreateMemo, CanCreateMemo));
        public RelayCommand SupplierContactedCommand => _supplierContactedCommand ?? (_supplierContactedCommand = new RelayCommand(ContactSupplier, CanContactSupplier));
        public RelayCommand RetainAndScrappedCommand => _retainAndScrappedCommand ?? (_retainAndScrappedCommand = new RelayCommand(ExecuteRetainAndScrapped, CanRetainFunctionality));
        public RelayCommand RetainAndUsedCommand => _retainAndUsedCommand ?? (_retainAndUsedCommand = new RelayCommand(ExecuteRetainAndUsed, CanRetainFunctionality));
        /// <summary>
        /// Starts as an empty list so the predicates can read Count before any selection. It is
        /// replaced with a copy on each selection change and set to null by Cleanup.
        /// </summary>
        public IList<ReturnBasketItemResponseViewModel> SelectedReturnBasketItems { get; private set; }

        public RelayCommand NavAddLandingFormCommand => _navAddLandingFormCommand ?? (_navAddLandingFormCommand = new RelayCommand(NavAddLandingForm, CanNavAddLandingForm));
        #endregion
        #region Constructors
        public ReturnBasketScrollCollectionViewModel(INavigationContext navigationContext, ReturnBasketRequest basketRequest) : base(navigationContext, false)
        {
            AutoPage = true;
            Request = basketRequest;
            SelectedReturnBasketItems = new List<ReturnBasketItemResponseViewModel>();
            if (_request != null)
            {
                _vesselId = _request.VesselId;


            }
        }
        #endregion

        #region get data
        protected override async Task<ScrollResult<List<ReturnBasketItemResponseViewModel>>> GetItems(PagedRequest pagerequest, System.Threading.CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<ReturnBasketItemResponse>> response = null;
            // Fetches only when a vessel or accounting company id is set. Otherwise, and also on
            // cancellation or an empty page, EmptyResult is returned.
            if (!string.IsNullOrWhiteSpace(_vesselId) || !string.IsNullOrWhiteSpace(_accountingComapnyId))
            {
                try
                {
                    // The base PagedRequest becomes a CorePagedRequest by a JSON round trip, which
                    // copies each property whose name matches; the filter is then set as the
                    // request entity.
                    var pagedRequest = JsonConvert.DeserializeObject<EvraTo.Framework.Common.Model.Common.CorePagedRequest<Contracts.Custom.ReturnBasket.ReturnBasketRequest>>(JsonConvert.SerializeObject(pagerequest));
                    pagedRequest.RequestEntity = Request;
                    response = await VMService.DataService.VesselPMSService.GetReturnBasketItemsPaged(pagedRequest, token);
                }
                catch (System.OperationCanceledException)
                {
                }
                if (response != null && response.Result != null && response.Result.Any())
                {
                    var data = response.Result.Select(x => new ReturnBasketItemResponseViewModel(x, NavigationContext, false)).ToList();
                    data.ForEach(x =>
                    {
                        // Each item gets the collection's vessel id, which NavAddLandingForm later
                        // reads back from SelectedItem as the landing form's VesselId.
                        x.VesId = _vesselId;
                    });
                    return new ScrollResult<List<ReturnBasketItemResponseViewModel>>(data, response.TotalPages,
                        response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<ReturnBasketItemResponseViewModel>>.EmptyResult();
        }
        #endregion

        #region button enable
        private bool CanCreateMemo()
        {
            // Needs exactly one selected item, and SelectedItem must carry both a company id and
            // an order number, which CreateMemo passes on as AccountingCompanyId and OrderNumber.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CoyId) && !string.IsNullOrWhiteSpace(SelectedItem.OrderNumber) && SelectedReturnBasketItems.Count == 1;
        }

        private bool CanContactSupplier()
        {
            // Needs a non-empty selection from a single order with no item already marked as
            // contacted; a null SupplierContacted counts as not contacted. For example, two items
            // on orders A and A enable it, while A and B disable it, as does any item marked true.
            return SelectedReturnBasketItems != null && SelectedReturnBasketItems.Count > 0 && (SelectedReturnBasketItems.Select(x => x.OrderNumber).Distinct().ToList().Count == 1) && !SelectedReturnBasketItems.Any(x => x.SupplierContacted.HasValue && x.SupplierContacted.Value) && !string.IsNullOrWhiteSpace(SelectedItem.OrderNumber);
        }

        private bool CanRetainFunctionality()
        {
            // Shared by both retain commands: any non-empty selection whose SelectedItem has an
            // order number.
            return SelectedReturnBasketItems != null && SelectedReturnBasketItems.Count > 0 && !string.IsNullOrWhiteSpace(SelectedItem.OrderNumber);
        }
        #endregion

        private void CreateMemo()
        {
            // Opens the create memo flow for the selected order at the AwaitingApproval stage,
            // flagged as a return of goods.
            var memoParameter = new CreateMemoParameter()
            {
                AccountingCompanyId = SelectedItem.CoyId,
                OrderNumber = SelectedItem.OrderNumber,
                OrderStage = PurchaseOrderStage.AwaitingApproval,
                IsReturnOfGoods = true
            };

            VMService.ModuleNavigationService.Common.NavigateCreateMemo(NavigationContext, memoParameter);
        }

        public void RaiseCommandChanges()
        {
            // Only commands already built by their getters are notified, so none is created here
            // just to raise a change.
            if (_createMemoCommand != null)
            {
                _createMemoCommand.RaiseCanExecuteChanged();
            }
            if (_supplierContactedCommand != null)
            {
                _supplierContactedCommand.RaiseCanExecuteChanged();
            }
            if (_retainAndUsedCommand != null)
            {
                _retainAndUsedCommand.RaiseCanExecuteChanged();
            }
            if (_retainAndScrappedCommand != null)
            {
                _retainAndScrappedCommand.RaiseCanExecuteChanged();
            }
            if (_navAddLandingFormCommand != null)
            {
                _navAddLandingFormCommand.RaiseCanExecuteChanged();
            }

        }

        protected override void OnSelectedItemsChanged(IEnumerable<ReturnBasketItemResponseViewModel> items)
        {
            // The copy must be taken before RaiseCommandChanges because the predicates read
            // SelectedReturnBasketItems; the base handler runs afterwards.
            SelectedReturnBasketItems = items.ToList();
            RaiseCommandChanges();

            // Call base onSelectedItemsChanged
            base.OnSelectedItemsChanged(items);
        }

        private void NavAddLandingForm()
        {

            // PartList is the base SelectedItems itself, not the copy, and the action lets the
            // dialog reload this collection through Refresh.
            var actionParameter = new Dictionary<string, object>()
            {
                {"VesselId", SelectedItem.VesId},
                {"PartList", SelectedItems},
                {"ActionToBePerformed", (System.Action) (()=> Refresh()) },
            };

            VMService.ModuleNavigationService.Purchasing.NavigateROGLandingFormDialog(NavigationContext, actionParameter);
        }
        private bool CanNavAddLandingForm()
        {
            // Every selected item needs an OrderId, and all must share one SupplierId. Suppliers
            // S1 and S1 give a distinct count of 1 and enable it, while S1 and S2 give 2 and
            // disable it. An empty selection gives 0 and stays disabled, and a null SupplierId
            // counts as one distinct value.
            return SelectedItems != null &&
                   SelectedItems.All(x => !string.IsNullOrWhiteSpace(x.OrderId)) &&
                   SelectedItems.Select(x => x.SupplierId).Distinct().Count() == 1;
        }
        #region cleanup
        public override void Cleanup()
        {
            // Releases the filter, selection and commands before base.Cleanup runs last.
            if (_request != null)
            {
                _request = null;
            }
            SelectedReturnBasketItems = null;

            _createMemoCommand = null;
            _supplierContactedCommand = null;
            _navAddLandingFormCommand = null;            
            _retainAndScrappedCommand = null;
            _retainAndUsedCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
