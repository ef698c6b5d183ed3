/*
 * Loads into a scrolling, selectable list every entity invoice eligible for accrual, for one
 * accounting company and accrual date. SetDetails stores the company and date that both GetItems
 * and LoadNextPage send with each request, so it must be called before loading. GetItems asks for
 * the first page with a size of 3000, fetches any remaining pages at the same time and merges
 * them, then reports the whole set as a single page. Selection changes go to the action supplied
 * at construction, which each row view model also receives.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    #region Imports

    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using Telerik.Windows.Documents.Spreadsheet.Utilities;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System;
    using System.Threading;
    using Telerik.Windows.Data;
    using Telerik.Windows.Controls;
    #endregion Imports
    public class EntityInvoiceAccrualsBaseScrollCollection : BaseScrollCollection<EntityAccrualInvoiceDetailViewModel>
    {
        /// <summary>
        /// Callback to the owner. It is invoked from OnSelectedItemsChanged and handed to each row,
        /// and Cleanup sets it to null.
        /// </summary>
        public Action OnSelectedItemsChangedAction;

        private string _accountingCompanyId;
        /// <summary>
        /// Null until SetDetails runs, as is the company id, so requests sent before then carry
        /// null for both.
        /// </summary>
        private DateTime? _accrualDate;

        public EntityInvoiceAccrualsBaseScrollCollection(INavigationContext navigationContext, Action onSelectedItemsChanged)
            : base(navigationContext, false)
        {
            this.OnSelectedItemsChangedAction = onSelectedItemsChanged;
            AutoPage = true;
        }


        public void SetDetails(string accountingCompanyId, DateTime accrualDate)
        {
            this._accountingCompanyId = accountingCompanyId;
            this._accrualDate = accrualDate;
        }

        /// <summary>
        /// Fetches one further page with the same company and date filter as the first request.
        /// GetItems starts one of these for each remaining page.
        /// </summary>
        private async Task<PagedResponse<List<EntityAccrualInvoiceDetail>>> LoadNextPage(PagedRequest request, System.Threading.CancellationToken token)
        {
            var result = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityInvoiceListForAccrualsPaged(
                new Common.Model.Common.CorePagedRequest<GetEntityInvoiceListForAccrualsRequest>(request, new GetEntityInvoiceListForAccrualsRequest() { 
                    AccountingCompanyId=this._accountingCompanyId,
                    AccrualDate=this._accrualDate
                }), token);
            return result;
        }

        protected override async Task<ScrollResult<List<EntityAccrualInvoiceDetailViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {

            try
            {
                // The caller's page size is overridden with 3000 for the first request. Later
                // pages reuse the page size the service reports back.
                request.PageSize = 3000;

                AddIsBusy();

                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityInvoiceListForAccrualsPaged(
                    new Common.Model.Common.CorePagedRequest<GetEntityInvoiceListForAccrualsRequest>(request, new GetEntityInvoiceListForAccrualsRequest()
                    {
                        AccountingCompanyId = this._accountingCompanyId,
                        AccrualDate = this._accrualDate
                    }), token);

                if (data != null && data.Result != null && data.TotalPages > 1)
                {
                    List<PagedRequest> otherPageList = new List<PagedRequest>();

                    // Pages 2 to TotalPages are requested with the first request's filter and
                    // sorts. For example, if the service reports 3 pages, requests for pages 2 and
                    // 3 are built.
                    for(int page = 2; page <= data.TotalPages; page++) 
                    {
                        otherPageList.Add(new PagedRequest()
                        {
                            FieldValueFilter=request.FieldValueFilter,
                            PageNumber=page,
                            PageSize=data.PageSize,
                            SortClauses=request.SortClauses,
                            Sorts=request.Sorts,
                            TotalRecords=data.TotalRecords
                        });
                    }


                    List<Task<PagedResponse<List<EntityAccrualInvoiceDetail>>>> otherPageTask=
                        new List<Task<PagedResponse<List<EntityAccrualInvoiceDetail>>>>();
                    // All pages are started together and awaited as a group. A cancellation while
                    // waiting is swallowed, so the pages that did finish can still be merged.
                    otherPageTask.AddRange(otherPageList.Select(x => LoadNextPage(x, token)).ToList());

                    if(otherPageTask.Any())
                    {
                        try
                        {
                            await Task.WhenAll(otherPageTask).WithCatchCancellation();
                        }
                        catch (OperationCanceledException)
                        {
                        }


                        foreach (Task<PagedResponse<List<EntityAccrualInvoiceDetail>>> task in otherPageTask)
                        {
                            // A page that did not complete, or has a null response or null Result, is
                            // skipped, so the merged list can be shorter than TotalRecords.
                            if (task.Status == TaskStatus.RanToCompletion && task.Result != null && task.Result.Result != null)
                            {
                                // Tasks are walked in the order they were built, so pages are
                                // appended to the first page's list in page order.
                                data.Result.AddRange(task.Result.Result);
                            }
                        }

                        // The merged set is then reported as one page whose size is TotalRecords.
                        // With 7500 records over 3 pages, the result says 1 page of size 7500.
                        data.TotalPages = 1;
                        data.PageSize = data.TotalRecords;
                    }
                }

                

                // Rows are built only when there is at least one invoice. Each row gets the
                // selection callback and the navigation context.
                if (data != null && data.Result != null && data.Result.Any())
                {
                    List<EntityAccrualInvoiceDetailViewModel> finalResult = data.Result.Select(x => new EntityAccrualInvoiceDetailViewModel(OnSelectedItemsChangedAction, x, this.NavigationContext, true)).ToList();
                    return new ScrollResult<List<EntityAccrualInvoiceDetailViewModel>>(finalResult, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every exit path, matching the AddIsBusy inside the try.
                RemoveIsBusy();
            }
            // Reached when the first response is null or has no invoices, or when the load was
            // cancelled.
            return ScrollResult<List<EntityAccrualInvoiceDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<EntityAccrualInvoiceDetailViewModel> items)
        {
            if (OnSelectedItemsChangedAction != null)
            {
                OnSelectedItemsChangedAction();
            }
        }


        public override void Cleanup()
        {
            OnSelectedItemsChangedAction = null;
            base.Cleanup();
        }
    }

    
}
