/*
 * Loads an order's lines page by page from the purchasing data service and wraps each in an
 * EntityOrderLineDetailViewModel. Lines that share equipment share one equipment view model per
 * EppId, through a cache kept across pages until the list is cleared. Company and order number
 * come from a constructor or from SetData; SetData also supplies the stage and status that decide
 * whether lines may be added. Adding lines navigates to a catalogue, plain or service add view and
 * passes this list's ID as the parent key, and a messenger message registered under that same ID
 * triggers RefreshOnSave. Changing the selection broadcasts the selected entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.OrderLines
{
    public class EntityOrderLinesScrollCollectionViewModel : BaseScrollCollection<EntityOrderLineDetailViewModel>
    {
        /// <summary>
        /// Callback run by RefreshDetails; while it is null that handler does nothing, and Cleanup
        /// sets it back to null.
        /// </summary>
        public Action RefreshOnSave;

        private string _accountingCompanyId;
        private string _orderNumber;
        private string _orderTypeId;
        private string _accId;

        /// <summary>
        /// Cache of equipment view models looked up by EppId so that lines sharing equipment share
        /// one instance; GetItems fills it, and ClearAll and Cleanup empty it.
        /// </summary>
        private List<EntityOrderLineEquipmentDetailViewModel> _components;

        private string _eosId;
        public bool IsAddOrderLines
        {
            get
            {
                // True for a Quotation stage, or for an Order stage with Entered status, and only
                // when the Purchasing security key grants permission. Unlike CanAddOrderLines it
                // does not exclude a Rejected quotation, and the command check does not look at
                // the permission.
                return (_eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Quotation) ||
                        (_eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Order) &&
                         _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Entered)))
                       && VMService.ModuleService.GetSecurityKey("Purchasing",
                           "6EA8E861-EC51-4C53-A8FC-6B0CE30A6123").Permission;
            }
        }

        private string _psoId;
        private string _chhId;

        private EntityOrderPreviewViewModel _orderDetail;

        public EntityOrderPreviewViewModel OrderDetail
        {
            get => _orderDetail;
            set
            {
                Set(() => OrderDetail, ref _orderDetail, value);
            }
        }

        private RelayCommand _addOrderLinesCommand;

        public RelayCommand AddOrderLinesCommand
        {
            // Created on first access; until then RaiseCommandChanges has nothing to notify.
            get { return _addOrderLinesCommand ?? (_addOrderLinesCommand = new RelayCommand(AddOrderLines, CanAddOrderLines)); }
        }

        public EntityOrderLinesScrollCollectionViewModel(INavigationContext navigationContext, EntityOrderDetails entityOrderDetails, bool isAutoPaged)
            : base(navigationContext)
        {
            _accountingCompanyId = entityOrderDetails.AccountingCompanyId;
            _orderNumber = entityOrderDetails.OrderNumber;
            _orderTypeId = entityOrderDetails.OrderType;
            _accId = entityOrderDetails.AccountCode;

            // This constructor does not fill the stage and status fields; only SetData supplies
            // them.
            RaisePropertyChanged(() => IsAddOrderLines);

            AutoPage = isAutoPaged;

            // Loads the first page straight away, since company and order number are already
            // known.
            Refresh();
        }

        public EntityOrderLinesScrollCollectionViewModel(INavigationContext context, bool enableFirstResultDefaultSelection)
            : base(context, enableFirstResultDefaultSelection)
        {
            // Listens under this view model's ID, the value handed to the add views as
            // ParentNavigationIdKey; Cleanup unregisters the same handler.
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, RefreshDetails);
	        
            RaisePropertyChanged(() => IsAddOrderLines);
        }

        public EntityOrderLinesScrollCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        public EntityOrderLinesScrollCollectionViewModel(INavigationContext navigationContext, string coyId, string orderNumber, string orderType)
            : base(navigationContext)
        {
            _accountingCompanyId = coyId;
            _orderNumber = orderNumber;
            _orderTypeId = orderType;
            AutoPage = true;

            Refresh();
        }

        /// <summary>
        /// Runs RefreshOnSave only when the message carries non-blank AccountingCompanyId and
        /// OrderNumber entries; the values are only checked, never compared with this list's own
        /// order. Convert.ToString turns a null entry into an empty string, which the blank check
        /// rejects.
        /// </summary>
        private void RefreshDetails(Dictionary<string, object> dictionary)
        {
            if (dictionary != null)
            {
                string coy = null;
                string orderNumber = null;

                if (dictionary.ContainsKey("AccountingCompanyId"))
                {
                    coy = Convert.ToString(dictionary["AccountingCompanyId"]);
                }

                if (dictionary.ContainsKey("OrderNumber"))
                {
                    orderNumber = Convert.ToString(dictionary["OrderNumber"]);
                }
                
                if (!string.IsNullOrWhiteSpace(coy) && !string.IsNullOrWhiteSpace(orderNumber) && RefreshOnSave != null)
                {
                    RefreshOnSave.Invoke();
                }
            }
        }

        private bool CanAddOrderLines()
        {
            // A Quotation passes unless its status is Rejected; an Order passes only with Entered
            // status. For example, stage Order with status Rejected returns false.
            return (_eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Quotation)
                    && _psoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected))
                   || (_eosId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Order) && _psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Entered));
        }

        private void AddOrderLines()
        {
            // Re-checks the same rule, so invoking the command while its CanExecute state is stale
            // still does nothing.
            if (CanAddOrderLines())
            {
                // Non-service orders pass the order preview and the EpiIds of the lines loaded so
                // far. OrderDetail must be set before this runs, since its CatalogueId picks the
                // catalogue add view over the plain one.
                if (_orderTypeId != EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service))
                {
                    var navigationData = new Dictionary<string, object>();
                    navigationData.Add("AccountingCompanyId", _accountingCompanyId);
                    navigationData.Add("OrderNumber", _orderNumber);
                    navigationData.Add("ParentNavigationIdKey", ID);
                    navigationData.Add("OrderType", _orderTypeId);
                    navigationData.Add("Details", _orderDetail);
                    navigationData.Add("PartList", Items.Select(x => x.EpiId).ToList());

                    if (!string.IsNullOrWhiteSpace(OrderDetail.CatalogueId))
                    {
                        VMService.ModuleNavigationService.Purchasing.NavigateAddEntityOrderLinesFromCatalogue(
                        NavigationContext, navigationData);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.Purchasing.NavigateAddEntityOrderLines(
                            NavigationContext, navigationData);
                    }
                }
                else
                {
                    // Service orders go to the service line view, carrying the account code and
                    // the loaded line entities instead of part ids.
                    var navigationData = new Dictionary<string, object>();
                    navigationData.Add("AccountingCompanyId", _accountingCompanyId);
                    navigationData.Add("OrderNumber", _orderNumber);
                    navigationData.Add("ParentNavigationIdKey", ID);
                    navigationData.Add("AccId", _accId);
                    navigationData.Add("PartList", Items.Select(x => x.Entity).ToList());

                    VMService.ModuleNavigationService.Purchasing.NavigateAddEntityServiceLineView(
                        NavigationContext, navigationData);
                }
            }
        }

        //Set CoyId and OrderNumber after instantiate the OrderLines, then call Refresh
        public void SetData(string accountingCompanyId, string orderNumber, string eosId, string psoId, string orderTypeId, string accId)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _eosId = eosId;
	         _psoId = psoId;
            _orderTypeId = orderTypeId;
            _accId = accId;

            // Both the flag and the command state depend on the fields just set, so bound views
            // and the button are told to re-evaluate.
            RaisePropertyChanged(() => IsAddOrderLines);

            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_addOrderLinesCommand != null)
            {
                _addOrderLinesCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>Clears the component items collection.</summary>
        protected override void ClearAll()
        {
            // Component view models are cleaned before the base clears the items that reference
            // them, so a reload rebuilds the cache from scratch.
            if (_components != null && _components.Any())
            {
                _components.ForEach(x => x.Cleanup());
                _components.Clear();
            }
            
            base.ClearAll();
        }

        /// <summary>Gets the component items collection.</summary>
        /// <param name="request">The current request</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>Returns a scroll result containing the requested items</returns>
        protected override async Task<ScrollResult<List<EntityOrderLineDetailViewModel>>> GetItems(
            PagedRequest request,
            CancellationToken token)
        {
            PagedResponse<List<EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderLineDetail>> response = null;
            // Without both company and order number nothing is requested and an empty result is
            // returned.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // The chart header id is fetched first because every line view model built below
                // receives it; this call uses the current cancellation token rather than the one
                // passed in.
                await GetCoyChhIdAsync(GetCurrentCancellationToken());
                AddIsBusy();

                try
                {
                    var req = new GetEntityOrderLinesPagedRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    };

                    var pageRequest = new CorePagedRequest<GetEntityOrderLinesPagedRequest>(request, req);

                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderLinesPaged(
                            pageRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // A cancelled request leaves response null, so the method falls through to the
                    // empty result; the busy counter is released either way.
                    RemoveIsBusy();
                }

                if (response?.Result != null)
                {
                    if (_components == null)
                    {
                        _components = new List<EntityOrderLineEquipmentDetailViewModel>();
                    }

                    // Collects the non-blank EppIds of this page. Duplicates are harmless, since a
                    // second occurrence finds the component already cached; for example, lines
                    // with EppIds A, A, B, with B already cached, add one new view model for A
                    // that both A lines share.
                    var equipmentIds = response.Result
                        .Where(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId))
                        .Select(y => y.EquipmentDetail.EppId).ToList();

                    if (equipmentIds != null && equipmentIds.Any() && _components != null)
                    {
                        foreach (var equipmentId in equipmentIds)
                        {
                            var selectedComponent = _components.FirstOrDefault(x => x.EppId == equipmentId);
                            if (selectedComponent == null)
                            {
                                // Builds the component from the first line on the page that
                                // carries this EppId.
                                var component = response.Result
                                    .Where(x => x.EquipmentDetail != null && x.EquipmentDetail.EppId == equipmentId)
                                    .Select(y => y.EquipmentDetail).FirstOrDefault();

                                if (component != null)
                                {
                                    _components.Add(
                                        new EntityOrderLineEquipmentDetailViewModel(
                                            component, NavigationContext));
                                }
                            }
                        }
                    }

                    // Lines without equipment detail get a null component. Each line also receives
                    // true plus the chart header id, company and order type, unlike the detail
                    // pane, which passes false and nulls.
                    var orderLines = response.Result.Select(x => new EntityOrderLineDetailViewModel(x, NavigationContext,
                        _components.FirstOrDefault(y => x.EquipmentDetail != null && y.EppId == x.EquipmentDetail.EppId),
                        true, _chhId, _accountingCompanyId, _orderTypeId)).ToList();

                    // Hands the page's items to the base collection together with the response's
                    // paging figures.
                    return new ScrollResult<List<EntityOrderLineDetailViewModel>>(orderLines,
                        response.TotalPages,
                        response.TotalRecords,
                        response.PageSize,
                        response.PageNumber);
                }
            }
            return ScrollResult<List<EntityOrderLineDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();

            // Command state is refreshed on every selection change. A null selection sends a
            // message with a null entity, and the message is tagged with the navigation context ID
            // rather than this list's ID.
            var navigationData = SelectedItem != null && SelectedItem.Entity != null ? SelectedItem.Entity : null;

            Messenger.Default.Send(new SelectionMessage<EntityOrderLineDetail>(navigationData, NavigationContext.ID));
        }

        /// <summary>
        /// Stores the chart header identifier for the accounting company in _chhId. A null result
        /// or a cancellation leaves the previous value in place, and the busy counter is balanced
        /// in finally.
        /// </summary>
        private async Task GetCoyChhIdAsync(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                Lookup details = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(new GetChartHeaderForAccCompanyRequest { AccountingCompanyId = _accountingCompanyId }, token);

                if (details != null)
                {
                    _chhId = details.Identifier;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleans up the view model when removed from memory
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the handler added by the messenger-registering constructor, and drops
            // RefreshOnSave so its owner is no longer referenced from here.
            Messenger.Default.Unregister<Dictionary<string, object>>(this, ID, RefreshDetails);

            RefreshOnSave = null;
            if (_components != null)
            {
                if (_components.Any())
                {
                    _components.ForEach(x => x.Cleanup());
                    _components.Clear();
                }

                _components = null;
            }

            _addOrderLinesCommand = null;
            

            base.Cleanup();
        }
    }
}
