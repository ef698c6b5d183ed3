/*
 * Builds a folder tree out of a flat list of folder responses. Each node finds its children by
 * matching their ParentId against its own DmId, wraps them, and then asks each child to do the
 * same. One variant keeps every matching child. The other keeps only children flagged to inherit
 * from their parent. Each call replaces the node's ChildNodes wholesale.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A folder of the tree that a folder save affects.
    /// </summary>
    public class DocManFolderTreeNodeResponseViewModel : BaseEntityWrapper<DocManFolderTreeNodeResponse>
    {
        #region Constructors

        public DocManFolderTreeNodeResponseViewModel()
        {
        }

        /// <summary>
        /// Only the navigation context and a fixed false reach the base here. Unlike the other
        /// constructor, it does not pass a dirty-marking flag.
        /// </summary>
        public DocManFolderTreeNodeResponseViewModel(DocManFolderTreeNodeResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// This stays null until AddChildNodes or AddInheritedChildNodes is called on the node.
        /// </summary>
        private SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> _childNodes;
        public SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel> ChildNodes
        {
            get { return _childNodes; }
            set { Set(() => ChildNodes, ref _childNodes, value); }
        }

        #endregion

        /// <summary>
        /// Builds the sub-tree under this folder from the flat list of folders (by ParentId).
        /// </summary>
        public void AddChildNodes(List<DocManFolderTreeNodeResponse> folders)
        {
            // The whole list is scanned again at every node, so a tree of n folders costs about n
            // times n comparisons. The string == comparison means a node whose DmId is null picks
            // up every folder whose ParentId is null. Each child is wrapped with this node's
            // NavigationContext.
            ChildNodes = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext,
                folders.Where(x => x.ParentId == DmId).Select(x => new DocManFolderTreeNodeResponseViewModel(x, NavigationContext)));
            // ToList turns the collection into a List so that ForEach can be called on it. Each
            // match recurses, so the ParentId links must not form a cycle. For example, with A as
            // root, B whose parent is A, and C whose parent is B, calling this on A yields A, then
            // B, then C.
            ChildNodes.ToList().ForEach(x => x.AddChildNodes(folders));
        }

        /// <summary>
        /// As AddChildNodes, keeping only the folders that inherit from their parent.
        /// </summary>
        public void AddInheritedChildNodes(List<DocManFolderTreeNodeResponse> folders)
        {
            // "== true" leaves out folders whose IsInheritFromParent is null as well as those
            // where it is false.
            ChildNodes = new SpecialisedObservableCollection<DocManFolderTreeNodeResponseViewModel>(NavigationContext,
                folders.Where(x => x.ParentId == DmId && x.IsInheritFromParent == true).Select(x => new DocManFolderTreeNodeResponseViewModel(x, NavigationContext)));
            // Recursion only goes through kept children, so a non-inheriting folder cuts off its
            // whole branch. For example, if B does not inherit, C under B is dropped even when C
            // itself inherits.
            ChildNodes.ToList().ForEach(x => x.AddInheritedChildNodes(folders));
        }
    }
}
