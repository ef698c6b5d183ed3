/*
 * Backs a "FOLDER SEQUENCE" tab that loads a folder hierarchy into a
 * DocManFolderSequenceDetailsCollection and lets sequence numbers be edited. Refresh creates the
 * collection once, then points it at a folder and reloads it; busy-state and command-change
 * callbacks are wired in when it is created. Callers read the edits back through
 * GetFolderSequenceRequest and check them with ValidateDocumentTree and IsTabDirty.
 * ShowMissingSequence filters the tree by walking it recursively, and Cleanup releases both the
 * tree and the shared object.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.Data;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder
{
    public class DocumentManagerFolderSequenceDetailsTabViewModel : TabItemViewModel<DocumentManagerParameter>
    {
        /// <summary>
        /// Copied into the collection only when the collection is first created, so it must be
        /// assigned before the first Refresh; reassigning it later does not reach an existing
        /// collection.
        /// </summary>
        public Action RaiseCommandChangesAction;
        private string _dmId;
        private DocumentManagerFolderDetailsResponseViewModel _sharedObject;
        private DocManFolderSequenceDetailsCollection _documentTree;
        private bool _showMissingSequence;
        private bool _isEditable;

        public DocumentManagerFolderDetailsResponseViewModel SharedObject
        {
            get => _sharedObject;
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public DocManFolderSequenceDetailsCollection DocumentTree
        {
            get => _documentTree;
            set
            {
                Set(() => DocumentTree, ref _documentTree, value);
            }
        }

        public bool ShowMissingSequence
        {
            get => _showMissingSequence;
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // value again skips the tree walk.
                if (Set(() => ShowMissingSequence, ref _showMissingSequence, value))
                {
                    //show/hide the nodes that does not have sequence
                    ChangeFolderVisibility(value);
                }
            }
        }

        public bool IsEditable
        {
            get => _isEditable;
            set
            {
                Set(() => IsEditable, ref _isEditable, value);
            }
        }

        public DocumentManagerFolderSequenceDetailsTabViewModel(INavigationContext navigationContext, DocumentManagerFolderDetailsResponseViewModel sharedObject, string dmId) : base(navigationContext, "FOLDER SEQUENCE", true, false)
        {
            _dmId = dmId;
            // Assigned to the field directly, so no property-change notification is raised during
            // construction.
            _sharedObject = sharedObject;
            CheckIsEditable();
        }

        public override void Refresh(DocumentManagerParameter parameter)
        {
            // Order matters: the collection must exist before RefreshDocumentTree runs, because
            // that method does nothing while the collection is null.
            InitialiseDocumentTree();
            RefreshDocumentTree();
            base.Refresh(parameter);
        }

        private void CheckIsEditable()
        {
            IsEditable = VMService.ModuleService.GetSecurityKey("DocumentManager", "72855B61-14A8-43E9-8E68-7F6C9AD78773").Permission;
        }

        private void InitialiseDocumentTree()
        {
            // Created only once; later refreshes reuse this instance and the callbacks it was
            // given here.
            if (_documentTree == null)
            {
                DocumentTree = new DocManFolderSequenceDetailsCollection(NavigationContext)
                {
                    OnAddIsBusyCalled = AddIsBusy,
                    OnRemoveIsBusyCalled = RemoveIsBusy,
                    RaiseExternalCommandChanges = RaiseCommandChangesAction
                };
            }
        }

        private void RefreshDocumentTree()
        {
            // With no SharedObject nothing is requested, so the tree keeps whatever it held
            // before.
            if (_documentTree != null && SharedObject != null)
            {
                // A blank or whitespace _dmId falls back to the shared object's parent folder; for
                // example, _dmId "" with ParentFolderId "P" requests folder "P".
                _documentTree.SetRequest(new DocumentManagerSearchRequest
                {
                    HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission,
                    FolderId = !string.IsNullOrWhiteSpace(_dmId) ? _dmId : SharedObject.ParentFolderId
                });

                _documentTree.Refresh();
            }
        }

        public List<DocumentManagerFolderSequenceRequest> GetFolderSequenceRequest()
        {
            // Returns null for a missing or empty tree, but an empty list when the tree has nodes
            // and none of them is dirty.
            if (DocumentTree != null && DocumentTree.Any())
            {
                return GetDirtyNodes(DocumentTree.ToList());
            }

            return null;
        }

        public List<DocumentManagerFolderSequenceRequest> GetDirtyNodes(List<DocManRootFolderHierarchyResponseViewModel> childNodes)
        {
            List<DocumentManagerFolderSequenceRequest> request = new List<DocumentManagerFolderSequenceRequest>();

            // Walks depth-first and adds a parent before its descendants, so a dirty root R with a
            // dirty child C yields [R, C].
            childNodes.ForEach(x =>
            {
                if (x.IsDirty)
                {
                    request.Add(new DocumentManagerFolderSequenceRequest
                    {
                        DmId = x.DmId,
                        FolderSequenceNumber = x.DmSequenceNo
                    });
                }

                if (x.ChildNodes != null && x.ChildNodes.Any())
                {
                    request.AddRange(GetDirtyNodes(x.ChildNodes.ToList()));
                }
            });

            return request;
        }

        public bool IsTabDirty()
        {
            // The tab counts as dirty when either the tab itself or the collection is dirty.
            return IsDirty || (DocumentTree != null && DocumentTree.IsDirty);
        }

        //validates the document tree
        public bool ValidateDocumentTree()
        {
            bool isValid = true;

            if (DocumentTree != null && DocumentTree.Any())
            {
                // Every root is validated; the result is false if any root's ValidateChildNodes
                // reports invalid sequences.
                DocumentTree.ForEach(x => isValid &= x.ValidateChildNodes(x));
            }

            return isValid;
        }

        //show/hide the nodes that does not have sequence
        private void ChangeFolderVisibility(bool value)
        {
            if (DocumentTree != null && DocumentTree.Any())
            {
                // The collection is expanded first so that the filtered nodes can be seen.
                DocumentTree.IsExpanded = true;
                // The flag is inverted: showing missing sequences hides the nodes that already
                // have a sequence number.
                ChangeFolderVisibilityRecursive(!value, DocumentTree.ToList());
            }
        }

        //change the visibility of the document tree node either to show or hide
        private void ChangeFolderVisibilityRecursive(bool value, List<DocManRootFolderHierarchyResponseViewModel> childNodes)
        {
            if (childNodes != null && childNodes.Any())
            {
                foreach (var doc in childNodes)
                {
                    // Root folders are never hidden here, and nodes without a sequence number keep
                    // their current visibility.
                    if (doc.DmSequenceNo.HasValue && !doc.IsRootFolder)
                    {
                        doc.IsFolderVisible = value;
                    }

                    if (doc.ChildNodes != null && doc.ChildNodes.Any())
                    {
                        ChangeFolderVisibilityRecursive(value, doc.ChildNodes.ToList());
                        // A parent's own setting is overwritten by whether any child is visible.
                        // For example, a parent with sequence 3, a hidden child with sequence 1
                        // and a visible child without a sequence stays visible. This also applies
                        // to root folders that have children.
                        doc.IsFolderVisible = doc.ChildNodes.Any(x => x.IsFolderVisible);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if (_documentTree != null)
            {
                _documentTree.Cleanup();
                // Nulled so that a later Refresh would build a new collection.
                _documentTree = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            base.Cleanup();
        }
    }
}
