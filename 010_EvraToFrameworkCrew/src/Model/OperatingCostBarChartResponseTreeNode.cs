/*
 * Wraps an OperatingCostBarChartResponseViewModel as a node of a lazily filled tree. For a
 * non-zero Level with no children, the main constructor adds a placeholder child whose AccountId
 * is "#", so the node shows as expandable. Expanding the node while NodeExpanded is still false
 * passes the node to the supplied action, and setting NodeExpanded to true removes the
 * placeholder. Cleanup tears the node down.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.Model
{
    public class OperatingCostBarChartResponseTreeNode : BaseViewModel, ITreeNode<OperatingCostBarChartResponseViewModel>, ISearchTreeNode
    {
        #region Variables

        /// <summary>
        /// Field of IsNodeExpandedView
        /// </summary>
        private bool _isNodeExpandedView;

        /// <summary>
        /// Field of IsNodeExpandedViewModel
        /// </summary>
        private bool _isNodeExpandedViewModel;

        private OperatingCostBarChartResponseViewModel _node;
        /// <summary>
        /// Set by the parent's constructor, both when this node is passed in as a child and when
        /// the parent creates it as a placeholder.
        /// </summary>
        private ITreeNode<OperatingCostBarChartResponseViewModel> _parentNode;
        /// <summary>
        /// Only the main constructor creates this collection. A node built with the one-argument
        /// constructor keeps Children null, which RemoveDummyItems and Cleanup both check for.
        /// </summary>
        private ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _children;
        /// <summary>
        /// Null for placeholder nodes, so expanding a placeholder calls nothing.
        /// </summary>
        private Action<Object> _myAction;
        private bool _nodeExpanded;
        #endregion

        #region Properties

        #region IsNodeExpandedView
        /// <summary>
        /// Property of IsNodeExpandedView
        /// </summary>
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
        #endregion

        #region IsNodeExpandedViewModel
        /// <summary>
        /// Property of IsNodeExpandedViewModel
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get
            {
                return _isNodeExpandedViewModel;
            }
            set
            {
                Set(() => IsNodeExpandedViewModel, ref _isNodeExpandedViewModel, value);
                // Mirrors the value into IsNodeExpandedView so both notify; setting
                // IsNodeExpandedView alone does not feed back, so the two can then differ.
                IsNodeExpandedView = value;
            }
        }
        #endregion

        #region IsNodeExpandable
        /// <summary>
        /// Property of IsNodeExpandable
        /// </summary>
        public bool IsNodeExpandable
        {
            get { return false; }
            set { }
        }
        #endregion

        #region Node
        /// <summary>
        /// Property of Node
        /// </summary>
        public OperatingCostBarChartResponseViewModel Node
        {
            get { return _node; }
        }
        #endregion

        #region ParentNode
        /// <summary>
        /// Property of ParentNode
        /// </summary>
        public ITreeNode<OperatingCostBarChartResponseViewModel> ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }
        #endregion

        #region Children
        /// <summary>
        /// Property of Children
        /// </summary>
        public ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> Children
        {
            get { return _children; }
        }
        #endregion

        #region IsRootNode
        /// <summary>
        /// Property of IsRootNode
        /// </summary>
        public bool IsRootNode
        {
            get
            {
                // True only when a view model is present and its Level is not 0; a Level 0 node,
                // or one already cleaned up, gives false.
                return _node != null && _node.Level != 0;
            }
        }
        #endregion

        #region IsSearched
        /// <summary>
        /// Property of IsSearched
        /// </summary>
        public bool IsSearched { get; set; }
        #endregion
        #region NodeDisplay
        /// <summary>
        /// Property of NodeDisplay
        /// </summary>
        public string NodeDisplay
        {
            get
            {
                return string.Empty;

            }
        }
        #endregion

        #region NodeExpanded
        /// <summary>
        /// Property of NodeExpanded
        /// </summary>
        public bool NodeExpanded
        {
            get
            {
                return _nodeExpanded;
            }
            set
            {
                Set(() => NodeExpanded, ref _nodeExpanded, value);
                // Reads the property after Set, so the removal runs every time true is assigned,
                // even when the value was already true. A repeated call finds no placeholder and
                // removes nothing.
                if (NodeExpanded)
                {
                    RemoveDummyItems();
                }

            }
        }
        #endregion
        #endregion

        #region Constructor
        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node, IEnumerable<OperatingCostBarChartResponseTreeNode> children, Action<Object> _action)
        {
            _node = node;
            _myAction = _action;
            _children = new ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();

            if (children != null)
            {
                foreach (var child in children)
                {
                    _children.Add(child);
                    child.ParentNode = this;
                }
            }
            // Placeholder rule: when children are null or empty and the node's Level is not 0, one
            // "#" child is added. For example, Level 2 with no children gets one placeholder, and
            // Level 0 gets none. node must not be null, because its Level is read.
            if ((children == null || (children != null && !children.Any())) && node.Level != 0)
            {
                // Built with the one-argument constructor, so the placeholder has no action and a
                // null Children collection; it reuses this node's NavigationContext.
                var dummy = new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(NavigationContext, false) { AccountId = "#" });
                dummy.ParentNode = this;
                _children.Add(dummy);
            }

        }

        /// <summary>
        /// Used for the placeholder above: sets only the view model and raises a change notice for
        /// Node.
        /// </summary>
        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node)
        {
            _node = node;
            RaisePropertyChanged(() => Node);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fires only when isExpanded is true, NodeExpanded is still false and an action exists.
        /// This method does not set NodeExpanded, so each expand event calls the action again until
        /// something sets it.
        /// </summary>
        public void OnTreeNodeExpansion(bool isExpanded)
        {
            if (!NodeExpanded && isExpanded && _myAction != null)
            {
                _myAction(this);
            }
        }
        private void RemoveDummyItems()
        {
            if (Children != null && Children.Any())
            {
                // Removes the first child whose Node.AccountId is "#". With no match,
                // FirstOrDefault gives null and Remove finds nothing to remove. Every child must
                // still hold a non-null Node, since x.Node is dereferenced.
                Children.Remove(Children.Where(x => (x.Node.AccountId != null && x.Node.AccountId == "#")).FirstOrDefault());
            }
        }
        /// <summary>
        /// Cleans each child's view model, not the child tree nodes themselves, then drops
        /// Children, cleans and drops this node's view model, and clears the parent link before the
        /// base cleanup. Afterwards Children is null and IsRootNode is false.
        /// </summary>
        public override void Cleanup()
        {
            if (_children != null)
            {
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

        #endregion Methods
    }
}
