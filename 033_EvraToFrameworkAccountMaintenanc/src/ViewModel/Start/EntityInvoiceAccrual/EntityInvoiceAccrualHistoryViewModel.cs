/*
 * Screen for searching invoice accrual reports by accounting company and date range, and for
 * opening their documents. A search builds a fresh history collection, gives it a request made
 * from the current lookup selection and dates, and refreshes it. Refresh first replaces the
 * company lookup and then searches. Downloading a row fetches the document through the document
 * service and opens the local file with the operating system. Cleanup tears down the collection,
 * the lookup and the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class EntityInvoiceAccrualHistoryViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Backing field of AccountingCompanyLookup. Refresh replaces it and Cleanup sets it to
        /// null.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private EntityInvoiceAccrualHistoryDetailsCollectionViewModel _entityInvoiceAccrualHistoryList;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private RelayCommand<EntityInvoiceAccrualHistoryDetailsViewModel> _downloadFileCommand;
        public RelayCommand<EntityInvoiceAccrualHistoryDetailsViewModel> DownloadFileCommand
        {
            get
            {
                // The command is created on first read and then cached. Cleanup clears the cache,
                // so a later read builds a new command.
                return _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand<EntityInvoiceAccrualHistoryDetailsViewModel>(DownloadFile));
            }
        }
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchCommits));
            }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                this.Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public EntityInvoiceAccrualHistoryDetailsCollectionViewModel EntityInvoiceAccrualHistoryList
        {
            get
            {
                return _entityInvoiceAccrualHistoryList;
            }
            set
            {
                this.Set(() => EntityInvoiceAccrualHistoryList, ref _entityInvoiceAccrualHistoryList, value);
            }
        }
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                this.Set(() => FromDate, ref _fromDate, value);
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                this.Set(() => ToDate, ref _toDate, value);
            }
        }
        public EntityInvoiceAccrualHistoryViewModel()
             : base("Invoice Accrual Reports", "Invoice Accrual Reports")
        {
            // The default range covers the whole previous month and the current month. If now is
            // mid-March, FromDate is 1 February and ToDate is 31 March. In January, AddMonths(-1)
            // gives December of the previous year, and both Year and Month come from that same
            // shifted value.
            FromDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
        }
        private void SearchCommits()
        {
            // The old collection's items are cleaned up and the property is set to null before a
            // new collection is built, so each search starts from an empty list.
            if (EntityInvoiceAccrualHistoryList is not null)
            {
                EntityInvoiceAccrualHistoryList.CleanupItems();
                EntityInvoiceAccrualHistoryList = null;
            }

            EntityInvoiceAccrualHistoryList = new EntityInvoiceAccrualHistoryDetailsCollectionViewModel(NavigationContext);

            var _searchRequest = new EntityInvoiceAccrualCommitRequest();
            // When there is no lookup or no selected company, AccountingCompanyId is sent as null.
            _searchRequest.AccountingCompanyId = AccountingCompanyLookup is not null && AccountingCompanyLookup.SelectedItem is not null 
                ? AccountingCompanyLookup.SelectedItem.AccountingCompanyId : null;
            _searchRequest.FromDate = FromDate;
            _searchRequest.ToDate = ToDate;

            // The filter must be set before Refresh, because the collection's page loader reads
            // it.
            EntityInvoiceAccrualHistoryList.SetSearchParameter(_searchRequest);
            EntityInvoiceAccrualHistoryList.Refresh();
        }


        private async void DownloadFile(EntityInvoiceAccrualHistoryDetailsViewModel accrualDetails)
        {
            // Nothing happens when no row is given or CloudDocumentIds is empty or whitespace.
            // Otherwise the comma-separated text is split and the loop runs once per entry.
            if (accrualDetails is not null && !string.IsNullOrWhiteSpace(accrualDetails.CloudDocumentIds))
            {
                string[] cloudIds = accrualDetails.CloudDocumentIds.Split(',');
                if (cloudIds is not null && cloudIds.Any())
                {
                    foreach (var cloudDocumentId in cloudIds)
                    {
                        // Busy state is added on each iteration and removed in finally, so it
                        // stays balanced even when the download throws.
                        AddIsBusy();
                        try
                        {
                            // Before each download the current cancellation token is released and
                            // a new one is created. The download call then reads it back through
                            // GetCurrentCancellationToken.
                            ReleaseCurrentCancelationToken();
                            var cancelToken = CreateCurrentCancelationToken();
                            var docResponse = new DownloadDocumentRequest() { MatchedId = accrualDetails.EADID, EtxId = "GLAS00000164" };
                            var path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentByMatchedId(docResponse, null, GetCurrentCancellationToken());

                            // The file is opened only when the service returns a non-blank path
                            // that exists on disk. Otherwise the iteration ends without a message.
                            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                                Process.Start(path);
                        }
                        catch (OperationCanceledException)
                        {
                            // operation cancelled no error show
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
            }
        }

        protected override async void Refresh(object parameter)
        {
            // A new lookup replaces the old one before searching, so the search reads the new
            // lookup's SelectedItem.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, null);
            SearchCommits();
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            if (EntityInvoiceAccrualHistoryList is not null)
            {
                EntityInvoiceAccrualHistoryList.Cleanup();
                EntityInvoiceAccrualHistoryList = null;
            }
            if (AccountingCompanyLookup is not null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            // The cached commands are cleared, so their getters would rebuild them on the next
            // read.
            _searchCommand = null;
            _downloadFileCommand = null;
            base.Cleanup();
        }
    }
}
