/*
 * Drives a dialog that lists must-read files for one vessel between two dates. The navigation
 * parameter passed to Refresh supplies the vessel id and a parent callback, and InitialiseData
 * then builds the file collection, defaults the range to the last six months and runs a first
 * search. Each search may first fetch the list of pending document requests, then hands the dates
 * and vessel id to the collection and refreshes it. When the collection reports completion,
 * matching rows are flagged as requested. If the collection ever calls back through RefreshList,
 * closing the dialog tells the parent to refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.Data;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    public class MustReadFilesDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private string _vesselId;
        private List<DocumentRequestDetails> _unprocessedDocuments;
        /// <summary>
        /// Starts true so the first search fetches pending requests;
        /// GetUnprocessedDocumentRequestAsync clears it, and the collection can set it again
        /// through its GetUnprocessedDocuments event.
        /// </summary>
        private bool _loadUnprocessedDocuments = true;
        private string _parentId;
        /// <summary>
        /// True only while Refresh runs InitialiseData, which keeps CanSearch and CanClear false
        /// during that first load.
        /// </summary>
        private bool _isFirstTimeLoad;
        /// <summary>
        /// Set by RefreshList; Close reads it to decide whether the parent callback runs.
        /// </summary>
        bool _sendRefresh;

        /// <summary>
        ///  Callback fo the parent page refresh
        /// </summary>
        private Action<bool> _onFileViewedDownloaded;
        #endregion Private Members

        #region Properties 

        /// <summary>
        /// List with Items
        /// </summary>
        private MustReadFilesCollection _mustReadFiles;
        public MustReadFilesCollection MustReadFiles
        {
            get { return _mustReadFiles; }
            set { Set(() => MustReadFiles, ref _mustReadFiles, value); }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            // Set returns true only when the value actually changes, so the Search and Clear
            // buttons are re-evaluated only on a real change.
            set { if (Set(() => FromDate, ref _fromDate, value)) RaisecommandChanges(); }
        }

        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { if (Set(() => EndDate, ref _endDate, value)) RaisecommandChanges(); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear)); }
        }

        private RelayCommand _rowDoubleClickCommand;
        public RelayCommand RowDoubleClickCommand
        {
            get { return _rowDoubleClickCommand ?? (_rowDoubleClickCommand = new RelayCommand(RowDoubleClick, CanRowDoubleClick)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        #endregion Properties

        #region Constructor and Destructor 

        /// <summary>
        /// Constructor for MustReadFilesDialogViewModel
        /// </summary>
        public MustReadFilesDialogViewModel() : base("Must Read Files", "Must Read Files")
        {
            CreateValidationRules();
        }
        #endregion Constructor and Destructor

        #region Methods 
        protected override void Refresh(object parameter)
        {
            // Other parameter types are ignored, leaving any earlier state in place.
            if (parameter != null && parameter is DocumentManagerParameter)
            {
                _isFirstTimeLoad = true;
                var value = parameter as DocumentManagerParameter;
                _vesselId = value.VesselId;
                // InitialiseData runs before _parentId and the callback are stored, so its first
                // search does not depend on them.
                InitialiseData();
                _isFirstTimeLoad = false;
                _parentId = value.ParentId;
                _onFileViewedDownloaded = value.OnFileViewedDownloaded;
            }
        }

        public override void Close()
        {
            // The parent is told to refresh only if RefreshList ran at least once while the dialog
            // was open.
            if (_sendRefresh && _onFileViewedDownloaded != null)
                _onFileViewedDownloaded.Invoke(true);
            base.Close();
        }

        public void InitialiseData()
        {
            // RefreshList is handed to the collection so it can ask for a reload that also marks
            // the parent for refresh.
            MustReadFiles = new MustReadFilesCollection(NavigationContext, RefreshList);
            MustReadFiles.OnRefreshComplete += OnRefreshComplete;
            MustReadFiles.GetUnprocessedDocuments += GetUnprocessedDocuments;
            // EndDate is set first because FromDate is derived from it. It holds today's date with
            // no time part, and AddMonths(-6) gives the same day six months earlier, moved back to
            // the last day of the month when that day does not exist.
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            FromDate = EndDate.Value.AddMonths(-6);            
            // Search calls Validate directly rather than CanSearch, so this first search runs even
            // though _isFirstTimeLoad is still true.
            Search();
        }
        private void RefreshList()
        {
            _sendRefresh = true;
            // Not awaited, so the caller returns before the reload finishes.
            _ = SearchAsync();
        }
        private void GetUnprocessedDocuments(bool obj)
        {
            _loadUnprocessedDocuments = obj;
        }

        private void Search()
        {
            // A failed date rule stops the search. With both dates null, neither rule fires and
            // the search runs with no range.
            if (Validate())
               _ = SearchAsync();
        }

        private async Task SearchAsync()
        {
            // Pending requests are fetched once and reused on later searches until the collection
            // sets the flag again.
            if (_loadUnprocessedDocuments)
                await GetUnprocessedDocumentRequestAsync();
            MustReadFiles.SetRequest(FromDate, EndDate, _vesselId);
            // Pairs with the RemoveIsBusy in OnRefreshComplete, which the collection raises when
            // its refresh ends.
            AddIsBusy();
            MustReadFiles.Refresh();
        }

        private async Task GetUnprocessedDocumentRequestAsync()
        {
            AddIsBusy();
            // Releases the previous token before creating a new one for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _unprocessedDocuments = await VMService.DataService.ReplicationCoreAPI.GetUnprocessedDocumentRequest(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Cleared in finally, so a failed or cancelled fetch is not retried on the next
                // search.
                _loadUnprocessedDocuments = false;
                RemoveIsBusy();
            }

        }
        private void OnRefreshComplete()
        {
            // Flags rows whose EttId appears among the pending DocumentIds. For example, with
            // pending ids {"A","B"}, a row with EttId "B" gets IsFileRequested = true, and a row
            // with a blank EttId is skipped. Flags are only ever set here, never cleared.
            if (_unprocessedDocuments != null && _unprocessedDocuments.Any() && MustReadFiles != null && MustReadFiles.Any())
            {
                MustReadFiles.ToList().ForEach(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.EttId) && _unprocessedDocuments.Select(y => y.DocumentId).Contains(x.EttId))
                        x.IsFileRequested = true;
                });
            }

            RemoveIsBusy();
        }


        private bool CanSearch()
        {
            // Disabled while the first load runs or when both dates are empty.
            return !_isFirstTimeLoad && (FromDate.HasValue || EndDate.HasValue);
        }

        private void RaisecommandChanges()
        {
            if (_searchCommand != null)
                _searchCommand.RaiseCanExecuteChanged();
            if (_clearCommand != null)
                _clearCommand.RaiseCanExecuteChanged();
        }
        private bool CanClear()
        {
            return !_isFirstTimeLoad && (FromDate.HasValue || EndDate.HasValue);
        }
        private void Clear()
        {
            FromDate = null;
            EndDate = null;
            Search();
        }

        private bool CanRowDoubleClick()
        {
            // Needs either of the two DocumentManager security keys to grant permission, and
            // exactly one selected row.
            return (VMService.ModuleService.GetSecurityKey("DocumentManager", "7F709129-5B17-4356-83A9-9127A1AC076B").Permission || VMService.ModuleService.GetSecurityKey("DocumentManager", "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission) && MustReadFiles != null && MustReadFiles.SelectedItems != null && MustReadFiles.SelectedItems.Count == 1;
        }

        private void RowDoubleClick()
        {
            var item = MustReadFiles.SelectedItems.FirstOrDefault();
            // Checked in order. A row that is not available, not requested and not a URL is
            // requested. A requested non-URL row only shows the alert, even if it is also
            // available. Any remaining available row, including a URL, opens the viewer. A URL
            // that is not available does nothing.
            if (item != null && !item.IsDocumentAvailable && !item.IsFileRequested && !item.IsURL)
            {
                MustReadFiles.RequestDocumentCommand.Execute(null);
            }
            else if (item != null && item.IsFileRequested && !item.IsURL)
            {
                VMService.DialogService.Alert("Document is pending to transfer from office.");
            }
            else if (item != null && item.IsDocumentAvailable)
            {
                MustReadFiles.ViewDocumentCommand.Execute(null);
            }
        }

        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Validation rules create
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => EndDate, () =>
            {
                var error = string.Empty;
                // The To date is flagged only when a From date exists without it.
                if (FromDate != null && EndDate == null)
                    error = "To date is missing.";
                return error;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var error = string.Empty;
                // A missing From date is reported before the range order is checked, so only one
                // message shows. For example, From after To gives "From Date is greater than To
                // Date."
                if (EndDate != null && FromDate == null)
                    error = "From date is missing.";
                else if (EndDate != null && FromDate != null && EndDate < FromDate)
                    error = "From Date is greater than To Date.";

                return error;
            });

        }

        /// <summary>
        /// Clean up the reference
        /// </summary>
        public override void Cleanup()
        {
            if (MustReadFiles != null)
            {
                // Unsubscribes before the collection is cleaned up and released, so it cannot call
                // back into this instance afterwards.
                MustReadFiles.OnRefreshComplete -= OnRefreshComplete;
                MustReadFiles.GetUnprocessedDocuments -= GetUnprocessedDocuments;
                MustReadFiles.Cleanup();
                MustReadFiles = null;
            }
            if (_unprocessedDocuments != null)
            {
                _unprocessedDocuments.Clear();
                _unprocessedDocuments = null;
            }

            _searchCommand = null;
            _rowDoubleClickCommand = null;
            _cancelCommand = null;
            _onFileViewedDownloaded = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
