/*
 * Gathers every locked invoice request row through a paged service call and groups the rows by
 * CoyId, one child view model per company. It shows them in a tab whose header carries the total
 * row count. Nothing is loaded at construction; data arrives only when Refresh awaits
 * GetLockedInvReqList, which then calls the base refresh. Each child is handed that method as a
 * delegate along with its rows. The collection is created on the first load and reset afterwards,
 * so its selection handler is attached once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceSupportDashboard
{
    public class VesselLockedInvReqTabViewModel : TabItemViewModel
    {
        private string _lockedInvoicesTabHeader;
        private SpecialisedObservableCollection<VesselLockedInvResponseViewModel> _lockedInvoiceList;
        private int _invCount;

        public string LockedInvoicesTabHeader
        {
            get => _lockedInvoicesTabHeader;
            set => Set(() => LockedInvoicesTabHeader, ref _lockedInvoicesTabHeader, value);
        }

        public SpecialisedObservableCollection<VesselLockedInvResponseViewModel> LockedInvoiceList
        {
            get => _lockedInvoiceList;
            set => Set(() => LockedInvoiceList, ref _lockedInvoiceList, value);
        }

        public int InvCount
        {
            get => _invCount;
            set => Set(() => InvCount, ref _invCount, value);
        }

        public VesselLockedInvReqTabViewModel(INavigationContext context) : base(context, "Locked Invoice Request", false, true)
        {
            LockedInvoicesTabHeader = "Locked invoices Request";
        }

        public override async void Refresh(object parameter)
        {
            await GetLockedInvReqList();
            base.Refresh(parameter);
        }

        private async Task GetLockedInvReqList()
        {
            // Starts as an empty list rather than null, so rows from pages fetched before a
            // cancellation are kept and still displayed.
            var response = new List<VesselConsLockedInvWithoutBatchResponse>();
            AddIsBusy();
            // Null means the page count is not yet known; it is taken only from the first page
            // that returns rows.
            int? totalPages = null;
            var pageRequest = new PagedRequest { PageNumber = 1, PageSize = 3000 };
            var token = GetCurrentCancellationToken();
            try
            {
                // For example, if the first page reports TotalPages 3, pages 1, 2 and 3 are
                // requested and the loop ends when PageNumber becomes 4. A cancelled token also
                // stops the loop between requests.
                while ((!totalPages.HasValue || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselConsLockedInvoicesWithoutBatch(pageRequest, token);
                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        response.AddRange(result.Result);
                        if (!totalPages.HasValue)
                        {
                            totalPages = result.TotalPages;
                            // The total from the first page stays on the same request object that
                            // is passed to every later page call.
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        // A null or empty page sets the count to 0, which ends the loop because
                        // PageNumber is at least 1. An empty first page therefore leaves the tab
                        // empty with a count of 0.
                        totalPages = 0;
                    }

                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Released in finally, so the busy state clears after success, cancellation or an
                // exception.
                RemoveIsBusy();
            }

            if (LockedInvoiceList == null)
            {
                LockedInvoiceList = new SpecialisedObservableCollection<VesselLockedInvResponseViewModel>();
                LockedInvoiceList.OnSelectedItemChanged += GetLockedInvoiceListOnSelectedItemChanged;
            }
            else
            {
                // Reset keeps the existing collection and its single subscription instead of
                // creating another.
                LockedInvoiceList.Reset();
            }
            // The count and header reflect rows, not companies: for example, 4500 rows across 12
            // companies show Locked invoices Request(4500) with 12 list entries.
            InvCount = 0;
            if (response != null && response.Any())
            {
                InvCount = response.Count;
                LockedInvoiceList.AddRange(response.GroupBy(x => x.CoyId)
                                                   .Select(grp =>
                                                   {
                                                       // Each child gets a new entity carrying only the
                                                       // company key, plus the rows for that key taken from
                                                       // the full response. Children are ordered by CoyId.
                                                       var o = new VesselLockedInvResponseViewModel(
                                                           new VesselConsLockedInvWithoutBatchResponse { CoyId = grp.Key },
                                                           NavigationContext,
                                                           response.Where(x => x.CoyId == grp.Key).ToList(),
                                                           GetLockedInvReqList
                                                        );
                                                       o.ReqInvCount = grp.Count();
                                                       return o;
                                                   })
                                                   .OrderBy(o => o.Entity.CoyId).ToList()
                                          );
            }
            LockedInvoicesTabHeader = string.Format("Locked invoices Request({0})", InvCount);
        }
        
        /// <summary>
        /// Any selection change makes the currently selected child re-raise the state of its
        /// regenerate command.
        /// </summary>
        private void GetLockedInvoiceListOnSelectedItemChanged(VesselLockedInvResponseViewModel obj)
        {
            if (LockedInvoiceList != null && LockedInvoiceList.SelectedItem != null)
            {
                LockedInvoiceList.SelectedItem.RaiseRegenerateCommandChanges();
            }
        }

        #region Cleanup
        /// <summary>
        /// Cleans up the child collection and drops the reference before the base cleanup; the
        /// field is cleared directly, so no property-change notification is raised.
        /// </summary>
        public override void Cleanup()
        {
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
