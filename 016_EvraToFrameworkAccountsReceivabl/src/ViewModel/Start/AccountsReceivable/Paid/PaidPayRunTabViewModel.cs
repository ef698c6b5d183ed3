/*
 * Loads and shows the paid pay runs for one accounting company as a tab, in one of two modes fixed
 * at construction. Vessel mode fills VesselPayRunNos with grouped receivable rows, and the other
 * mode fills PayRunList with paid pay run rows. Refresh drops the old lists, cancels any earlier
 * request, fetches the data and writes the row count into TabHeader. Selecting or leaving the tab
 * recomputes the header and clears check marks. The owner is notified through the two callbacks
 * passed to the constructor.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using VSDS = EvraTo.DataServices.Shared.Contracts.Accounts;
using VSMA = EvraTo.Framework.Common.Model.Accounts;
using VSMF = EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid
{
    public class PaidPayRunTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<string>
    {
        #region Properties
        private string _tabHeader;
        private Common.ViewModel.SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel> _payRunList;
        private Common.ViewModel.SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _vesselPayRunNos;
        /// <summary>
        /// Set once in the constructor; it decides which of the two lists Refresh fills, and the
        /// other list stays null.
        /// </summary>
        private bool _isVessel;
        private Action _onSelectionChanged;
        /// <summary>
        /// Attached to every vessel row that Refresh builds, so row selection changes reach the
        /// owner.
        /// </summary>
        private Action<SalesInvoiceDetailViewModel> _onIsSelectedChanged;
        public string TabHeader
        {
            get { return _tabHeader; }
            set { Set(() => TabHeader, ref _tabHeader, value); }
        }
        public Common.ViewModel.SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel> PayRunList
        {
            get { return _payRunList; }
            set { Set(() => PayRunList, ref _payRunList, value); }
        }
        public Common.ViewModel.SpecialisedObservableCollection<SalesInvoiceDetailViewModel> VesselPayRunNos
        {
            get { return _vesselPayRunNos; }
            set { Set(() => VesselPayRunNos, ref _vesselPayRunNos, value); }
        }

        #endregion
        #region Constructor
        public PaidPayRunTabViewModel(Common.Services.INavigationContext context, Action onSelectionChanged , bool isVessel, Action<SalesInvoiceDetailViewModel> onIsSelectedChanged)
            : base(context, "Pay Run", true, false)
        {
            _isVessel = isVessel;
            _onSelectionChanged = onSelectionChanged;
            _onIsSelectedChanged = onIsSelectedChanged;
        }
        /// <summary>
        /// Design-time constructor; it passes no callbacks, so _onSelectionChanged stays null.
        /// </summary>
        public PaidPayRunTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "Pay Run", false)
        {
            if (IsInDesignMode)
            {
                Refresh(Parameter);
            }
        }

        #endregion
        #region Method
        public override void NavigateRefresh(object parameter)
        {
            // Clears the count from the header before the base refresh runs.
            TabHeader = "Pay Run ";
            base.NavigateRefresh(parameter);
        }

        protected override void OnSelected()
        {
            // The count comes from FilteredList, so it reflects the current filter rather than the
            // full list. If both lists have rows, the pay run count wins because it is written
            // second.
            if (VesselPayRunNos != null && VesselPayRunNos.FilteredList.Any())
            {
                TabHeader = string.Format("Pay Run ({0})", VesselPayRunNos.FilteredList.Count);
            }
            if (_payRunList != null && _payRunList.FilteredList.Any())
            {
                TabHeader = string.Format("Pay Run ({0})", PayRunList.FilteredList.Count);
                // ToList captures the checked rows before their flags are cleared, so the query is
                // not enumerated while it is being changed.
                _payRunList.FilteredList.Where(p => p.IsCheckSelected == true).ToList().ForEach(x => x.IsCheckSelected = false);
            }
            // Fires on every selection, even when both lists are null or empty.
            _onSelectionChanged();
            base.OnSelected();
        }

        public override async void Refresh(string parameter)
        {
            // Both lists are emptied whatever the mode, so stale rows are not shown while the new
            // fetch runs.
            if (VesselPayRunNos != null)
            {
                VesselPayRunNos.Reset();
                VesselPayRunNos = null;
            }

            if (PayRunList != null)
            {
                PayRunList.Reset();
                PayRunList = null;
            }
            if (_isVessel)
            {
                // Releasing the previous token before making a new one lets a newer Refresh
                // supersede an earlier fetch that is still running. A cancelled fetch ends in the
                // empty catch, so the lists stay null.
                base.ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var request = new VSMA.GetGroupedAccountReceivablesByCoyIdRequest
                {
                    AccountingCompanyId = parameter,
                    IsFetchForPaid = true,
                    IsFetchForPayRun = true
                };
                // Paired with RemoveIsBusy in finally, so the busy count drops even when the call
                // is cancelled.
                AddIsBusy();

                try
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetGroupedAccountReceivablesByCoyId(request, token);

                    // A null or empty result leaves VesselPayRunNos null and the header as it was.
                    if (result != null && result.Any())
                    {
                        VesselPayRunNos = new Common.ViewModel.SpecialisedObservableCollection<SalesInvoiceDetailViewModel>(result.Select(x => new SalesInvoiceDetailViewModel(x, NavigationContext, null, false, false)).ToList());
                        VesselPayRunNos.ToList().ForEach(x =>
                        {
                            x.OnIsSelectedChanged += _onIsSelectedChanged;
                        });
                        // Uses the full Count, for example "Pay Run (5)" for five rows.
                        TabHeader = string.Format("Pay Run ({0})", VesselPayRunNos.Count);
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                base.ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    var result = await VMService.DataService.AccountsServiceCoreAPI.GetSalesPaidPayrunsByCoy(new VSMF.GetSalesPaidPayrunsByCoyRequest
                    {
                        AccountingCompanyId = parameter,
                        PaidDate = null,
                        PayrunNumber = null
                    }, token);
                    // Unlike the vessel branch, an empty but non-null result still builds a list,
                    // so the header reads "Pay Run (0)".
                    if (result != null)
                    {
                        PayRunList = new Common.ViewModel.SpecialisedObservableCollection<PaidInvoicePayRunResponseViewModel>(result.Select(x => new PaidInvoicePayRunResponseViewModel(x, NavigationContext)).ToList());
                        TabHeader = string.Format("Pay Run ({0})", PayRunList.Count);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

            }
            // Runs only after the awaited fetch has finished or been cancelled.
            base.Refresh(parameter);
        }

        protected override void OnUnSelected()
        {
            TabHeader = "Pay Run";
            if (VesselPayRunNos != null && VesselPayRunNos.FilteredList.Any())
            {
                // Clears the check marks on every row, not only the filtered ones.
                _vesselPayRunNos.ToList().ForEach(X => X.IsCheckSelected = false);
            }
            if (_payRunList != null && _payRunList.FilteredList.Any())
            {
                _payRunList.ToList().ForEach(X => X.IsCheckSelected = false);
            }
            base.OnUnSelected();
        }

        /// <summary>
        /// Each list is cleaned up and dropped, and the callbacks are released so they no longer
        /// hold the owner.
        /// </summary>
        public override void Cleanup()
        {
            if (_payRunList != null)
            {
                _payRunList.Cleanup();
                _payRunList.Clear();
                _payRunList = null;
            }
            if (_vesselPayRunNos != null)
            {
                _vesselPayRunNos.Cleanup();
                // This list is cleaned up and nulled but, unlike PayRunList, not cleared first.
                _vesselPayRunNos = null;
            }
            _onSelectionChanged = null;
            _onIsSelectedChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
