/*
 * Lists locked invoices that have no batch id, grouped by company. The constructor only sets the
 * header and does not load. Refresh awaits the load and then runs the base refresh. The load reads
 * the service page by page, 3000 rows at a time, until the last page, an empty page or
 * cancellation. It then builds one child view model per CoyId, ordered by CoyId, and puts the row
 * count in the header. Each child receives the load method so it can reload the tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Locked Invoice Request Tab viewModel
    /// </summary> 
    public class LockedInvoicesRequestTabViewModel : TabItemViewModel
    {
        #region Private Fields
        private string _lockedInvoicesTabHeader;
        private SpecialisedObservableCollection<LockedInvoicesResponseViewModel> _lockedInvoiceList;
        /// <summary>
        /// Total invoice rows across all companies, not the number of company groups.
        /// </summary>
        private int _invCount;
        #endregion

        #region public Properties
        public string LockedInvoicesTabHeader
        {
            get { return _lockedInvoicesTabHeader; }
            set { Set(() => LockedInvoicesTabHeader, ref _lockedInvoicesTabHeader, value); }
        }

        public SpecialisedObservableCollection<LockedInvoicesResponseViewModel> LockedInvoiceList
        {
            get { return _lockedInvoiceList; }
            set { Set(() => LockedInvoiceList, ref _lockedInvoiceList, value); }
        }

        public int InvCount
        {
            get { return _invCount; }
            set { Set(() => InvCount, ref _invCount, value); }
        }
        #endregion

        /// <summary>
        /// Initializes the <see cref="LockedInvoicesRequestTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public LockedInvoicesRequestTabViewModel(INavigationContext context) : base(context, "Locked Invoice Request", isSelected: true) { 
            // The list stays null until the first Refresh triggers a load.
            LockedInvoicesTabHeader = "Locked invoices Request"; 
        }

        /// <summary>
        /// Refreshes the TabItem.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(object parameter)
        {
            await GetLockedInvReqList();
            base.Refresh(parameter);
        }
        #region Private Methods

        /// <summary>
        /// Gets the LockedInvReqList
        /// </summary>
        private async Task GetLockedInvReqList()
        {

            List<GetLockedInvoicesWithoutBatchIdsResponse> response = new List<GetLockedInvoicesWithoutBatchIdsResponse>();
            AddIsBusy();
            // Null means the page count is still unknown; it is taken from the first non-empty
            // page.
            int? totalPages = null;
            PagedRequest pageRequest = new PagedRequest { PageNumber = 1, PageSize = 3000 };
            
            var token = GetCurrentCancellationToken();
            try
            {
                //retrieves all available paged results
                while ((totalPages == null || pageRequest.PageNumber <= (int)totalPages) && !token.IsCancellationRequested)
                {
                    // Example: if the first page reports TotalPages 3, pages 1, 2 and 3 are read,
                    // and PageNumber 4 ends the loop.
                    var result = await VMService.DataService.SSFinanceAPI.GetLockedInvoicesWithoutBatchIds(pageRequest,token).ConfigureAwait(true);

                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        response.AddRange(result.Result);
                        if (totalPages == null)
                        {
                            // TotalPages and TotalRecords are copied only once, from the first
                            // page that returns rows.
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else totalPages = 0;

                    // Incremented after every call, including an empty one.
                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException)
            {  // ignoring cancel exceptions when action is cancelled
            }
            finally
            {
                // Rows gathered before a cancellation are kept and shown, since the caught
                // exception leaves response as built so far.
                RemoveIsBusy();
            }

            // The first load creates the collection and hooks selection changes; later loads Reset
            // it in place.
            if (LockedInvoiceList == null)
            {
                LockedInvoiceList = new SpecialisedObservableCollection<LockedInvoicesResponseViewModel>();
                LockedInvoiceList.OnSelectedItemChanged += GetLockedInvoiceListOnSelectedItemChanged;
            }
            else
            {
                LockedInvoiceList.Reset();
            }

            // Reset before filling, so no rows gives the header "Locked invoices Request(0)".
            InvCount = 0;

            if (response != null && response.Any())
            {
                InvCount = response.Count();
                LockedInvoiceList.AddRange(response.GroupBy(x => x.CoyId).Select(grp =>
                {
                    // Each child gets a placeholder entity holding only the CoyId, that company's
                    // rows and this load method as its reload callback; ReqInvCount holds the
                    // group size.
                    var temp = new LockedInvoicesResponseViewModel(new GetLockedInvoicesWithoutBatchIdsResponse() { CoyId = grp.Key }, NavigationContext, response.Where(x => x.CoyId == grp.Key).ToList(), GetLockedInvReqList, false);
                    temp.ReqInvCount = grp.Count();
                    return temp;

                }).ToList().OrderBy(o => o.Entity.CoyId).ToList());

            }

            LockedInvoicesTabHeader = string.Format("Locked invoices Request({0})", InvCount);
        }

        /// <summary>
        /// Get lock invoice list on selected item change method
        /// </summary>
        /// <param name="obj">The lock in process response view model</param>
        private void GetLockedInvoiceListOnSelectedItemChanged(LockedInvoicesResponseViewModel obj)
        {
            // The argument is ignored; the current SelectedItem is read so its regenerate command
            // can re-evaluate whether it can run.
            if (LockedInvoiceList != null && LockedInvoiceList.SelectedItem != null)
            {
                LockedInvoiceList.SelectedItem.RaiseRegenerateCommandChanges();
            }
        }

        /// <summary>
        /// Getting called when object needed to be cleaned up.
        /// </summary>
        public override void Cleanup()
        {
            // Clears the list before base cleanup; a later load would create a new collection.
            if (_lockedInvoiceList != null)
            {
                _lockedInvoiceList.Cleanup();
                _lockedInvoiceList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
