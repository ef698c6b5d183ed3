/*
 * Wraps an OperatingCostBarChartResponseViewModel as a node of a searchable tree whose children
 * can be loaded on demand. A node built with no children and a Level other than 0 gets one
 * placeholder child whose AccountId is "#". When expansion is requested on a node not yet
 * expanded, OnTreeNodeExpansion hands the node to the callback given at construction. Setting
 * NodeExpanded to true then removes the placeholder. Cleanup releases the wrapped view model, the
 * direct children's view models, the callback and the parent link.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    public class OperatingCostBarChartResponseTreeNode : BaseViewModel, ITreeNode<OperatingCostBarChartResponseViewModel>, ISearchTreeNode
    {
        #region Fields

        private bool _isNodeExpandedView;
        private bool _isNodeExpandedViewModel;
        private OperatingCostBarChartResponseViewModel _node;
        private ITreeNode<OperatingCostBarChartResponseViewModel> _parentNode;
        private ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _children;
        private Action<object> _myAction;
        private bool _nodeExpanded;

        #endregion

        #region Properties

        public bool IsNodeExpandedView
        {
            get
            {
                return _isNodeExpandedView;
            }

            set
            {
                Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value);
            }
        }

        /// <summary>
        /// Setting this flag also copies the value into IsNodeExpandedView. Setting
        /// IsNodeExpandedView leaves this flag unchanged.
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get
            {
                return this._isNodeExpandedViewModel;
            }

            set
            {
                this.Set(() => this.IsNodeExpandedViewModel, ref _isNodeExpandedViewModel, value);
                IsNodeExpandedView = value;
            }
        }

        /// <summary>
        /// Always reads false and ignores writes.
        /// </summary>
        public bool IsNodeExpandable
        {
            get { return false; }
            set { }
        }

        public OperatingCostBarChartResponseViewModel Node => this._node;
        public ITreeNode<OperatingCostBarChartResponseViewModel> ParentNode
        {
            get
            {
                return this._parentNode;
            }

            set
            {
                this._parentNode = value;
            }
        }

        public ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> Children
        {
            get
            {
                return this._children;
            }
        }

        /// <summary>
        /// True when a node is present and its Level is not 0. Level 0 and a null node both give
        /// false.
        /// </summary>
        public bool IsRootNode => this._node != null && this._node.Level != 0;

        public bool IsSearched { get; set; }

        public string NodeDisplay => string.Empty;

        public bool NodeExpanded
        {
            get
            {
                return this._nodeExpanded;
            }

            set
            {
                // Set stores the value before the check, so the check sees the new value. Only
                // true triggers removal. Setting true again finds no placeholder, and Remove(null)
                // changes nothing.
                this.Set(() => NodeExpanded, ref _nodeExpanded, value);
                if (this.NodeExpanded)
                {
                    this.RemoveDummyItems();
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Each child is re-parented to this node. node is dereferenced only when children is null
        /// or empty, and in that case it must not be null.
        /// </summary>
        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node, IEnumerable<OperatingCostBarChartResponseTreeNode> children, Action<object> _action)
        {
            this._node = node;
            this._myAction = _action;
            this._children = new ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            if (children != null)
            {
                foreach (ITreeNode<OperatingCostBarChartResponseViewModel> child in children)
                {
                    this._children.Add(child);
                    child.ParentNode = this;
                }
            }
            // For example, a Level 2 node with an empty child list gets one "#" child, while a
            // Level 0 node with no children gets none. The placeholder's view model is built from
            // this node's NavigationContext.
            if ((children == null || (children != null && !children.Any())) && node.Level != 0)
            {
                var newTreeNode = new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(NavigationContext)
                {
                    AccountId = "#"
                });
                newTreeNode.ParentNode = this;
                this._children.Add(newTreeNode);
            }
        }

        /// <summary>
        /// This constructor leaves _children and the callback null. Nodes built this way, such as
        /// the placeholder, return null from Children.
        /// </summary>
        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node)
        {
            this._node = node;
            RaisePropertyChanged(() => Node);
        }
        #endregion

        /// <summary>
        /// Node expansion behaviour.
        /// </summary>
        public void OnTreeNodeExpansion(bool isExpanded)
        {
            // The non-short-circuit & still only reads three fields. The callback fires only when
            // the node is not yet expanded, expansion is requested and a callback exists.
            if (!this.NodeExpanded & isExpanded & this._myAction != null)
            {
                this._myAction.Invoke(this);
            }
        }

        /// <summary>
        /// Removed the dummy items.
        /// </summary>
        private void RemoveDummyItems()
        {
            // Removes only the first "#" child. When there is none, FirstOrDefault gives null and
            // Remove does nothing.
            this.Children.Remove(this.Children.Where(x => x.Node.AccountId == "#").FirstOrDefault());
        }

        /// <summary>
        /// Only the direct children's view models are cleaned up; the children's own subtrees are
        /// not walked. base.Cleanup runs last, after every reference has been cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (this._children != null)
            {
                foreach (var item in this._children)
                {
                    if (item.Node != null)
                    {
                        item.Node.Cleanup();
                    }
                }

                this._children = null;
            }

            if (this._node != null)
            {
                this._node.Cleanup();
                this._node = null;
            }

            if (this._myAction != null)
            {
                this._myAction = null;
            }

            this._parentNode = null;

            base.Cleanup();
        }
    }

}
