/*
 * Loads goods-received-not-invoiced order lines for one company and order number, page by page,
 * into a scrolling collection of order line detail view models. GetItems overrides the base
 * collection's page loader. It calls the purchasing data service, then adds each page's equipment
 * details to a component cache that lasts across pages and attaches the matching cached component
 * to each line. NavigateToVoucher opens a ledger view for a chosen voucher, and Cleanup releases
 * the cached components before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Data;

// Data Services Shared 
using DS_Shared_Enums = EvraTo.DataServices.Shared.Enumerations;

// Framework Common
using FW_Common_ViewModel = EvraTo.Framework.Common.ViewModel;
using FW_Common_Service = EvraTo.Framework.Common.Services;
using FW_Common_ViewModelBase = EvraTo.Framework.Common.Module.ViewModelBase;
using FW_Common_Model_Common = EvraTo.Framework.Common.Model.Common;
using FW_Common_Model_Purchasing = EvraTo.Framework.Common.Model.Purchasing;
using FW_Common_Module = EvraTo.Framework.Common.Module;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Delivery
{
    public class EntityGRNIOrderLinesCollectionViewModel : FW_Common_ViewModel.BaseScrollCollection<FW_Common_ViewModelBase.EntityOrderLineDetailViewModel>
    {
        #region Field Members
        private string _accountingCompanyId;
        private string _orderNumber;

        /// <summary>
        /// Holds one component view model per distinct EppId seen on any loaded page. It is created
        /// on the first page that returns results, grows as later pages load, and is set to null by
        /// Cleanup.
        /// </summary>
        private List<FW_Common_ViewModelBase.EntityOrderLineEquipmentDetailViewModel> _components;
        #endregion

        #region Command Members
        private RelayCommand<string> _navigateVoucherCommand;
        public RelayCommand<string> NavigateVoucherCommand
        {
            get
            {
                // The command is created on first access. Because Cleanup clears the field, a
                // later access would create a new one.
                return _navigateVoucherCommand ?? (_navigateVoucherCommand = new RelayCommand<string>((selectedVoucher) => NavigateToVoucher(selectedVoucher)));
            }
        }
        #endregion

        /// <summary>
        /// Both identifiers are stored for every page request. If either is null or whitespace,
        /// GetItems never calls the service.
        /// </summary>
        public EntityGRNIOrderLinesCollectionViewModel(FW_Common_Service.INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isAutoPaged) : base(navigationContext, false)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            AutoPage = isAutoPaged;
        }

        #region Methods
        protected override async Task<FW_Common_ViewModel.ScrollResult<List<FW_Common_ViewModelBase.EntityOrderLineDetailViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, System.Threading.CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<Contracts.Custom.EntityPurchasing.EntityOrderLineDetail>> response = null;
            
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // The busy marker added here is always removed in the finally block, including
                // when the request is cancelled.
                AddIsBusy();
                try
                {
                    var req = new FW_Common_Model_Purchasing.GetEntityGRNIOrderLinesPagedRequest
                    {
                        CoyId = _accountingCompanyId,
                        OrderNumber = _orderNumber
                    };

                    var corePagedRequest = new FW_Common_Model_Common.CorePagedRequest<FW_Common_Model_Purchasing.GetEntityGRNIOrderLinesPagedRequest>(request, req);

                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityGRNIOrderLinesPaged(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled request leaves response null, so cancellation falls through to the
                // empty result below.
                if (response != null && response.Result != null)
                {
                    if (_components == null)
                    {
                        _components = new List<FW_Common_ViewModelBase.EntityOrderLineEquipmentDetailViewModel>();
                    }

                    // Lines can share an EppId, so this list may hold duplicates. The lookup in
                    // the loop stops a second view model being created for the same id, because
                    // the first pass adds it to the cache.
                    List<string> equipmentIds = response.Result.Where(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)).Select(y => y.EquipmentDetail.EppId).ToList();
                    if (equipmentIds != null && equipmentIds.Any())
                    {
                        if (_components != null)
                        {
                            foreach (string equipmentId in equipmentIds)
                            {
                                FW_Common_ViewModelBase.EntityOrderLineEquipmentDetailViewModel selectedComponent = _components.FirstOrDefault(x => x.EppId == equipmentId);
                                if (selectedComponent == null)
                                {
                                    // When several lines carry the same EppId, only the first
                                    // line's equipment detail is wrapped. The detail objects on
                                    // later duplicate lines are not used.
                                    Contracts.Custom.EntityPurchasing.EntityOrderLineEquipmentDetail component = 
                                        response.Result.Where(x => x.EquipmentDetail != null && x.EquipmentDetail.EppId == equipmentId)
                                        .Select(y => y.EquipmentDetail).FirstOrDefault();
                                    if (component != null)
                                    {
                                        _components.Add(new FW_Common_ViewModelBase.EntityOrderLineEquipmentDetailViewModel(component, NavigationContext));
                                    }
                                }
                            }
                        }
                    }

                    // Each line gets its cached component, or null if it has no equipment. For
                    // example, lines A (EppId "E1"), B (no equipment) and C ("E1") give one cached
                    // "E1" component. A and C share it, and B gets null.
                    List<FW_Common_ViewModelBase.EntityOrderLineDetailViewModel> orderLines = response.Result.Select(x => new FW_Common_ViewModelBase.EntityOrderLineDetailViewModel(x,
                                                                                                    NavigationContext,
                                                                                                    _components.FirstOrDefault(y => x.EquipmentDetail != null && y.EppId == x.EquipmentDetail.EppId),
                                                                                                    true, null, _accountingCompanyId)).ToList();

                    // Paging totals and the page number are passed through unchanged from the
                    // service response.
                    return new FW_Common_ViewModel.ScrollResult<List<FW_Common_ViewModelBase.EntityOrderLineDetailViewModel>>(orderLines, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            // Reached when an identifier is blank, the call was cancelled, or the response or its
            // result is null.
            return FW_Common_ViewModel.ScrollResult<List<FW_Common_ViewModelBase.EntityOrderLineDetailViewModel>>.EmptyResult();
        }

        private void NavigateToVoucher(string selectedVoucher)
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            // The ledger view receives the voucher, the company and the general journal voucher
            // type.
            parameter.Add("voucherId", selectedVoucher);
            parameter.Add("accountingCompanyId", _accountingCompanyId);
            parameter.Add("voucherType", DS_Shared_Enums.EnumsHelper.GetKeyValue(DS_Shared_Enums.Accounts.JournalType.GeneralJournalVoucher));
            // The second argument joins the voucher and company id with no separator; for example,
            // voucher "V1" and company "C2" give "V1C2".
            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parameter, selectedVoucher + _accountingCompanyId);
        }

        public override void Cleanup()
        {
            // Each cached component is cleaned up before the cache is dropped, and only then does
            // the base cleanup run.
            if (_components != null)
            {
                foreach (FW_Common_ViewModel.BaseViewModel component in _components)
                {
                    component.Cleanup();
                }
                _components = null;
            }
            _navigateVoucherCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
