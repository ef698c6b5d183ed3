/*
 * Wraps one ChartDetailResponseViewModel as a node of an editable, searchable, draggable tree,
 * holding a parent link and an observable list of child nodes. The two-argument constructor builds
 * a subtree from ready-made child nodes and points each one back at this node. AppendChild and
 * RemoveChild edit the tree later and keep those parent links in step. Expansion is held twice:
 * setting the view-model side pushes into the view side, which raises the change notification.
 * Cleanup tears down the wrapped view models and nulls the node, child list and parent references.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ChartDetailResponseTreeNode : BaseViewModel, IEditableTreeNode<ChartDetailResponseViewModel>, ISearchTreeNode, IDragData
    {

        #region field
        private bool _isNodeExpandedView;
        private bool _isNodeExpandedViewModel;
        private ChartDetailResponseViewModel _node;
        private ITreeNode<ChartDetailResponseViewModel> _parentNode;
        private ObservableCollection<ITreeNode<ChartDetailResponseViewModel>> _children;

        #endregion

        #region Property
        public string DragTitle
        {
            get { return NodeDisplay; }
        }


        public bool IsNodeExpandedView
        {
            get { return _isNodeExpandedView; }
            set
            {


                Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value);
            }
        }

        /// <summary>
        /// Setting this also writes IsNodeExpandedView, so code can expand or collapse the node and
        /// the view follows; the stored value itself raises no notification.
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get { return _isNodeExpandedViewModel; }
            set
            {
                _isNodeExpandedViewModel = value;
                IsNodeExpandedView = value;
            }
        }

        /// <summary>
        /// True when the node has at least one child. It reads the child collection, which only the
        /// two-argument constructor creates. The setter discards its value.
        /// </summary>
        public bool IsNodeExpandable
        {
            get
            {
                return _children.Any();
            }
            set
            {
                //Do not set this property here, it is calculated internally
            }
        }

        public ChartDetailResponseViewModel Node
        {
            get
            {
                return _node;
            }
        }

        public ITreeNode<ChartDetailResponseViewModel> ParentNode
        {
            set { _parentNode = value; }
            get { return _parentNode; }
        }

        public ObservableCollection<ITreeNode<ChartDetailResponseViewModel>> Children
        {
            get { return _children; }
        }

        public string NodeDisplay
        {
            get
            {

                // Builds "code - description", for example code 1000 and description Cash give
                // "1000 - Cash"; with no node or a blank code it gives an empty string, even when
                // a description exists.
                return _node != null && !string.IsNullOrWhiteSpace(_node.AccountCode) ? _node.AccountCode + " - " + _node.Description : string.Empty;
            }
        }
        public bool IsSearched
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Children keep the order they are given in and are not sorted here; AppendChild only
        /// keeps the list ordered if it already is.
        /// </summary>
        public ChartDetailResponseTreeNode(ChartDetailResponseViewModel node, IEnumerable<ChartDetailResponseTreeNode> children)
            : this(node)
        {
            _children = new ObservableCollection<ITreeNode<ChartDetailResponseViewModel>>();
            foreach (var child in children)
            {
                _children.Add(child);
                child.ParentNode = this;
            }

        }

        public ChartDetailResponseTreeNode(ChartDetailResponseViewModel node)
        {

            _node = node;
            RaisePropertyChanged(() => Node);

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts before the first child whose AccountCode compares greater, so an ordered list
        /// stays ordered: with codes 100 and 300, appending 200 lands at index 1. An equal code
        /// goes after the existing ones, and a code greater than all is added at the end.
        /// </summary>
        public void AppendChild(ITreeNode<ChartDetailResponseViewModel> child)
        {
            bool isAdded = false;
            for (int i = 0; i < _children.Count; i++)
            {
                if (string.Compare(child.Node.AccountCode, _children[i].Node.AccountCode) < 0)
                {
                    _children.Insert(i, child);
                    isAdded = true;
                    break;
                }
            }

            if (!isAdded)
            {
                _children.Add(child);
            }

            child.ParentNode = this;
        }

        public void RemoveChild(ITreeNode<ChartDetailResponseViewModel> child)
        {
            _children.Remove(child);
            // The parent link is cleared even when the child was not in the list.
            child.ParentNode = null;
        }

        public void OnTreeNodeExpansion(bool isExpanded)
        {

        }

        public override void Cleanup()
        {
            if (_children != null)
            {
                // Only each direct child's view model is cleaned, not the child node, so deeper
                // levels are not reached from here.
                foreach (var child in _children)
                {
                    child.Node.Cleanup();
                }

                _children = null;
            }

            if (_node != null)
            {
                _node.Cleanup();
                _node = null;
            }

            _parentNode = null;
            base.Cleanup();
        }

        #endregion

    }
}
