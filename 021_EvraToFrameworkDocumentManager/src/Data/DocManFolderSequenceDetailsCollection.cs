/*
 * Loads a folder hierarchy through the document manager API and shows it under one added top node
 * that wraps the response. Callers pass the request with SetRequest before a refresh; RefreshItems
 * then fetches through GetDocManRootFolderHierarchyForOfficeAsync, wrapping the call in busy
 * counters and the optional OnAddIsBusyCalled and OnRemoveIsBusyCalled callbacks. Edits in the
 * wrapped node come back through OnEntityDirtyChanged, which marks the collection dirty and raises
 * RaiseExternalCommandChanges. Setting IsExpanded pushes the value recursively through every node.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class DocManFolderSequenceDetailsCollection : BaseEditableCollection<DocManRootFolderHierarchyResponseViewModel>
    {
        #region ACTION
        /// <summary>
        /// Raised after a child node reports a dirty change; it is null-checked, so leaving it
        /// unset is allowed, and Cleanup clears it.
        /// </summary>
        public Action RaiseExternalCommandChanges;
        public Action OnAddIsBusyCalled;
        public Action OnRemoveIsBusyCalled;
        #endregion
        #region VIEWMODEL - OBJECTS
        // Declaration of any objects should be done here.
        #endregion
        #region VIEWMODEL - PROPERTIES
        // Declaration of any local Properties should be done here.
        private DocumentManagerSearchRequest _request;
        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // again does not walk the tree a second time.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (this != null && this.Any())
                    {
                        ExpandAllFolders(this, value);
                    }
                }
            }
        }
        #endregion
        #region CONSTRUCTOR
        public DocManFolderSequenceDetailsCollection(INavigationContext context)
            : base(context)
        {

        }
        #endregion
        #region BASECOLLECTION IMPLEMENTATION
        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            await GetDocManRootFolderHierarchyForOfficeAsync();
        }
        #endregion
        #region OPERATIONS

        private async Task GetDocManRootFolderHierarchyForOfficeAsync()
        {
            // With no request set, a refresh does nothing and leaves the current items as they
            // are.
            if (_request != null)
            {
                DocManRootFolderHierarchyResponse response = null;
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                AddIsBusy();
                RaiseOnAddIsBusyCalled();
                // A cancelled call leaves response null, so no node is added; any other exception
                // still runs the finally block and then propagates.
                try
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetDocManRootFolderHierarchyForOffice(_request, token);
                }
                catch (OperationCanceledException)
                {
                    // Swallow this Exception, Do Nothing
                }
                finally
                {
                    // Runs on success, cancellation or failure, so each AddIsBusy and raised add
                    // callback is matched by a remove.
                    RemoveIsBusy();
                    RaiseOnRemoveIsBusyCalled();
                }

                if (response != null)
                {
                    // This method only appends and does not clear earlier items itself.
                    AddRootFolder(response);
                }
            }
        }

        private void AddRootFolder(DocManRootFolderHierarchyResponse response)
        {
            DocManRootFolderHierarchyResponse rootFolder = new DocManRootFolderHierarchyResponse() 
            { 
                FolderFileName = "Shipsure"
            };
            // The top node wraps a new response that carries only a display name; it is created
            // expanded so the loaded hierarchy shows at once.
            DocManRootFolderHierarchyResponseViewModel item = new DocManRootFolderHierarchyResponseViewModel(rootFolder, NavigationContext) { IsRootFolder = true, IsExpanded = true, IsFolderVisible = true };
            // Only the node built from the API response gets OnEntityDirtyChanged as its callback.
            item.AddRootChild(new DocManRootFolderHierarchyResponseViewModel(response, NavigationContext, OnEntityDirtyChanged) { IsFolderVisible = true });
            Add(item);
        }

        private void ExpandRootFolder()
        {
            if (this.Any())
            {
                this.FirstOrDefault().IsExpanded = true;
            }
        }

        private void OnEntityDirtyChanged()
        {
            AddIsDirty();

            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
        }

        public void SetRequest(DocumentManagerSearchRequest request)
        {
            this._request = request;
        }

        private void RaiseOnAddIsBusyCalled()
        {
            if (OnAddIsBusyCalled != null)
            {
                OnAddIsBusyCalled();
            }
        }

        private void RaiseOnRemoveIsBusyCalled()
        {
            if (OnRemoveIsBusyCalled != null)
            {
                OnRemoveIsBusyCalled();
            }
        }


        /// <summary>
        /// Recurses once per level of ChildNodes, setting each node before descending into its
        /// children.
        /// </summary>
        private void ExpandAllFolders(SpecialisedObservableCollection<DocManRootFolderHierarchyResponseViewModel> folders, bool isExpand)
        {
            foreach (var item in folders)
            {
                item.IsExpanded = isExpand;
                if (item != null && item.ChildNodes != null && item.ChildNodes.Any())
                {
                    ExpandAllFolders(item.ChildNodes, isExpand);
                }
            }

            // ExpandRootFolder acts on this collection, not on folders, so after a collapse every
            // level of the recursion reopens the first top node and it stays visible.
            if (!isExpand)
            {
                ExpandRootFolder();
            }
        }

        #endregion

        #region DISPOSE      
        /// <summary>
        /// Drops the request and all three callbacks so this collection no longer holds subscribers
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            // Added to remove all Event and Action Handlers
            if (this._request != null)
            {
                this._request = null;
            }
            this.OnRemoveIsBusyCalled = null;
            this.OnAddIsBusyCalled = null;
            this.RaiseExternalCommandChanges = null;
            base.Cleanup();
        }
        #endregion

    }
}
