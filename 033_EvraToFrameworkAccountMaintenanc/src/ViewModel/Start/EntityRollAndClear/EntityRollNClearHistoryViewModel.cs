/*
 * Drives a roll-and-clear history screen where the user picks an accounting company through a
 * lookup and a year, and a search reloads a history collection filtered by them. Picking a company
 * stores its id and re-evaluates the search command. Setting the year moves it to a year end and
 * does the same. Each search clears and reuses the existing collection, or creates it the first
 * time, then passes the company id and year number into it before refreshing. A download command
 * fetches the document attached to a history row and opens the saved file with the shell.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityRollAndClear
{
    public class EntityRollNClearHistoryViewModel : BaseNavigationViewModel
    {

        #region Fields

        private string _accountingCompanyId;
        /// <summary>
        /// Backing field for AccountingCompanyLookup; a new lookup replaces it on every Refresh,
        /// and Cleanup disposes it.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Only the Year part reaches the search, and a null value is sent as 0.
        /// </summary>
        private DateTime? _rolledYear;
        private EntityRollNClearHistoryCollectionViewModel _rollNClearHistoryList;
        private RelayCommand<RollAndClearHistoryDetailsViewModel> _downloadFileCommand;

        private RelayCommand _searchCommand;

        #endregion

        #region Properties
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public DateTime? RolledYear
        {
            get
            {
                return _rolledYear;
            }
            set
            {
                Set(() => RolledYear, ref _rolledYear, value);
                // Assigning through the property again re-enters this setter with 31 December,
                // which fails the check and ends the recursion; e.g. 15 June of a year has month 6
                // and day 15, so it becomes 31 December of that year.
                if (value.HasValue && value.Value.Month != 12 && value.Value.Day != 31)
                {
                    RolledYear = new DateTime(value.Value.Year, 12, 31);
                }
                // A year change can alter whether search is allowed, so the command state is
                // refreshed.
                RaiseCommandChanges();
            }
        }

        public EntityRollNClearHistoryCollectionViewModel RollNClearHistoryList
        {
            get
            {
                return _rollNClearHistoryList;
            }
            set
            {
                Set(() => RollNClearHistoryList, ref _rollNClearHistoryList, value);
            }
        }

        public RelayCommand<RollAndClearHistoryDetailsViewModel> DownloadFileCommand
        {
            get
            {
                return _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand<RollAndClearHistoryDetailsViewModel>(DownloadFile));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchCommits, CanSearchCommits));
            }
        }
        #endregion

        #region Constructor

        public EntityRollNClearHistoryViewModel() : base("Roll And Clear Report", "Roll And Clear Report")
        {
            // Defaults the filter to 31 December of the previous calendar year.
            RolledYear = new DateTime(DateTime.Now.Year - 1, 12, 31);
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A new lookup is created on each refresh, with OnAccCompanySelected as its selection
            // callback, so the first search runs with whatever company id is already stored.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, OnAccCompanySelected);

            SearchCommits();

            base.Refresh(parameter);
        }



        public override void RaiseCommandChanges()
        {
            // The command is created lazily by its getter, so it may not exist yet when the
            // constructor sets the year.
            if(_searchCommand!=null)
            _searchCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void OnAccCompanySelected(AccountingCompanyPreviewViewModel obj)
        {
            if(obj!=null)
            {
                _accountingCompanyId = obj.AccountingCompanyId;
            }
            else
            {
                _accountingCompanyId = null;
            }
            RaiseCommandChanges();
        }

        private bool CanSearchCommits()
        {
            // Search is enabled when either a company or a year is present, so a year alone is
            // enough.
            return _accountingCompanyId != null || RolledYear != null ? true : false; 
        }

        private void SearchCommits()
        {
            if (RollNClearHistoryList != null)
            {
                // The same collection instance stays bound to the view; only its items are
                // cleared.
                RollNClearHistoryList.CleanupItems();
            }
            else
            {
                RollNClearHistoryList = new EntityRollNClearHistoryCollectionViewModel(NavigationContext);
            }
            RollNClearHistoryList.AccCompanyId = _accountingCompanyId;
            // A missing year is passed as 0.
            RollNClearHistoryList.RolledYear = _rolledYear.HasValue ? _rolledYear.Value.Year : 0;
            RollNClearHistoryList.Refresh();
        }

        private async void DownloadFile(RollAndClearHistoryDetailsViewModel rcCommitDetails)
        {
            if (rcCommitDetails != null)
            {
                // Any earlier request's token is released before a new one is created for this
                // download.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                String filename = null;
                AddIsBusy();
                try
                {
                    // The history row's id is the match key, and a fixed EtxId is sent with it;
                    // the returned value is treated as a local file path.
                    filename = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentByMatchedId(new DownloadDocumentRequest { 
                        MatchedId = rcCommitDetails.RollAndClearHistoryId,
                        EtxId = "GLAS00000167"
                    }, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally { RemoveIsBusy(); }

                // A cancelled download leaves filename null, so nothing is opened; the file must
                // also exist on disk before the shell opens it.
                if (!string.IsNullOrWhiteSpace(filename) && File.Exists(filename))
                {
                    Process.Start(filename);
                }
            }
        }

        public override void Cleanup()
        {
            // Child view models are cleaned up and detached, and the commands are dropped so their
            // getters would rebuild them.
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (_rollNClearHistoryList != null)
            {
                _rollNClearHistoryList.Cleanup();
                _rollNClearHistoryList = null;
            }

            _searchCommand = null;
            _downloadFileCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
