/*
 * Wraps one compliance coverage document view model as a node in a tree, with its child nodes held
 * in an observable collection and a back-reference to its parent node. The constructor sets
 * ParentNode on each supplied child, so child nodes must be built before their parent. Expansion
 * state travels one way: OnTreeNodeExpansion sets the view-model flag, which copies itself into
 * the view flag, while setting the view flag alone leaves the view-model flag unchanged. Whether
 * the node can expand depends only on how many children it holds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tree node of a compliance coverage document: the document and its child documents
    /// (those whose ParentDocumentId is this document's DocumentId).
    /// </summary>
    public class ComplianceCoverageDocumentResponseTreeNode : BaseViewModel, ITreeNode<ComplianceCoverageDocumentResponseViewModel>
    {
        #region Variables
        private bool _isNodeExpandedView;
        private bool _isNodeExpandedViewModel;
        private readonly ComplianceCoverageDocumentResponseViewModel _node;
        private readonly ObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>> _children = new ObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>>();
        #endregion

        #region Properties
        public ComplianceCoverageDocumentResponseViewModel Node { get { return _node; } }

        public ObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>> Children { get { return _children; } }

        /// <summary>
        /// Null when either the wrapped view model or its entity is null, through the
        /// null-conditional chain.
        /// </summary>
        public string NodeDisplay { get { return _node?.Entity?.DocumentDescription; } }

        public ITreeNode<ComplianceCoverageDocumentResponseViewModel> ParentNode { get; set; }

        public bool IsNodeExpandedView
        {
            get { return _isNodeExpandedView; }
            set { Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value); }
        }

        public bool IsNodeExpandedViewModel
        {
            get { return _isNodeExpandedViewModel; }
            set
            {
                Set(() => IsNodeExpandedViewModel, ref _isNodeExpandedViewModel, value);
                // Copies the new state into the view flag so the view follows the view model;
                // there is no copy the other way.
                IsNodeExpandedView = value;
            }
        }

        /// <summary>
        /// Computed from the child count, so a node with no children is not expandable; the empty
        /// setter discards any value written to it, and nothing here raises a change notification
        /// when Children changes.
        /// </summary>
        public bool IsNodeExpandable { get { return _children.Count > 0; } set { } }

        public bool IsSearched { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds a node from its document and its child nodes, linking each child back to this node.
        /// </summary>
        public ComplianceCoverageDocumentResponseTreeNode(ComplianceCoverageDocumentResponseViewModel node, IEnumerable<ComplianceCoverageDocumentResponseTreeNode> children)
        {
            _node = node;
            // A null children sequence gives a leaf node with an empty Children collection.
            if (children != null)
            {
                foreach (var child in children)
                {
                    child.ParentNode = this;
                    _children.Add(child);
                }
            }
        }
        #endregion

        #region Methods
        public void OnTreeNodeExpansion(bool isExpanded)
        {
            IsNodeExpandedViewModel = isExpanded;
        }
        #endregion
    }
}
