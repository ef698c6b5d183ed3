/*
 * Drives the depreciation report screen. On refresh it reads whether the screen is in vessel mode,
 * creates either a vessel lookup or an accounting-company lookup, and runs a search. The search
 * builds a FixedAssetCommitRequest from the selected company, the date range and the mode, and
 * hands it to a fresh paged collection that fetches the history rows. Each row can be downloaded
 * as a document and opened with the shell. Cleanup releases the list, the lookups and the
 * commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetDepreciationHistoryViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Public field backing AccountingCompanyLookup; it is assigned only in company mode, so it
        /// stays null while IsVessel is true.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        /// <summary>
        /// Replaced by a new collection on every search, after the old collection has had its items
        /// cleaned up.
        /// </summary>
        FixedAssetDepreciationHistoryDetailsCollectionViewModel _fixedAssetDepreciationHistoryList;

        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isVessel;
        /// <summary>
        /// Created only in vessel mode; its selected entity supplies the company id for the search.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;

        #region Property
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
        public FixedAssetDepreciationHistoryDetailsCollectionViewModel FixedAssetDepreciationHistoryList
        {
            get
            {
                return _fixedAssetDepreciationHistoryList;
            }
            set
            {
                Set(() => FixedAssetDepreciationHistoryList, ref _fixedAssetDepreciationHistoryList, value);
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
                Set(() => FromDate, ref _fromDate, value);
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
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }
            set
            {
                Set(() => IsVessel, ref _isVessel, value);
            }
        }
        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }
        private RelayCommand<FixedAssetDepreciationHistoryDetailsViewModel> _downloadFileCommand;
        public RelayCommand<FixedAssetDepreciationHistoryDetailsViewModel> DownloadFileCommand
        {
            get
            {
                // Created on first access and reused after that; Cleanup nulls the field, so a
                // later access builds a new command.
                return _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand<FixedAssetDepreciationHistoryDetailsViewModel>(DownloadFile));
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
        #endregion


        #region Overrides

        /// <summary>
        /// Public constructor for the view model
        /// </summary>
        public FixedAssetDepreciationHistoryViewModel()
            : base("Depreciation Reports", "Depreciation Reports", null)
        {
            // default from date is begining of the month a month before
            FromDate = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            // default to date is end of the current month
            ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
        }

        /// <summary>
        /// Runs a new search from the current screen state, discarding the previous result list.
        /// </summary>
        private void SearchCommits()
        {
            if (FixedAssetDepreciationHistoryList != null)
            {
                // The previous list's items are released before the reference is dropped, so the
                // new, empty list does not sit beside live rows.
                FixedAssetDepreciationHistoryList.CleanupItems();
                FixedAssetDepreciationHistoryList = null;
            }
            FixedAssetDepreciationHistoryList = new FixedAssetDepreciationHistoryDetailsCollectionViewModel(NavigationContext);


            var searchRequest = new FixedAssetCommitRequest();

            // In vessel mode the company id comes from the selected vessel's entity, otherwise
            // from the selected accounting company; a missing lookup, selection or entity gives
            // null, which is sent as is.
            searchRequest.AccountingCompanyId = IsVessel
                ? (VesselLookup == null || VesselLookup.SelectedItem == null || VesselLookup.SelectedItem.Entity == null
                    ? null
                    : VesselLookup.SelectedItem.Entity.AccountingCompanyId)
                : (AccountingCompanyLookup == null || AccountingCompanyLookup.SelectedItem == null
                    ? null
                    : AccountingCompanyLookup.SelectedItem.AccountingCompanyId);
            
            searchRequest.FromDate = FromDate;
            searchRequest.ToDate = ToDate;
            searchRequest.IsForVessel = IsVessel;

            // The request must be set before Refresh, because each page fetch reads it.
            FixedAssetDepreciationHistoryList.SetSearchParameter(searchRequest);
            FixedAssetDepreciationHistoryList.Refresh();
        }

        /// <summary>
        /// Opens the stored document for a history row; a null row does nothing.
        /// </summary>
        private async void DownloadFile(FixedAssetDepreciationHistoryDetailsViewModel depreciationDetails)
        {
            if (depreciationDetails != null)
            {
                // The busy marker is added here and removed in finally, so it stays balanced on
                // success, on cancellation and on failure.
                AddIsBusy();
                try
                {
                    // The current cancellation token is released and replaced before the call, so
                    // the download runs under a token of its own.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    // The request pairs the row's EIDID with a fixed EtxId, and the result is read
                    // as a local file path.
                    var result = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocumentByMatchedId(new Framework.Common.Model.DocumentAPI.DownloadDocumentRequest { MatchedId = depreciationDetails.EIDID, EtxId = "GLAS00000163" }, customQueue: null, token: GetCurrentCancellationToken());
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // The file is opened with the system's default handler only when the
                        // returned path names an existing file; a blank result or a missing file
                        // ends silently.
                        if (System.IO.File.Exists(result))
                        {
                            System.Diagnostics.Process.Start(result);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    // A failed download or open must not end the application.
                    System.Diagnostics.Debug.WriteLine(ex);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Sets up the screen for the mode given in the parameter and runs an initial search before
        /// the base refresh.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // IsVessel is reset on every refresh, so a parameter without the key, or one that is
            // not a dictionary, gives company mode.
            IsVessel = false;
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> inputPara = parameter as Dictionary<string, object>;
                if (inputPara != null)
                {
                    if (inputPara.ContainsKey("IsVessel"))
                    {
                        bool tmp = false;
                        // The value is parsed from its string form: a bool true or the text "True"
                        // sets vessel mode, while text that does not parse leaves it false.
                        bool.TryParse(inputPara["IsVessel"].ToString(), out tmp);
                        IsVessel = tmp;
                    }
                }
            }
            if (IsVessel)
            {
                VesselLookup = new VesselLookupControlViewModel(NavigationContext, null, false);
            }
            else
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, null);
            }
            // The initial search runs before the user has picked anything, so its
            // AccountingCompanyId is null unless the new lookup already has a selection.
            SearchCommits();

            //base load
            base.Refresh(parameter);
        }

        /// <summary>
        /// Releases the list and whichever lookups exist, then drops both commands before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (FixedAssetDepreciationHistoryList != null)
            {
                FixedAssetDepreciationHistoryList.Cleanup();
                FixedAssetDepreciationHistoryList = null;
            }
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            _searchCommand = null;
            _downloadFileCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
