/*
 * Loads orders for an accrual run page by page. The company id and accrual date are fixed at
 * construction. Each fetch wraps the paging request with those values in a CorePagedRequest and
 * calls the accounts service. Returned rows become AccrualOrderDetailViewModel items. A cancelled
 * or empty fetch yields an empty page.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class AccrualOrderDetailCollectionViewModel : BaseScrollCollection<AccrualOrderDetailViewModel>
    {
        #region Private Variables

        private Action _onSelectionChanged;
        /// <summary>
        /// The company and date never change after construction. A different accrual date needs a
        /// new collection.
        /// </summary>
        private string _coyId;
        private DateTime _accrualDate;

        #endregion
        #region Constructors       

        public AccrualOrderDetailCollectionViewModel(INavigationContext navigationContext , string coyId, DateTime accrualDate, Action onSelectionChanged) : base(navigationContext)
        {
            _onSelectionChanged = onSelectionChanged;
            _coyId = coyId;
            _accrualDate = accrualDate;
            AutoPage = true;
        }

        #endregion

        #region Private Methods

        protected override async Task<ScrollResult<List<AccrualOrderDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {

            PagedResponse<List<AccrualOrderDetail>> result = null;

            GetOrderListForAccrualProcessRequest accrualProcessRequest = new GetOrderListForAccrualProcessRequest()
            {
                AccountingCompanyId = _coyId,
                AccrualDate = _accrualDate
            };

            try
            {

                // The paging request and the fixed filter travel together, so every page is
                // fetched with the same company and date.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetOrderListForAccrualProcess(
                    new CorePagedRequest<GetOrderListForAccrualProcessRequest>(request, accrualProcessRequest), token);



            }
            catch (OperationCanceledException)
            { }

            // A null response, a null list and an empty list all produce EmptyResult.
            if (result != null && result.Result != null && result.Result.Any())
            {

                var purchaseOrderList = result.Result.Select(x => new AccrualOrderDetailViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<AccrualOrderDetailViewModel>>(purchaseOrderList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<AccrualOrderDetailViewModel>>.EmptyResult();

        }

        protected override void OnSelectedItemsChanged(IEnumerable<AccrualOrderDetailViewModel> items)
        {
            // The owner callback runs before the base records the selection. This is the reverse
            // of the order in the accounts collection.
            _onSelectionChanged?.Invoke();
            base.OnSelectedItemsChanged(items);
        }       

        #endregion
    }
}
