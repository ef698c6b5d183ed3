/*
 * Drives a vessel's documents tab. The collection is loaded with a search request made of the
 * vessel, the open folder and the search text, and after each load the file rows are flagged
 * against the requests still pending with the office. The constructor wires the collection events
 * and starts fetching the pending requests, and that fetch then triggers the first listing. Each
 * file row gets a callback so it can reload the pending requests itself. Opening a folder clears
 * the search text, because no text is passed with it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    /// <summary>
    /// Documents tab of one vessel: the files and folders of the open folder (the vessel's top
    /// folders first). Files the vessel has requested from the office and not yet received are
    /// marked as requested.
    /// </summary>
    public class DocumentOverviewVesselTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Sent with every listing request, so the listing only covers this vessel.
        /// </summary>
        private readonly string _vesId;
        private Action _refreshTabs;
        /// <summary>
        /// Pending office requests; null until the first fetch returns, and a cancelled fetch keeps
        /// the previous list.
        /// </summary>
        private List<DocumentRequestDetails> _unprocessedDocuments;

        public DocumentOverviewVesselTabViewModel(INavigationContext context, string vesId, string vesselName, Action refreshTabs)
            : base(context, "DOCUMENTS", false, true)
        {
            _vesId = vesId;
            VesselName = vesselName;
            _refreshTabs = refreshTabs;
            Items = new VesselDocManDirectoryResponseEntityCollection(context);
            // Re-marks the rows each time the collection reports that a refresh has finished.
            Items.OnRefreshComplete += MarkRequestedFiles;
            // A refresh raised by the collection is passed up to rebuild the owner's tabs instead
            // of only this listing.
            Items.RefreshListing += OnItemRefreshListing;
            // Not awaited; passing true makes the first listing load after the pending requests
            // are known.
            _ = GetUnprocessedDocumentsAsync(true);
        }

        public string VesselName { get; }

        public VesselDocManDirectoryResponseEntityCollection Items { get; private set; }

        private string _folderId;
        /// <summary>
        /// The open folder; none for the vessel's top folders.
        /// </summary>
        public string FolderId
        {
            get { return _folderId; }
            set { Set(() => FolderId, ref _folderId, value); }
        }

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshListing));

        private RelayCommand _topFoldersCommand;
        /// <summary>
        /// A null folder and a null search text list the vessel's top folders.
        /// </summary>
        public RelayCommand TopFoldersCommand => _topFoldersCommand ?? (_topFoldersCommand = new RelayCommand(() => LocateFolderInTree(null, null)));

        private RelayCommand<VesselDocManDirectoryResponseViewModel> _openCommand;
        /// <summary>
        /// Opens a folder, views an available file, or requests a file that is not on board.
        /// </summary>
        public RelayCommand<VesselDocManDirectoryResponseViewModel> OpenCommand => _openCommand ?? (_openCommand = new RelayCommand<VesselDocManDirectoryResponseViewModel>(Open));

        private void Open(VesselDocManDirectoryResponseViewModel item)
        {
            if (item == null)
                return;
            // The order matters: folders navigate; a file already requested only alerts, so it is
            // not requested twice; an available file opens; any other file is requested.
            if (!item.IsFile)
                LocateFolderInTree(item.DmId, null);
            else if (item.IsFileRequested)
                VMService.DialogService.Alert("Document is pending to transfer from office.");
            else if (item.IsDocumentAvailable)
                item.ViewDocumentCommand.Execute(null);
            else
                item.RequestDocumentCommand.Execute(null);
        }

        /// <summary>
        /// Opens the folder (from the search tab) and filters it by the searched text.
        /// </summary>
        public void LocateFolderInTree(string folderId, string searchText)
        {
            // Both fields are set before RefreshListing because the search request is built from
            // them.
            FolderId = folderId;
            SearchText = searchText;
            RefreshListing();
        }

        public void RefreshListing()
        {
            // Reads the backing fields, so the search uses whatever LocateFolderInTree last set.
            Items.SetDocumentListRequest(new DocumentManagerSearchRequest { VesselId = _vesId, FolderId = _folderId, SearchText = _searchText });
            Items.Refresh();
        }

        /// <summary>
        /// Reloads the requests still pending from the office, then the listing when asked.
        /// </summary>
        public void GetUnprocessedDocuments(bool refreshListing)
        {
            _ = GetUnprocessedDocumentsAsync(refreshListing);
        }

        private async Task GetUnprocessedDocumentsAsync(bool refreshListing)
        {
            AddIsBusy();
            try
            {
                _unprocessedDocuments = await VMService.DataService.ReplicationCoreAPI.GetUnprocessedDocumentRequest(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // True reloads the listing, and the OnRefreshComplete handler marks the new rows;
            // false only re-marks the rows already shown.
            if (refreshListing)
                RefreshListing();
            else
                MarkRequestedFiles();
        }

        private void MarkRequestedFiles()
        {
            // Until pending requests have been fetched, rows keep their current flags.
            if (_unprocessedDocuments == null)
                return;
            // Only file rows with an entity id are compared; folders and files without an id are
            // left unchanged.
            foreach (var item in Items.Where(x => x.IsFile && !string.IsNullOrWhiteSpace(x.EttId)))
            {
                // The flag is also cleared: with pending ids {"E1"}, the row for E1 is flagged and
                // the row for E2 is set to false.
                item.IsFileRequested = _unprocessedDocuments.Any(y => y.DocumentId == item.EttId);
                // Lets each row reload the pending requests, for example after it sends a request
                // of its own.
                item.GetUnprocessedDocuments = GetUnprocessedDocuments;
            }
        }

        private void OnItemRefreshListing()
        {
            _refreshTabs?.Invoke();
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                // The handlers are detached before the collection is cleaned up, so a late refresh
                // does not call back into this tab.
                Items.OnRefreshComplete -= MarkRequestedFiles;
                Items.RefreshListing -= OnItemRefreshListing;
                Items.Cleanup();
                Items = null;
            }
            _refreshTabs = null;
            base.Cleanup();
        }
    }
}
