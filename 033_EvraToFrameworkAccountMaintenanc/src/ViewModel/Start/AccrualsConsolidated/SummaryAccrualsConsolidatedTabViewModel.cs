/*
 * Builds the consolidated accrual summary rows for one accounting company at a chosen accrual
 * date. Refresh gets a fresh cancellation token and runs three fetches in parallel: PO accrual
 * totals, invoice accrual totals and the company hierarchy. AccrualSummarySetUp then merges the
 * three cached lists by CoyId into one row per hierarchy company. AccrualDate and
 * AccountingCompanyDetail must be set before Refresh, or no data is loaded. Tab selection changes
 * are passed to the owner through a callback, and Cleanup drops the company detail and every
 * cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    public class SummaryAccrualsConsolidatedTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Receives true when this tab is selected and false when it is unselected.
        /// </summary>
        private Action<bool> _onTabSelection = null;
        /// <summary>
        /// These three caches are filled by the parallel fetches and read only by
        /// AccrualSummarySetUp. A fetch that is skipped or canceled leaves the value from the
        /// previous refresh.
        /// </summary>
        private List<PoAccrualsConsolidatedDetResponse> _poAccrualConsolidatedResList = null;
        private List<InvAccrualsConsolidatedDetResponse> _invAccrualConsolidatedResList = null;
        private List<AccCompanyHierarchyResponse> _accCompanyHierarchyResList = null;


        /// <summary>
        /// Sent with both accrual requests. It is also the cut-off for marking a row posted when a
        /// company's last accrual date is later than it.
        /// </summary>
        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set { Set(() => AccrualDate, ref _accrualDate, value); }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        /// <summary>
        /// Holds one row per hierarchy company and is rebuilt on each Refresh that has a company
        /// detail.
        /// </summary>
        public List<AccrualsConsolidatedDetResponse> AccrualConsolidatedResList
        {
            get { return _accrualConsolidatedResList; }
            set { Set(() => AccrualConsolidatedResList, ref _accrualConsolidatedResList, value); }
        }

        #region Constructor
        public SummaryAccrualsConsolidatedTabViewModel(INavigationContext navigationContext, Action<bool> onTabSelection)
                : base(navigationContext, "SUMMARY", false)
        {
            _onTabSelection = onTabSelection;
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// The old rows are dropped first, so the list stays null while loading. Without a company
        /// detail, only the base Refresh runs and the list stays null.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {

            if (AccrualConsolidatedResList != null)
            {
                AccrualConsolidatedResList.Clear();
                AccrualConsolidatedResList = null;
            }
            if (AccountingCompanyDetail != null)
            {
                // The current token is released before a new one is taken, so all three fetches
                // share one new token.
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();
                
                var request = new AccrualsConsolidatedDetRequest
                {
                    AccrualDate = this.AccrualDate,
                    CoyId = this.AccountingCompanyDetail.AccountingCompanyId,
                };

                // Each fetch catches its own cancellation, so WhenAll still completes after a
                // cancel. The merge then uses whatever the caches hold.
                await System.Threading.Tasks.Task.WhenAll(new[]
                {
                GetPoAccrualsConsSummary(request, token),
                GetInvAccrualsConsSummary(request, token),
                GetAccCompanyHierarchyDetail(this.AccountingCompanyDetail.AccountingCompanyId,token),
            });

                // Runs only after all three fetches finish, because it reads all three caches.
                AccrualSummarySetUp();

            }
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            _onTabSelection?.Invoke(true);
            base.OnSelected();
        }

        protected override void OnUnSelected()
        {
            _onTabSelection?.Invoke(false);
            base.OnUnSelected();
        }
        #endregion

        #region Private Methods

        private async System.Threading.Tasks.Task GetPoAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken cancllationToken)
        {
            // A blank company id skips the call without marking the view busy.
            if (string.IsNullOrWhiteSpace(request.CoyId)) return;
            // Paired with RemoveIsBusy in finally, so the busy mark is removed on success, on
            // cancel and on any other exception.
            AddIsBusy();
            try
            {
                _poAccrualConsolidatedResList = await VMService.DataService.SSFinanceAPI.GetPoAccrualsConsSummary(request, cancllationToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async System.Threading.Tasks.Task GetInvAccrualsConsSummary(AccrualsConsolidatedDetRequest request, CancellationToken cancllationToken)
        {
            if (string.IsNullOrWhiteSpace(request.CoyId)) return;
            AddIsBusy();
            try
            {
                _invAccrualConsolidatedResList = await VMService.DataService.SSFinanceAPI.GetInvAccrualsConsSummary(request, cancllationToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async System.Threading.Tasks.Task GetAccCompanyHierarchyDetail(string coyId, CancellationToken cancllationToken)
        {
            if (string.IsNullOrWhiteSpace(coyId)) return;
            AddIsBusy();
            try
            {
                _accCompanyHierarchyResList = await VMService.DataService.SSFinanceAPI.GetAccCompanyHierarchyDetailV2(coyId, true, cancllationToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The hierarchy decides which rows exist. A company found only in the PO or invoice lists
        /// gets no row, and a hierarchy company with no matching entries keeps zero amounts.
        /// </summary>
        private void AccrualSummarySetUp()
        {
            // The list stays null while the new rows are built and is assigned once at the end.
            AccrualConsolidatedResList = null;

            List<AccrualsConsolidatedDetResponse> accrualsConsolidatedDetResponseList = new List<AccrualsConsolidatedDetResponse>();
            if (_accCompanyHierarchyResList != null && _accCompanyHierarchyResList.Any())
            {
                foreach (var item in _accCompanyHierarchyResList)
                {
                    AccrualsConsolidatedDetResponse accrualsConsolidatedDet = new AccrualsConsolidatedDetResponse
                    {
                        CoyId = item.CoyId,
                        CoyName = item.VesselName,
                        CurId = item.CoyCurr,
                        IsParentCoy = item.IsParent,
                        LastInvAccrualDate=item.LastInvAccrualDate,
                        LastPoAccrualDate=item.LastPoAccrualDate,
                        InvAccrualsAmt=decimal.Zero,
                        PoAccrualsAmt = decimal.Zero,
                    };

                    // Posted if the invoice entry says so, or else if the company's last invoice
                    // accrual date is later than AccrualDate. For example, a last invoice date one
                    // month after AccrualDate makes the row posted even with no matching entry.
                    // This date check runs only when the invoice list is non-empty.
                    if (_invAccrualConsolidatedResList != null && _invAccrualConsolidatedResList.Any())
                    {
                        // Only the first entry with a matching CoyId is used, and any duplicates
                        // are ignored.
                        var invAccrualObj = _invAccrualConsolidatedResList.Where(x => x.CoyId == item.CoyId).FirstOrDefault();
                        if (invAccrualObj != null)
                        {
                            accrualsConsolidatedDet.InvAccrualsAmt = invAccrualObj.InvAccrualsAmt==null?decimal.Zero: invAccrualObj.InvAccrualsAmt.Value;
                            accrualsConsolidatedDet.IsPostedAccrual = invAccrualObj.IsPostedAccrual;
                        }
                        if(!accrualsConsolidatedDet.IsPostedAccrual)
                            accrualsConsolidatedDet.IsPostedAccrual = item.LastInvAccrualDate>AccrualDate;
                    }
                    // The posted flag is ORed across both sources, so a row already posted by the
                    // invoice check stays posted.
                    if (_poAccrualConsolidatedResList != null && _poAccrualConsolidatedResList.Any())
                    {
                        var poAccrualObj = _poAccrualConsolidatedResList.Where(x => x.CoyId == item.CoyId).FirstOrDefault();
                        if (poAccrualObj != null)
                        {
                            // An unposted PO accrual shows the live received plus not-received
                            // total; a posted one shows the stored amount. A null part counts as
                            // zero in the total.
                            var poAccrualAmt=!poAccrualObj.IsPostedAccrual? ((poAccrualObj.ReceivedAmount ?? decimal.Zero)+(poAccrualObj.NotReceivedAmount ?? decimal.Zero)) : poAccrualObj.PoAccrualsAmt;
                            // Examples: unposted with received 100 and not-received null gives
                            // 100, and posted with a null stored amount gives 0.
                            accrualsConsolidatedDet.PoAccrualsAmt = poAccrualAmt == null ? decimal.Zero : poAccrualAmt.Value;
                            accrualsConsolidatedDet.IsPostedAccrual = accrualsConsolidatedDet.IsPostedAccrual || poAccrualObj.IsPostedAccrual;
                        }
                        if (!accrualsConsolidatedDet.IsPostedAccrual)
                            accrualsConsolidatedDet.IsPostedAccrual = item.LastPoAccrualDate > AccrualDate;
                    }
                    accrualsConsolidatedDetResponseList.Add(accrualsConsolidatedDet);
                }
            }

            // If there is no hierarchy, this is an empty list, not null.
            AccrualConsolidatedResList = accrualsConsolidatedDetResponseList;

        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Calls Cleanup on the company detail before dropping it. The callback is cleared so the
        /// owner is no longer notified after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_accrualConsolidatedResList != null)
            {
                _accrualConsolidatedResList.Clear();
                _accrualConsolidatedResList = null;
            }
            _onTabSelection = null;

            _accCompanyHierarchyResList = null;
            _invAccrualConsolidatedResList = null;
            _poAccrualConsolidatedResList = null;
            base.Cleanup();
        }
        #endregion

        #region Fields
        private DateTime _accrualDate;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private List<AccrualsConsolidatedDetResponse> _accrualConsolidatedResList;
        #endregion
    }
}
