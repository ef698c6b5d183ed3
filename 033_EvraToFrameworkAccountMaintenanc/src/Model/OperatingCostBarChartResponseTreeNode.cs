/*
 * Tree node that wraps an OperatingCostBarChartResponseViewModel for hierarchical, lazily filled
 * display. The main constructor adopts the given children and makes itself their parent. A node
 * with a non-zero level and no children gets one placeholder child whose AccountId is "#". When a
 * collapsed node is expanded, OnTreeNodeExpansion passes this node to the supplied callback, and
 * setting NodeExpanded to true removes the placeholder. Cleanup releases the child view models,
 * the node and the parent link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class OperatingCostBarChartResponseTreeNode : BaseViewModel, ITreeNode<OperatingCostBarChartResponseViewModel>, ISearchTreeNode
    {
        private bool _isNodeExpandedView;

        public bool IsNodeExpandedView
        {
            get { return _isNodeExpandedView; }
            set { Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value); }
        }

        private bool _isNodeExpandedViewModel;

        public bool IsNodeExpandedViewModel
        {
            get { return _isNodeExpandedViewModel; }
            // Setting this also copies the value into IsNodeExpandedView; setting
            // IsNodeExpandedView does not flow back here.
            set { Set(() => IsNodeExpandedViewModel, ref _isNodeExpandedViewModel, value); IsNodeExpandedView = value; }
        }

        /// <summary>
        /// Always false; assignments are discarded.
        /// </summary>
        public bool IsNodeExpandable
        {
            get { return false; }
            set { }
        }

        public OperatingCostBarChartResponseViewModel Node
        {
            get { return _node; }
        }


        private OperatingCostBarChartResponseViewModel _node;

        private ITreeNode<OperatingCostBarChartResponseViewModel> _parentNode;

        public ITreeNode<OperatingCostBarChartResponseViewModel> ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }

        private ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _children;

        public ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// True when a node exists and its Level is non-zero, so a level-0 node reports false.
        /// </summary>
        public bool IsRootNode
        {
            get { return _node != null && _node.Level != 0; }
        }

        public bool IsSearched
        {
            get;
            set;
        }


        private Action<object> _myAction;

        /// <summary>
        /// Always an empty string.
        /// </summary>
        public string NodeDisplay
        {
            get { return string.Empty; }
        }

        private bool _nodeExpanded;

        public bool NodeExpanded
        {
            get { return _nodeExpanded; }
            set
            {
                Set(() => NodeExpanded, ref _nodeExpanded, value);
                // Only a change to true removes the placeholder; collapsing leaves the children as
                // they are.
                if (NodeExpanded)
                {
                    RemoveDummyItems();
                }
            }
        }

        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node,
          IEnumerable<OperatingCostBarChartResponseTreeNode> children, Action<object> _action)
        {
            _node = node;
            _myAction = _action;
            _children = new ObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();

            if (children != null)
            {
                // Each adopted child gets this node as its ParentNode.
                var enumerator = children.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    _children.Add(enumerator.Current);
                    enumerator.Current.ParentNode = this;
                }
            }

            // A null or empty child list on a non-zero-level node adds one "#" child; for example,
            // Level 2 with no children gives one placeholder, while Level 0 gives none. node.Level
            // is read here, so node must not be null.
            if ((children == null || ((children != null) && !children.Any())) && node.Level != 0)
            {
                ITreeNode<OperatingCostBarChartResponseViewModel> childNode = new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(this.NavigationContext) { AccountId = "#" })
                {
                    ParentNode = this
                };
                _children.Add(childNode);
            }
        }

        /// <summary>
        /// This constructor leaves the children collection and the callback null, so
        /// OnTreeNodeExpansion does nothing for nodes built this way.
        /// </summary>
        public OperatingCostBarChartResponseTreeNode(OperatingCostBarChartResponseViewModel node)
        {
            _node = node;
            RaisePropertyChanged(() => Node);
        }

        public void OnTreeNodeExpansion(bool isExpanded)
        {
            // The callback fires only when going from not expanded to expanded. This method does
            // not set NodeExpanded itself.
            if (!NodeExpanded && isExpanded && _myAction != null)
            {
                _myAction(this);
            }
        }

        private void RemoveDummyItems()
        {
            // Removes the first "#" child. If there is none, FirstOrDefault yields null and Remove
            // changes nothing.
            Children.Remove(Children.Where(x => x.Node.AccountId == "#").FirstOrDefault());
        }

        public override void Cleanup()
        {
            if (_children != null)
            {
                // Cleanup is called on each child's Node view model, not on the child tree nodes.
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
    }
}
