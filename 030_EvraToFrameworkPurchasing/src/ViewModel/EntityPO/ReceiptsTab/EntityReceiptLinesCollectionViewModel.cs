/*
 * Loads the receipt lines of one purchase order page by page from the purchasing data service and
 * exposes them as detail view models for a scrolling list. Each loaded line has its auxiliary
 * details expanded. A voucher command opens the selected voucher in the ledger module. The company
 * and order number are fixed at construction; the five-argument constructor also sets an EpiId
 * filter. Cleanup drops the cached command before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab
{
    public class EntityReceiptLinesCollectionViewModel : BaseScrollCollection<EntityOrderLineReceiptDetailViewModel>
    {
        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Stays null when the four-argument constructor is used, and is then sent as null in the
        /// request.
        /// </summary>
        private string _epiId;

        private RelayCommand<string> _navigateVoucherCommand;
        /// <summary>
        /// Built lazily on first access; after Cleanup clears the field, the next access builds a
        /// new command.
        /// </summary>
        public RelayCommand<string> NavigateVoucherCommand => _navigateVoucherCommand ?? (_navigateVoucherCommand = new RelayCommand<string>(NavigateToVoucher));

        public EntityReceiptLinesCollectionViewModel(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string epiId, bool isAutoPaged) : this(navigationContext, accountingCompanyId, orderNumber, isAutoPaged)
        {
            _epiId = epiId;
        }

        public EntityReceiptLinesCollectionViewModel(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, bool isAutoPaged) : base(navigationContext, false)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            // Set last, after the base constructor has run, so it overrides whatever paging mode
            // the base starts with.
            AutoPage = isAutoPaged;
        }

        protected override async Task<ScrollResult<List<EntityOrderLineReceiptDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<EntityOrderLineReceiptDetail>> response = null;

            var entityOrderLineReceiptRequest = new EntityOrderLineReceiptRequest()
            {
                CoyId = _accountingCompanyId,
                OrderNumber = _orderNumber,
                EpiId = _epiId
            };

            // With a blank company or order number the service is never called and an empty result
            // is returned.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                try
                {
                    var corePagedRequest = new CorePagedRequest<EntityOrderLineReceiptRequest>(request, entityOrderLineReceiptRequest);

                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderLinesReceiptsPaged(corePagedRequest, token);
                }
                catch (OperationCanceledException) { }

                if (response != null && response.Result != null)
                {
                    // Each model runs its own ShowAuxDetailCommand with itself as the parameter,
                    // so every row arrives already expanded.
                    var orderLines = response.Result.Select(x => new EntityOrderLineReceiptDetailViewModel(x, NavigationContext)).ToList();

                    //Auto expand details
                    orderLines.ForEach(x => x.ShowAuxDetailCommand.Execute(x));

                    // The page counts come straight from the service response.
                    return new ScrollResult<List<EntityOrderLineReceiptDetailViewModel>>(orderLines, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<EntityOrderLineReceiptDetailViewModel>>.EmptyResult();
        }

        private void NavigateToVoucher(string selectedVoucher)
        {
            var navParams = new Dictionary<string, object>
            {
                { "voucherId", selectedVoucher },
                { "accountingCompanyId", _accountingCompanyId },
                { "voucherType", JournalType.Voucher.GetKeyValue() }
            };

            // The second argument joins voucher and company ids, e.g. "V1" and "C01" give "V1C01".
            VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(navParams, selectedVoucher + _accountingCompanyId);
        }

        public override void Cleanup()
        {
            // Releases the command so it does not outlive the view model.
            _navigateVoucherCommand = null;

            base.Cleanup();
        }
    }
}
