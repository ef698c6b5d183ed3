/*
 * Shows the contents of one vessel's document-manager folder, together with a breadcrumb trail for
 * that folder. Setting SelectedFolder starts the chain: it loads the breadcrumb, then creates or
 * reuses the item collection, fetches pending document requests and refreshes the listing for that
 * folder. When the refresh completes, files with pending requests are flagged. Double-clicking a
 * row opens a folder, requests a file, warns or views it. Folder navigation, breadcrumb navigation
 * and parent refreshes are all passed out through public delegates that the owner assigns, and a
 * Messenger message keyed by the navigation context id can trigger a reload.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    [System.Obsolete]
    public class OverviewTabSubDialogViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// Invoked by Refresh when the item collection raises its RefreshListing event.
        /// </summary>
        public Action RaiseParentRefresh;
        public Action<VesselDocManDirectoryResponseViewModel> OnNavigateFolder;
        public Action<string, List<BreadcrumbItem>> OnNavigateFromBreadCrumbs;
        private string _vesselId;
        private List<DocumentRequestDetails> _unprocessedDocuments;
        /// <summary>
        /// Id of the folder whose breadcrumb is loaded. The SelectedFolder setter sets it, and
        /// NavigateTo changes it when a different crumb is picked.
        /// </summary>
        private string _selectedDmId;
        #endregion Private Members

        #region Properties 
        private SpecialisedObservableCollection<BreadcrumbItem> _breadcrumbItems;
        public SpecialisedObservableCollection<BreadcrumbItem> BreadcrumbItems
        {
            get { return _breadcrumbItems; }
            set { Set(() => BreadcrumbItems, ref _breadcrumbItems, value); }
        }


        /// <summary>
        /// List with Items
        /// </summary>
        private VesselDocManDirectoryResponseEntityCollection _items;
        public VesselDocManDirectoryResponseEntityCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Item Notification
        /// </summary>
        private VesselDocManDirectoryResponseViewModel _selectedItem;
        public VesselDocManDirectoryResponseViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                    OnSelectedItemChanged();
            }
        }

        private VesselDocManDirectoryResponseViewModel _selectedFolder;
        public VesselDocManDirectoryResponseViewModel SelectedFolder
        {
            get { return _selectedFolder; }
            set
            {
                if (Set(() => SelectedFolder, ref _selectedFolder, value))
                {
                    // The id is copied before the load starts because
                    // GetDocumentManagerBreadCrumbRequest reads it.
                    _selectedDmId = SelectedFolder?.DmId;
                    // Not awaited: the breadcrumb load and listing refresh go on after the setter
                    // returns.
                    _ = OnSelectedFolderChanged();
                }
            }
        }

        private RelayCommand _rowDoubleClickCommand;
        public RelayCommand RowDoubleClickCommand
        {
            get { return _rowDoubleClickCommand ?? (_rowDoubleClickCommand = new RelayCommand(RowDoubleClick, CanRowDoubleClick)); }
        }

        private RelayCommand<VesselDocManDirectoryResponseViewModel> _navigateFolderCommand;
        public RelayCommand<VesselDocManDirectoryResponseViewModel> NavigateFolderCommand
        {
            get { return _navigateFolderCommand ?? (_navigateFolderCommand = new RelayCommand<VesselDocManDirectoryResponseViewModel>(NavigateFolder)); }
        }


        private RelayCommand<string> _navigationCommand;
        public RelayCommand<string> NavigationCommand => _navigationCommand ?? (_navigationCommand = new RelayCommand<string>(NavigateTo));

        #endregion Properties

        #region Constructor and Destructor 

        /// <summary>
        /// Constructor for OverviewTabSubDialogViewModel
        /// </summary>
        public OverviewTabSubDialogViewModel(INavigationContext context, string vesselId, VesselDocManDirectoryResponseViewModel selectedFolder) : base(context)
        {
            // Must exist before SelectedFolder is set, since the breadcrumb load resets it and
            // adds crumbs to it.
            BreadcrumbItems = new SpecialisedObservableCollection<BreadcrumbItem>();
            // Set before SelectedFolder because, when the folder has no id, the breadcrumb method
            // finishes without awaiting and InitialiseData runs inside the setter, using
            // _vesselId.
            _vesselId = vesselId;
            // A null folder leaves the field unchanged, so Set returns false and nothing loads.
            SelectedFolder = selectedFolder;
            // The token carries the navigation context id, so only messages sent for this context
            // trigger OnPageRefresh.
            Messenger.Default.Register<bool>(this,$"{NavigationContext.ID}RefreshVesselDocumentList", OnPageRefresh);
        }

        #endregion Constructor and Destructor

        #region Methods 

        public void InitialiseData()
        {
            // The collection and its event handlers are created only once. Later calls reuse them
            // and just refresh.
            if (Items == null)
            {
                Items = new VesselDocManDirectoryResponseEntityCollection(NavigationContext);
                Items.OnRefreshComplete += OnItemsRefreshComplete;
                Items.RefreshListing += Refresh;
            }
            _ = RefreshAsync();
        }

        /// <summary>
        /// Callback after the File/Folder is refreshed
        /// </summary>
        public void OnPageRefresh(bool value)
        {
            // The bool from the message is ignored. A reload happens only when a folder is
            // selected, because RefreshAsync reads its DmId.
            if (_selectedFolder != null)
                _ = RefreshAsync();
        }

        /// <summary>
        /// Refresh File/Folder listing
        /// </summary>
        private void RefreshListing()
        {
            _ = RefreshAsync();
        }

        /// <summary>
        /// Refresh File/Folder listing
        /// </summary>
        private async Task RefreshAsync()
        {
            // Unlike the must-read dialog, pending requests are fetched again on every refresh,
            // before the listing is requested.
            await GetUnprocessedDocumentRequestAsync();
            var request = new DocumentManagerSearchRequest { FolderId = _selectedFolder.DmId, VesselId = _vesselId };
            Items.SetDocumentListRequest(request);
            Items.Refresh();
        }

        private async Task GetUnprocessedDocumentRequestAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Uses the same release-and-create token pair as GetDocumentBreadCrumb.
            var token = CreateCurrentCancelationToken();
            try
            {
                _unprocessedDocuments = await VMService.DataService.ReplicationCoreAPI.GetUnprocessedDocumentRequest(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            
        }

        private void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsSelected = true;
                // Gives the selected row a way to reload this listing.
                SelectedItem.RefreshList = RefreshListing;
            }
            // Runs even when the selection is cleared, so the double-click command is disabled
            // again.
            RaiseItemChangeCommandChanges();
        }

        #region Row Double Clicked
        /// <summary>
        /// Checks whether the navigation to different acitivities can be performed or not
        /// </summary>
        private bool CanRowDoubleClick()
        {
            // Needs a selection and permission from one DocumentManager security key.
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("DocumentManager", "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED").Permission;
        }

        /// <summary>
        /// Navigate to different module
        /// </summary>
        private void RowDoubleClick()
        {
            // Checked in order. A folder is opened. An unavailable file with no request is
            // requested. Any requested file shows the alert, even if it is also available. Only
            // then is an available file viewed.
            if (SelectedItem != null && !SelectedItem.IsFile)
            {
                NavigateFolder(SelectedItem);
            }
            else if (SelectedItem != null && SelectedItem.IsFile && !SelectedItem.IsDocumentAvailable && !SelectedItem.IsFileRequested)
            {
                SelectedItem.RequestDocumentCommand.Execute(null);
            }
            else if (SelectedItem != null && SelectedItem.IsFile && SelectedItem.IsFileRequested)
            {
                VMService.DialogService.Alert("Document is pending to transfer from office.");
            }
            else if (SelectedItem != null && SelectedItem.IsFile && SelectedItem.IsDocumentAvailable)
            {
                SelectedItem.ViewDocumentCommand.Execute(null);
            }
        }
        #endregion Row Double Clicked

        /// <summary>
        /// Raise Command Changes
        /// </summary>
        private void RaiseItemChangeCommandChanges()
        {
            if (_rowDoubleClickCommand != null)
                _rowDoubleClickCommand.RaiseCanExecuteChanged();
        }

        private void OnItemsRefreshComplete()
        {
            if (_unprocessedDocuments !=null && _unprocessedDocuments.Any() && Items!=null && Items.Any())
            {
                Items.ToList().ForEach(x=>
                {
                    // Only files are flagged, and only when their non-blank EttId matches a
                    // pending DocumentId. Flags are set, never cleared.
                    if (x.IsFile && !string.IsNullOrWhiteSpace(x.EttId) && _unprocessedDocuments.Select(y => y.DocumentId).Contains(x.EttId))
                        x.IsFileRequested = true;
                });
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Ask the parent to refresh
        /// </summary>
        private void Refresh()
        {
            if (RaiseParentRefresh != null)
                RaiseParentRefresh();
        }

        /// <summary>
        /// Navigate to the folder
        /// </summary>
        /// <param name="item"></param>
        private void NavigateFolder(VesselDocManDirectoryResponseViewModel item)
        {
            if (OnNavigateFolder != null)
                OnNavigateFolder(item);
        }

        private async Task OnSelectedFolderChanged()
        {          
            // The breadcrumb loads first, then the listing; both use the folder captured by the
            // setter.
            await GetDocumentBreadCrumb();
            InitialiseData();
        }

        /// <summary>
        /// Load the breadcrumb of the selected folder
        /// </summary>
        public async Task GetDocumentBreadCrumb()
        {
            // Cleared first, so a failed lookup never leaves crumbs from the previous folder.
            if (BreadcrumbItems != null)
                BreadcrumbItems.Reset();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var request = GetDocumentManagerBreadCrumbRequest();
            List<DocumentManagerBreadCrumbResponse> response = null;
            try
            {
                if (request != null)
                    response = await VMService.DataService.DocumentManagerAPI.GetDocumentBreadCrumb(request, token);
            }
            catch (Exception) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any())
            {
                // The root crumb carries a null folder id; NavigateTo passes it on when the
                // current folder has an id.
                AddBreadcrumb(null, "Shipsure > ", NavigationCommand);
                // Sorted by OrderNo descending, then only the last crumb drops the " > "
                // separator. For example, OrderNo 1 "A" and 2 "B" give the root crumb, "B > " and
                // "A".
                var breadCrum = response.OrderByDescending(x => x.OrderNo).ToList();
                for (var i = 0; i < breadCrum.Count; i++)
                {
                    var item = breadCrum[i];
                    var separator = i == breadCrum.Count - 1 ? string.Empty : " > ";
                    AddBreadcrumb(item.DmId, item.FolderName + separator, NavigationCommand);
                }
            }
            else
                AddBreadcrumb(null, "Shipsure", NavigationCommand);
        }
        public void AddBreadcrumb(string folderId, string folderName, System.Windows.Input.ICommand navigationCommand)
        {
            BreadcrumbItems.Add(new BreadcrumbItem { FolderId = folderId, FolderName = folderName, NavigationCommand = navigationCommand });
        }

        /// <summary>
        /// Navigate to the folder picked in the breadcrumb
        /// </summary>
        /// <param name="dmId"></param>
        private void NavigateTo(string dmId)
        {
            // Fires only when the current id is non-blank and the picked id differs from it. With
            // current "F2", picking the root (null) fires and picking "F2" does nothing. With no
            // current id, nothing fires.
            if ((string.IsNullOrWhiteSpace(dmId) && !string.IsNullOrWhiteSpace(_selectedDmId)) || (!string.IsNullOrWhiteSpace(_selectedDmId) && !Equals(_selectedDmId, dmId)))
            {
                _selectedDmId = dmId;
                if (BreadcrumbItems != null && BreadcrumbItems.Any())
                {
                    if (OnNavigateFromBreadCrumbs != null)
                        OnNavigateFromBreadCrumbs(_selectedDmId, BreadcrumbItems.ToList());
                }
            }
        }

        /// <summary>
        /// Get the Bread Crumb Request for Document Manager
        /// </summary>
        private DocumentManagerBreadCrumbRequest GetDocumentManagerBreadCrumbRequest()
        {
            // A blank id yields null, and GetDocumentBreadCrumb then skips the API call.
            if (!string.IsNullOrWhiteSpace(_selectedDmId))
            {
                return new DocumentManagerBreadCrumbRequest { DmId = _selectedDmId };
            }
            return null;
        }

        /// <summary>
        /// Clean up the reference
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                // The items are cleaned before the handlers are detached and the collection
                // released.
                Items.CleanupItems();
                Items.OnRefreshComplete -= OnItemsRefreshComplete;
                Items.RefreshListing -= Refresh;
                Items = null;
            }

            if (OnNavigateFromBreadCrumbs != null)
            {
                OnNavigateFromBreadCrumbs = null;
            }
            if (BreadcrumbItems != null)
            {
                BreadcrumbItems.Cleanup();
                BreadcrumbItems = null;
            }
            // Clears the owner's delegates so this instance no longer calls back into the owner.
            RaiseParentRefresh = null;
            OnNavigateFolder = null;

            _rowDoubleClickCommand = null;
            _navigateFolderCommand = null;
            _navigationCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
