/*
 * Fetches in-progress batch sales invoices page by page from the finance API until every page has
 * been read. It then groups them by company id into row view models, and the total count appears
 * in the tab header. The constructor starts the load, and Refresh awaits it before the base
 * refresh. The collection is created once and reset on later loads. Each row gets its company's
 * records and the load method, so the row can reload the tab. Selecting a row makes it re-evaluate
 * its lock command.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    public class IssueBatchRequestTabViewModel : TabItemViewModel
    {
        #region Variables
        string _issueBatchTabHeader;
        int _issuBatchCount;
        SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel> _coyIdList;
        #endregion

        #region ReadWriteProperties
        public string IssueBatchTabHeader
        {
            get { return _issueBatchTabHeader; }
            set { base.Set(() => IssueBatchTabHeader, ref _issueBatchTabHeader, value); }
        }

        public int IssuBatchCount
        {
            get { return _issuBatchCount; }
            set { base.Set(() => IssuBatchCount, ref _issuBatchCount, value); }
        }

        public SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel> CoyIdList
        {
            get { return _coyIdList; }
            set { base.Set(() => CoyIdList, ref _coyIdList, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The load is not awaited, so the list fills in after construction returns.
        /// </summary>
        public IssueBatchRequestTabViewModel(INavigationContext context)
           : base(context, "Issue Batch Request", false, true)
        {
            IssueBatchTabHeader = "Issue Batch Request";
            GetInprogressBatchSalesInvList();
        }

        #endregion
        public override async void Refresh(object parameter)
        {
            await GetInprogressBatchSalesInvList();
            base.Refresh(parameter);
        }

        #region Functions
        /// <summary>
        /// The response starts as an empty list rather than null. If a later page is cancelled, the
        /// pages already gathered are kept and still shown.
        /// </summary>
        private async Task GetInprogressBatchSalesInvList()
        {
            List<InprogressBatchSalesInvResponse> response = new List<InprogressBatchSalesInvResponse>();
            AddIsBusy();
            // This stays null until the first non-empty page arrives, so the loop condition lets
            // that first request through.
            int? totalPages = null;
            //OffSet Per page
            PagedRequest pageRequest = new PagedRequest() { PageNumber = 1, PageSize = 3000 };
            // The loop also checks this token before each page, so a cancellation stops further
            // requests without waiting for an exception.
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                // Example: if the first page reports TotalPages = 3, pages 1, 2 and 3 are
                // requested, and the loop ends when PageNumber reaches 4.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.SSFinanceAPI.GetInprogressBatchSalesInv(pageRequest, token);
                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        response.AddRange(result.Result);
                        if (totalPages == null)
                        {
                            // Only the first page sets the page total. The record total is copied
                            // into the request and sent with every later page.
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        // A null or empty page sets the limit to 0. Since PageNumber is at least
                        // 1, this ends the loop on its next check.
                        totalPages = 0;
                    }
                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The collection is created and subscribed once. After that it is reset, so the
            // handler is never attached twice.
            if (CoyIdList == null)
            {
                CoyIdList = new SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel>();
                CoyIdList.OnSelectedItemChanged += CoyIdListOnSelectedItemChanged;
            }
            else
            {
                CoyIdList.Reset();
            }

            IssuBatchCount = 0;
            IssueBatchTabHeader = "Issue Batch Request";
            if (response != null && response.Any())
            {
                IssuBatchCount = response.Count;
                // There is one row per distinct CoyId, ordered by CoyId, and InvBatchCnt holds
                // that company's record count. The header count is the total across all pages.
                CoyIdList.AddRange(response.GroupBy(x => x.CoyId)
                         .Select(grp => new InprogressBatchSalesInvResponseViewModel(new InprogressBatchSalesInvResponse() { CoyId = grp.Key }, NavigationContext, response.Where(x => x.CoyId == grp.Key).Select(y => y).ToList(), GetInprogressBatchSalesInvList, false)
                         {
                             InvBatchCnt = grp.Count()
                         })
                         .OrderBy(o => o.Entity.CoyId)
                         .ToList());

                IssueBatchTabHeader = string.Format("Issue Batch Request({0})", IssuBatchCount);
            }
        }
        /// <summary>
        /// This reads the current SelectedItem rather than the argument, and does nothing when no
        /// row is selected.
        /// </summary>
        void CoyIdListOnSelectedItemChanged(InprogressBatchSalesInvResponseViewModel obj)
        {
            if (CoyIdList != null && CoyIdList.SelectedItem != null)
            {
                CoyIdList.SelectedItem.RaiseLockCommandChanges();
            }
        }

        /// <summary>
        /// The field is nulled without notification, so a load after cleanup would create and
        /// subscribe a new collection.
        /// </summary>
        public override void Cleanup()
        {
            if(_coyIdList != null)
            {
                _coyIdList.Cleanup();
                _coyIdList = null;
            }    
            base.Cleanup();
        }
        #endregion
    }
}
