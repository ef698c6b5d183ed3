/*
 * Supplies auto-paged bank statement transaction rows for one account, date range and company, and
 * starts manual receivable reconciliation for the selected row. The owner calls SetParameter to
 * fill the filter and then refreshes. GetItems copies each page request into the stored request
 * and fetches from the finance service. Rows that arrive in the collection get FormattedDate
 * parsed from their value date. Each selection change re-evaluates both reconcile commands and
 * calls the owner's callback.
 */
using System;
using EvraTo.DataServices.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using System.Collections.Specialized;
using Telerik.Windows.Controls.ChartView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.EntityARInvoiceDetails;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class BankStatementTransactionDetailsCollectionViewModel : BaseScrollCollection<BankStatementTransactionDetailsResponseViewModel>
    {
        #region Private Properties
        private BankStatementTransactionDetailsPagedRequest _bankStatementTransactionDetailsPagedRequest;
        #endregion

        #region Public Properties
        /// <summary>
        /// Set from outside. ManualReconsilationAR passes it on as the summary, and it is null if
        /// never assigned.
        /// </summary>
        public BkAccDetailsViewModel SummaryDetail;
        private RelayCommand _manualReconsilationARCommand;
        private RelayCommand _manualReconsilationBVCommand;
        private Action _selectionChangedAction;
        #endregion

        #region Commands
        public RelayCommand ManualReconsilationARCommand
        {
            get
            {
                return this._manualReconsilationARCommand ?? (this._manualReconsilationARCommand = new RelayCommand(ManualReconsilationAR, CanManualReconsilationAR));
            }
        }

        public RelayCommand ManualReconsilationBVCommand
        {
            get
            {
                return this._manualReconsilationBVCommand ?? (this._manualReconsilationBVCommand = new RelayCommand(ManualReconsilationBV, CanManualReconsilationBV));
            }
        }
        #endregion

        #region Constructors
        public BankStatementTransactionDetailsCollectionViewModel(INavigationContext context, Action selectionChanged)
            : base(context)
        {
            // The field is always null in a new instance, so this creates the request with an
            // empty filter for SetParameter to write into.
            if (_bankStatementTransactionDetailsPagedRequest == null)
            {
                _bankStatementTransactionDetailsPagedRequest = new BankStatementTransactionDetailsPagedRequest();
                _bankStatementTransactionDetailsPagedRequest.FilterRequest = new BankStatementTransactionDetailsRequest();
            }

            this.AutoPage = true;
            _selectionChangedAction = selectionChanged;
        }
        #endregion

        #region On Async Refresh
        protected override async Task<ScrollResult<List<BankStatementTransactionDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_bankStatementTransactionDetailsPagedRequest != null)
            {
                // Each page request from the scroll base replaces the previous one on the stored
                // request, so the filter stays while the page changes.
                _bankStatementTransactionDetailsPagedRequest.PagedRequest = request;
            }
            PagedResponse<List<BankStatementTransactionDetailsResponse>> result = null;
            
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetBankStatementTransDetails(_bankStatementTransactionDetailsPagedRequest, token);
            }
            catch (OperationCanceledException e) {
                // A cancellation is written to the console and leaves result null, which gives an
                // empty result.
                Console.WriteLine(e);
            }
            finally
            {
            }

            // An empty page is returned as EmptyResult, not as a result with zero items.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new BankStatementTransactionDetailsResponseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<BankStatementTransactionDetailsResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<BankStatementTransactionDetailsResponseViewModel>>.EmptyResult();
        }
        #endregion

        #region SelectedItemChanged
        protected override void OnSelectedItemChanged()
        {
            // Commands not yet created through their getters are skipped, because the getters
            // build them on first use.
            if (_manualReconsilationARCommand != null)
            {
                _manualReconsilationARCommand.RaiseCanExecuteChanged();
            }

            if (_manualReconsilationBVCommand != null)
            {
                _manualReconsilationBVCommand.RaiseCanExecuteChanged();
            }

            // The owner's callback runs after the command updates and before the base handler.
            if (_selectionChangedAction != null)
            {
                _selectionChangedAction();
            }
            base.OnSelectedItemChanged();
        }
        #endregion

        #region Set Parameter
        /// <summary>
        /// This only writes the filter; the caller must refresh afterwards to load rows. It must
        /// not be called after Cleanup, which sets the request to null.
        /// </summary>
        internal void SetParameter(string accountNo, DateTime? fromDate, DateTime? toDate, string coyId)
        {
            _bankStatementTransactionDetailsPagedRequest.FilterRequest.AccountNo = accountNo;
            _bankStatementTransactionDetailsPagedRequest.FilterRequest.FromDate = fromDate;
            _bankStatementTransactionDetailsPagedRequest.FilterRequest.ToDate = toDate;
            _bankStatementTransactionDetailsPagedRequest.FilterRequest.CoyId = coyId;
        }
        #endregion

        #region Collection Range Changed
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<BankStatementTransactionDetailsResponseViewModel> items)
        {
            foreach (var item in items)
            {
                if (item is null)
                {
                    continue;
                }

                // ValueDate must be six digits in yyMMdd order, two each for year, month and day,
                // and is parsed with the current culture. Text that doesn't match leaves
                // FormattedDate unchanged.
                if (item.BankStatementDetailedDescription is not null && !string.IsNullOrEmpty(item.BankStatementDetailedDescription.ValueDate))
                {
                    string format = "yyMMdd";
                    if (DateTime.TryParseExact(item.BankStatementDetailedDescription.ValueDate, format, null, System.Globalization.DateTimeStyles.None, out DateTime parsedDate))
                    {
                        item.FormattedDate = parsedDate;
                    }
                }

            }
            base.OnCollectionRangeChanged(action, items);
        }
        #endregion

        #region Manual Reconsilation
        private bool CanManualReconsilationAR()
        {
            // Enabled only when a row is selected and its IsReconcilable is false; with no
            // selection the command is disabled.
            if (SelectedItem is not null && SelectedItem.IsReconcilable == false)
            {
                return true;
            }
            return false;
        }

        private void ManualReconsilationAR()
        {
            // The details mark the bank as the source and carry the filter's company id,
            // SummaryDetail and the selected row to the receivables module.
            BankStatementTransactionDetails bankstatementTransactionDetails = new BankStatementTransactionDetails();
            bankstatementTransactionDetails.IsFromBank = true;
            bankstatementTransactionDetails.SelectedCoyId = _bankStatementTransactionDetailsPagedRequest.FilterRequest.CoyId;
           bankstatementTransactionDetails.SummaryDetails = SummaryDetail;
            bankstatementTransactionDetails.BankStatementTransactionList = SelectedItem;

            VMService.ModuleNavigationService.AccountsReceivable.CreateEntAccReceivable(bankstatementTransactionDetails);
        
        }

        /// <summary>
        /// Uses the same rule as the receivable command.
        /// </summary>
        private bool CanManualReconsilationBV()
        {
            if (SelectedItem is not null && SelectedItem.IsReconcilable == false)
            {
                return true;
            }
            return false;
        }

        private async void ManualReconsilationBV()
        {
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            
            // With the request gone, SetParameter and ManualReconsilationAR must not be called.
            _bankStatementTransactionDetailsPagedRequest = null;

            _manualReconsilationARCommand = null;
            _manualReconsilationBVCommand = null;

            if (SummaryDetail != null)
            {
                SummaryDetail = null;
            }

            base.Cleanup();
        }
        #endregion

    }
}
