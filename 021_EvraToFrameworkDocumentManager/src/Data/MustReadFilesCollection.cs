/*
 * Holds a vessel's must-read files and loads them through the document manager API, using a
 * request that SetRequest must store before Refresh can load anything. Refresh sorts the results
 * and wraps each one in a row view model, which gets this collection's file-listing refresh
 * callback and unprocessed-documents hook. The view, download and request commands are created
 * lazily. Each is enabled by a DocumentManager security key together with the current selection,
 * and every selection change re-evaluates them. Each command hands the selected entities to a
 * VesselMultipleDocumentFileDownloader, which receives the same refresh callback.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class MustReadFilesCollection : BaseEntityCollection<VesselDocManDirectoryResponseViewModel>
    {
        /// <summary>
        /// Invoked at the end of every Refresh, even when no request was set or the load was
        /// cancelled.
        /// </summary>
        public Action OnRefreshComplete;

        /// <summary>
        /// Supplied by the constructor. It is given to each row as RefreshFileListing and to every
        /// downloader built here.
        /// </summary>
        Action _refreshData;

        /// <summary>
        /// Raised only through RaiseGetUnprocessedDocuments, and always with true.
        /// </summary>
        public Action<bool> GetUnprocessedDocuments;

        /// <summary>
        /// Null until SetRequest is called, and null again after Cleanup; while it is null, Refresh
        /// adds nothing.
        /// </summary>
        DocumentManagerSearchRequest _request;

        List<MenuItem> _listContextMenu;

        /// <summary>
        /// Created on first access by the matching properties. RaiseCommandChanges skips any
        /// command that does not exist yet.
        /// </summary>
        RelayCommand _viewDocumentCommand;
        RelayCommand _downloadDocumentCommand;

        RelayCommand _requestDocumentCommand;

        public List<MenuItem> ListContextMenu
        {
            get
            {
                // Built on first access. The menu items take the commands through their properties,
                // creating any that do not exist yet.
                return _listContextMenu ?? (_listContextMenu = InitializeContextMenu());
            }
        }

        public RelayCommand ViewDocumentCommand
        {
            get
            {
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand(ViewDocument, CanViewDocument));
            }
        }

        public RelayCommand DownloadDocumentCommand
        {
            get
            {
                return _downloadDocumentCommand ?? (_downloadDocumentCommand = new RelayCommand(DownLoadDocument, CanDownloadDocument));
            }
        }
        public RelayCommand RequestDocumentCommand
        {
            get
            {
                return _requestDocumentCommand ?? (_requestDocumentCommand = new RelayCommand(RequestDocument, CanRequestDocument));
            }
        }


        public MustReadFilesCollection(INavigationContext navigationContext, Action refreshAfterSave) : base(navigationContext)
        {
            _refreshData = refreshAfterSave;
        }

        /// <summary>
        /// The busy count is added once and removed exactly once on each path: in the finally block
        /// when a request exists, in the else branch otherwise. A cancelled load is swallowed,
        /// which leaves result null, so no rows are added. The API call receives the token returned
        /// by CreateCurrentCancelationToken.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<VesselDocManDirectoryResponse> result = null;

            if (_request != null)
            {
                try
                {
                    result = await VMService.DataService.DocumentManagerCoreAPI.GetMustReadFilesForVessel(
                        _request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // Sorts case-insensitively by FolderName, then DmfDocRefNo, then FileName. For
                    // example, folder "a" comes before "B" because 'A' is compared with 'B'. Rows
                    // in the same folder are then ordered by reference number.
                    AddRange(result.OrderBy(r => r.FolderName, StringComparer.OrdinalIgnoreCase).ThenBy(
                        r => r.DmfDocRefNo, StringComparer.OrdinalIgnoreCase)
                        .ThenBy(r => r.FileName, StringComparer.OrdinalIgnoreCase).Select(x =>
                        new VesselDocManDirectoryResponseViewModel(x, NavigationContext, false)
                        {
                            GetUnprocessedDocuments = RaiseGetUnprocessedDocuments,
                            RefreshFileListing = _refreshData
                        })
                    );
                }
            }
            else
            {
                RemoveIsBusy();
            }
            OnRefreshComplete?.Invoke();
        }
        /// <summary>
        /// Re-queries CanExecute on the three commands so bound menu items update, then lets the
        /// base class raise its own changes.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            _requestDocumentCommand?.RaiseCanExecuteChanged();
            _downloadDocumentCommand?.RaiseCanExecuteChanged();
            _viewDocumentCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Selection drives every CanExecute test, so any change in the selection re-evaluates the
        /// commands.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            RaiseCommandChanges();
        }
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Forwards to GetUnprocessedDocuments and passes true whatever argument it receives.
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void RaiseGetUnprocessedDocuments(bool obj)
        {
            if (GetUnprocessedDocuments != null)
            {
                GetUnprocessedDocuments(true);
            }
        }
        /// <summary>
        /// Replaces the stored request; the new filters take effect at the next Refresh. Null dates
        /// are passed through unchanged.
        /// </summary>
        public void SetRequest(DateTime? fromDate, DateTime? toDate, string vesselID)
        {
            _request = new DocumentManagerSearchRequest()
            {
                StartDate = fromDate,
                EndDate = toDate,
                VesselId = vesselID
            };
        }
        /// <summary>
        /// Requires the view key and exactly one selected item that is available and has a
        /// non-blank EttId or DatId. For example, two selected items give Count 2, so the command
        /// is disabled.
        /// </summary>
        private bool CanViewDocument()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager",
                 "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission
                 && SelectedItems != null && SelectedItems.Count == 1 && SelectedItems.Any(x => (!string.IsNullOrWhiteSpace(x.EttId) || !string.IsNullOrWhiteSpace(x.DatId)) && x.IsDocumentAvailable);
        }

        /// <summary>
        /// Starts the viewer without awaiting it, so exceptions from ViewDocumentAsync are not
        /// observed here.
        /// </summary>
        private void ViewDocument()
        {
            Task task = ViewDocumentAsync();
        }
        /// <summary>
        /// Opens the first selected entity, with its EttId or DatId, in a document viewer. The
        /// controlled-folder flag is true if any selected item is controlled. With nothing
        /// selected, unreadFiles is null and the method does nothing.
        /// </summary>
        public async Task ViewDocumentAsync()
        {
            VesselDocManDirectoryResponse unreadFiles = SelectedItems.Select(x => x.Entity).FirstOrDefault();
            var isControlledFolder = SelectedItems.Any(f => f.IsControlledFolder);

            if (unreadFiles != null)
            {
                AddIsBusy();

                var fileDetails = new DocumentManagerFileCommentRequest()
                {
                    EttId = unreadFiles.EttId,
                    FileType = unreadFiles.FileType,
                    DmcId = unreadFiles.DmcId,
                    FolderFileName = unreadFiles.FileName,
                    VersionNumber = unreadFiles.VersionNumber,
                    IsControlledFolder = unreadFiles.IsControlledFolder,
                    DatId = unreadFiles.DatId
                };

                VesselMultipleDocumentFileDownloader fileOpener = new VesselMultipleDocumentFileDownloader(NavigationContext, fileDetails, _refreshData, isControlledFolder, NavigationContext?.ID);

                try
                {
                    await fileOpener.OpenDocumentViewer();
                }
                finally
                {
                    // In a finally block, so the busy count is released even if the viewer throws.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Unlike view, this allows several selected items and needs just one of them to be
        /// available with a non-blank EttId; a DatId alone does not enable it.
        /// </summary>
        private bool CanDownloadDocument()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager",
                "A95621F7-6815-44F4-843F-00A3C139262A").Permission
                 && SelectedItems != null && SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.EttId) && x.IsDocumentAvailable);
        }

        private void DownLoadDocument()
        {
            Task task = DownloadDocumentAsync();
        }

        /// <summary>
        /// Every selected item that is not a URL is passed on, not only the items that enabled the
        /// command. If all selected items are URLs, the list is empty and nothing is downloaded.
        /// </summary>
        public async Task DownloadDocumentAsync()
        {

            List<VesselDocManDirectoryResponse> unreadFiles = SelectedItems.Where(x => !x.IsURL).Select(x => x.Entity).ToList();

            var isControlledFolder = SelectedItems.Any(x => x.IsControlledFolder);

            if (unreadFiles != null && unreadFiles.Any())
            {
                List<DocumentDownloaderDetail> downloaderDetails = new List<DocumentDownloaderDetail>();

                foreach (VesselDocManDirectoryResponse unreadFile in unreadFiles)
                {
                    downloaderDetails.Add(new DocumentDownloaderDetail()
                    {
                        DmcId = unreadFile.DmcId,
                        EttId = unreadFile.EttId,
                        DmfId = unreadFile.DmfId,
                        FileName = unreadFile.FileName,
                        FileType = unreadFile.FileType
                    });
                }

                VesselMultipleDocumentFileDownloader downloader = new VesselMultipleDocumentFileDownloader(NavigationContext, downloaderDetails, _refreshData, isControlledFolder, NavigationContext?.ID);
                if (downloader != null)
                {
                    await downloader.DownloadItemsAsync();
                }
            }
        }

        /// <summary>
        /// Enabled when any selected non-URL item has an EttId, is not available, and has not
        /// already been requested.
        /// </summary>
        private bool CanRequestDocument()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager",
                "7F709129-5B17-4356-83A9-9127A1AC076B").Permission
                 && SelectedItems != null && SelectedItems.Any(x => !string.IsNullOrWhiteSpace(x.EttId) && !x.IsDocumentAvailable && !x.IsFileRequested && !x.IsURL);
        }

        private void RequestDocument()
        {
            Task task = RequestDocumentAsync();
        }

        /// <summary>
        /// Builds request details from every selected non-URL item. Unlike download, FileType is
        /// not copied.
        /// </summary>
        public async Task RequestDocumentAsync()
        {
            List<VesselDocManDirectoryResponse> unreadFiles = SelectedItems.Where(x => !x.IsURL).Select(x => x.Entity).ToList();

            var isControlledFolder = SelectedItems.Any(i => i.IsControlledFolder);

            if (unreadFiles != null && unreadFiles.Any())
            {
                List<DocumentDownloaderDetail> downloaderDetails = new List<DocumentDownloaderDetail>();

                foreach (VesselDocManDirectoryResponse unreadFile in unreadFiles)
                {
                    downloaderDetails.Add(new DocumentDownloaderDetail()
                    {
                        EttId = unreadFile.EttId,
                        DmcId = unreadFile.DmcId,
                        DmfId = unreadFile.DmfId,
                        FileName = unreadFile.FileName
                    });
                }

                VesselMultipleDocumentFileDownloader downloader = new VesselMultipleDocumentFileDownloader(NavigationContext, downloaderDetails, _refreshData, isControlledFolder, NavigationContext?.ID);

                if (downloader != null)
                {
                    // Listeners are notified before the request is generated, so they hear of it
                    // even if generation later fails.
                    RaiseGetUnprocessedDocuments(true);
                    await downloader.GenerateMultipleDocumentRequestAsync();
                }
            }
        }

        /// <summary>
        /// Adds an item only for each permission held when the menu is first built, in the order
        /// Request File, View, Download File. The menu is cached, so later permission changes do
        /// not change which items appear.
        /// </summary>
        private List<MenuItem> InitializeContextMenu()
        {
            var listMenu = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                "7F709129-5B17-4356-83A9-9127A1AC076B").Permission)
            {
                listMenu.Add(new MenuItem()
                {
                    Label = "Request File",
                    Command = RequestDocumentCommand,
                    Icon = new ResourceIcon("RequestDocumentGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission)
            {
                listMenu.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewDocumentCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }
            if (VMService.ModuleService.GetSecurityKey("DocumentManager",
                "A95621F7-6815-44F4-843F-00A3C139262A").Permission)
            {
                listMenu.Add(new MenuItem()
                {
                    Label = "Download File",
                    Command = DownloadDocumentCommand,
                    Icon = new ResourceIcon("DownloadGeometry")
                });
            }

            return listMenu;
        }

        /// <summary>
        /// Clears the request, the commands and the public callbacks before base cleanup. A command
        /// property accessed afterwards builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }
            _viewDocumentCommand = null;
            _downloadDocumentCommand = null;

            _requestDocumentCommand = null;

            OnRefreshComplete = null;
            GetUnprocessedDocuments = null;
            base.Cleanup();
        }
    }
}
