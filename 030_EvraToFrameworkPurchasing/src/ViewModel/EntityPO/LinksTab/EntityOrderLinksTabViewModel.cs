/*
 * Shows the sales orders linked to a purchase order and lets the user open one of them in sales
 * invoicing. InitialiseAsync loads the user's module list. Each Refresh then uses that list to set
 * the sales order access flag, swaps in an empty linked list, and starts a load for the order's
 * accounting company and number. The load assigns a new list when the service answers.
 * NavigateSalesOrderCommand passes a row's company and order number to the navigation service.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.SalesOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.LinksTab
{
    public class EntityOrderLinksTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Private fields
        /// <summary>
        /// Modules returned for the current user. It stays null until GetModulesList succeeds, and
        /// it also stays null if that call is cancelled; while null, CheckIfModuleIsAssigned
        /// reports false.
        /// </summary>
        private List<Module> _moduleList;
        #endregion

        #region Observable Property

        private SpecialisedObservableCollection<SalesOrderDetailResponseViewModel> _linkedSalesDetailsList;

        /// <summary>
        /// The whole collection is replaced rather than edited in place: Refresh swaps in an empty
        /// one, then GetPOLinkSalesDetails assigns a new collection once results arrive.
        /// </summary>
        public SpecialisedObservableCollection<SalesOrderDetailResponseViewModel> LinkedSalesDetailsList
        {
            get { return _linkedSalesDetailsList; }
            set { Set(() => LinkedSalesDetailsList, ref _linkedSalesDetailsList, value); }
        }

        private bool _isSalesOrderModuleAccess;
        /// <summary>
        /// Set on each Refresh according to whether a module named "SalesInvoicing" is in the
        /// module list.
        /// </summary>
        public bool IsSalesOrderModuleAccess
        {
            get { return _isSalesOrderModuleAccess; }
            set { Set(() => IsSalesOrderModuleAccess, ref _isSalesOrderModuleAccess, value); }
        }
        #endregion

        #region Private command
        private RelayCommand<SalesOrderDetailResponseViewModel> _navigateSalesOrderCommand;
        #endregion

        #region Public command 
        /// <summary>
        /// The command is created on first access and cached in the backing field, so later reads
        /// return the same instance.
        /// </summary>
        public RelayCommand<SalesOrderDetailResponseViewModel> NavigateSalesOrderCommand => _navigateSalesOrderCommand ?? (_navigateSalesOrderCommand = new RelayCommand<SalesOrderDetailResponseViewModel>(NavigateSalesOrder));
        #endregion

        #region Constructor
        public EntityOrderLinksTabViewModel(INavigationContext navigationContext) : base(navigationContext,"LINKS", false)
        {
           
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Initialize all the functionality and get information required by this View Model.
        /// </summary>
        /// <returns></returns>
        public override async Task InitialiseAsync()
        {
            // Only the module list is loaded here; the linked orders are loaded by Refresh.
            await GetModulesList();
        }
        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Read before any load starts, so it reflects the module list as last fetched by
            // InitialiseAsync.
            IsSalesOrderModuleAccess = CheckIfModuleIsAssigned("SalesInvoicing");
            if (LinkedSalesDetailsList != null)
            {
                // The previous order's collection is reset and dropped, so the view shows nothing
                // from it while the new load runs.
                LinkedSalesDetailsList.Reset();
                LinkedSalesDetailsList = null;
            }
            // After the block above the backing field is null in both cases, so a fresh empty
            // collection is always created here.
            if (_linkedSalesDetailsList == null)
            {
                LinkedSalesDetailsList = new SpecialisedObservableCollection<SalesOrderDetailResponseViewModel>(NavigationContext);
            }
            // Loading needs both identifiers; if either is blank, the tab keeps the empty list.
            if (parameter!=null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.OrderNumber))
            {
                ReleaseCurrentCancelationToken();
                // A new token is created for each load and passed to the service call.
                CancellationToken token = CreateCurrentCancelationToken();
                // The task is not awaited: Refresh returns at once and the list is filled when the
                // task completes.
                Task loadTask = GetPOLinkSalesDetails(parameter.AccountingCompanyId,parameter.OrderNumber,token);
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Get sales order details which are linked to current PO
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="orderNumber"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetPOLinkSalesDetails(string accountingCompanyId,string orderNumber, CancellationToken token)
        {
            List<SalesOrderDetailResponse> response = null;
            // The busy counter is paired with RemoveIsBusy in the finally block, so it is
            // decremented even when the call throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SalesOrderServiceCoreAPI.GetPOLinkSalesDetails(accountingCompanyId, orderNumber, token);
            }
            catch (OperationCanceledException)
            {
                //Try operation got cancelaled or no actions required on this scenario
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, as left by cancellation, and an empty response both end in an empty
            // collection.
            if (response != null && response.Any())
            {
                // Each response item is wrapped in its own view model that shares this tab's
                // navigation context.
                LinkedSalesDetailsList = new SpecialisedObservableCollection<SalesOrderDetailResponseViewModel>(response.Select(x => new SalesOrderDetailResponseViewModel(x, NavigationContext)));
              
            }
            else
            {
                LinkedSalesDetailsList = new SpecialisedObservableCollection<SalesOrderDetailResponseViewModel>();
            }
        }
       
        /// <summary>
        /// Get Module liked to current user
        /// </summary>
        /// <returns></returns>
        private async Task GetModulesList()
        {
            //Release Cancelation Token
            ReleaseCurrentCancelationToken();
            //Increment the busy counter
            AddIsBusy();
            try
            {
                // No token is passed, so this call is not tied to the tab's cancellation token.
                _moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
                //Operation got cancelaled or no actions required
            }
            finally
            {
                //Decrement the busy counter
                RemoveIsBusy();
            }
        }
        private bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool bModuleExist = false;

            // Returns false when either the name or the module list is null; otherwise the name
            // must equal ModuleName exactly, with case counted.
            if (ModuleName != null && _moduleList != null)
            {
                bModuleExist = _moduleList != null && _moduleList.Any(x => x.ModuleName == ModuleName);
            }

            return bModuleExist;
        }
        /// <summary>
        /// Navigate SalesOrder
        /// </summary>
        /// <param name="selectedModel"></param>
        private void NavigateSalesOrder(SalesOrderDetailResponseViewModel selectedModel)
        {
            // The company id must be non-blank but the order number only non-empty; if either
            // check fails, the command does nothing.
            if (selectedModel != null && !string.IsNullOrWhiteSpace(selectedModel.AccountingCompanyId) && !string.IsNullOrEmpty(selectedModel.OrderNumber))
            {
                // The keys "AccountingCompanyId" and "OrderNumber" make up the parameter set
                // handed to the sales order view.
                Dictionary<string, object> selectedRecordList = new Dictionary<string, object>();
                selectedRecordList.Add("AccountingCompanyId", selectedModel.AccountingCompanyId);
                selectedRecordList.Add("OrderNumber", selectedModel.OrderNumber);
                VMService.ModuleNavigationService.SalesInvoicing.EntitySalesOrderNavItemView(selectedRecordList);
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Cleanup all unrequired objects in order to garbage collect
        /// </summary>
        public override void Cleanup()
        {
            // Clears the backing field directly, so no property-changed notification is raised
            // during teardown.
            if (_linkedSalesDetailsList != null)
            {
                _linkedSalesDetailsList.Cleanup();
                _linkedSalesDetailsList = null;
            }
            if (_moduleList != null)
            {
                _moduleList = null;
            }
            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion
    }
}
