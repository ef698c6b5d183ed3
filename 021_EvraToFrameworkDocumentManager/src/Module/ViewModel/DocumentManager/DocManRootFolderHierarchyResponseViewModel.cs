/*
 * Wraps a folder of a sequence hierarchy for editing. The constructor that takes a callback builds
 * the whole sub-tree at once: children are sorted by sequence number, marked visible, and given
 * the same callback. Any node whose dirty state changes then notifies one shared owner. Nodes can
 * also be attached by hand through AddRootChild. ValidateChildNodes checks that sequence numbers
 * are unique among siblings at every level.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A folder of the folder sequence tree.
    /// </summary>
    public class DocManRootFolderHierarchyResponseViewModel : BaseEntityWrapper<DocManRootFolderHierarchyResponse>
    {
        #region Constructors

        public DocManRootFolderHierarchyResponseViewModel()
        {
        }

        /// <summary>
        /// With this constructor no callback is stored and ChildNodes stays null until AddRootChild
        /// creates it.
        /// </summary>
        public DocManRootFolderHierarchyResponseViewModel(DocManRootFolderHierarchyResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// A folder whose sequence the user edits: each change is reported, and its sub-folders are
        /// wrapped the same way.
        /// </summary>
        public DocManRootFolderHierarchyResponseViewModel(DocManRootFolderHierarchyResponse entity, INavigationContext navigationContext, Action onEntityDirtyChanged)
            : base(entity, navigationContext, false)
        {
            // Every node built through this constructor holds the same callback, so one handler
            // hears about changes anywhere in the tree.
            _onEntityDirtyChanged = onEntityDirtyChanged;
            // A null ChildNodes list gives an empty collection, not a null one. Nulls are sorted
            // as decimal.MaxValue, so they come last. For example, sequences 2, null and 1 give
            // the order 1, 2, null. OrderBy keeps equal keys in their input order. IsFolderVisible
            // is set on each child only after its own sub-tree has been built, and the node at the
            // top is never marked visible here.
            ChildNodes = new SpecialisedObservableCollection<DocManRootFolderHierarchyResponseViewModel>(navigationContext, (entity?.ChildNodes ?? new List<DocManRootFolderHierarchyResponse>())
                .OrderBy(x => x.DmSequenceNo ?? decimal.MaxValue).Select(x => new DocManRootFolderHierarchyResponseViewModel(x, navigationContext, onEntityDirtyChanged) { IsFolderVisible = true }));
        }

        #endregion

        #region Properties

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The decimal? is compared by value, so 1.0 over 1.00 counts as equal and is ignored.
        /// </summary>
        public decimal? DmSequenceNo
        {
            get { return Entity?.DmSequenceNo; }
            set { if (Entity != null && !Equals(Entity.DmSequenceNo, value)) { Entity.DmSequenceNo = value; RaisePropertyChanged(() => DmSequenceNo); AddConditionalIsDirty(); } }
        }

        private bool _isRootFolder;
        public bool IsRootFolder
        {
            get { return _isRootFolder; }
            set { Set(() => IsRootFolder, ref _isRootFolder, value); }
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        private bool _isFolderVisible;
        public bool IsFolderVisible
        {
            get { return _isFolderVisible; }
            set { Set(() => IsFolderVisible, ref _isFolderVisible, value); }
        }

        private SpecialisedObservableCollection<DocManRootFolderHierarchyResponseViewModel> _childNodes;
        public SpecialisedObservableCollection<DocManRootFolderHierarchyResponseViewModel> ChildNodes
        {
            get { return _childNodes; }
            set { Set(() => ChildNodes, ref _childNodes, value); }
        }

        #endregion

        /// <summary>
        /// This is null for nodes built with the two-argument constructor; the ?.Invoke below then
        /// does nothing.
        /// </summary>
        private readonly Action _onEntityDirtyChanged;

        protected override void OnIsDirtyChanged()
        {
            // The base handling runs first, so the owner's callback sees the node's dirty state
            // already updated.
            base.OnIsDirtyChanged();
            _onEntityDirtyChanged?.Invoke();
        }

        public void AddRootChild(DocManRootFolderHierarchyResponseViewModel child)
        {
            // Nodes made with the two-argument constructor have no collection yet, so one is
            // created on first use with this node's NavigationContext.
            if (ChildNodes == null)
            {
                ChildNodes = new SpecialisedObservableCollection<DocManRootFolderHierarchyResponseViewModel>(NavigationContext);
            }

            // The added child keeps whatever callback it was built with; this call does not
            // re-sort ChildNodes or set IsFolderVisible.
            ChildNodes.Add(child);
        }

        /// <summary>
        /// Sequence numbers must be unique among the sub-folders of each folder, down the tree.
        /// </summary>
        public bool ValidateChildNodes(DocManRootFolderHierarchyResponseViewModel node)
        {
            // The check works only on the node passed in, not on this instance. A node without
            // children always passes.
            if (node.ChildNodes == null || !node.ChildNodes.Any())
            {
                return true;
            }

            // Children with no sequence number are skipped, so any number of nulls may share a
            // level. Decimal equality is by value, so 1.0 and 1.00 count as a duplicate.
            var numbers = node.ChildNodes.Where(x => x.DmSequenceNo.HasValue).Select(x => x.DmSequenceNo.Value).ToList();
            // The count check runs first and && stops at a duplicate before recursing. All then
            // stops at the first failing child. For example, siblings 1, 2, 2 fail, while 1 and 2
            // under one folder plus 1 under another folder pass.
            return numbers.Count == numbers.Distinct().Count() && node.ChildNodes.All(x => ValidateChildNodes(x));
        }
    }
}
