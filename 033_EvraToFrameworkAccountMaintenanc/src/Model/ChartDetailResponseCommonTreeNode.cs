/*
 * Node of a lazily loaded account tree that wraps one ChartDetailResponseCommonViewModel. The
 * four-argument constructor adopts the given children, or, when there are none, adds a placeholder
 * child whose AccountCode is "#", so the node has something to expand. The first call to
 * OnTreeNodeExpansion removes that placeholder and, if expanding, passes this node to the stored
 * action, so that real children can be added through AppendChild. AppendChild keeps siblings
 * ordered by account code. Cleanup releases the wrapped view models and drops all references.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ChartDetailResponseCommonTreeNode : BaseViewModel, ITreeNode<ChartDetailResponseCommonViewModel>, ISearchTreeNode
    {
        #region Variable Declaration

        private bool _isNodeExpandedView;
        private ChartDetailResponseCommonViewModel _node;
        private ITreeNode<ChartDetailResponseCommonViewModel> _parentNode;
        private ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> _children;
        private bool _isNodeExpandedViewModel;
        /// <summary>
        /// Load callback supplied by the four-argument constructor; it receives this node on its
        /// first expansion.
        /// </summary>
        private Action<object> _myAction;

        #endregion

        #region Public Properties

        public string DragTitle
        {
            get
            {
                return NodeDisplay;
            }
        }


        public bool IsNodeExpandedView
        {
            get => _isNodeExpandedView;
            set => Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value);
        }

        /// <summary>
        /// Setting this also copies the value into IsNodeExpandedView, so the two flags stay equal
        /// whenever this setter is used.
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get => _isNodeExpandedViewModel;
            set
            {
                Set(() => IsNodeExpandedViewModel, ref _isNodeExpandedViewModel, value);
                IsNodeExpandedView = value;
            }
        }

        private bool _nodeAlreadyExpanded;
        private bool _isSummaryAccountNode = false;
        /// <summary>
        /// Reports the summary-account flag given to the four-argument constructor; assignments are
        /// ignored.
        /// </summary>
        public bool IsNodeExpandable
        {
            get => _isSummaryAccountNode;
            set
            {
            }
        }

        public ChartDetailResponseCommonViewModel Node
        {
            get { return _node; }
        }

        public ITreeNode<ChartDetailResponseCommonViewModel> ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }

        public ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> Children
        {
            get { return _children; }
        }

        public string NodeDisplay
        {
            // Example: AccountCode "1000" and Description "Cash" give "1000 - Cash"; a null node
            // or a blank code gives an empty string.
            get { return _node != null && !string.IsNullOrWhiteSpace(_node.AccountCode) ? _node.AccountCode + " - " + _node.Description : string.Empty; }
        }

        public bool IsRootNode
        {
            // A node counts as a root when its parent value is null or the string "0".
            get { return _node != null && (_node.ChdParent == null || _node.ChdParent == "0"); }
        }

        public bool IsSearched { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the root.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="children"></param>
        /// <param name="_action"></param>
        public ChartDetailResponseCommonTreeNode(ChartDetailResponseCommonViewModel node, IEnumerable<ChartDetailResponseCommonTreeNode> children, Action<object> _action, bool isSummarAccount) : this(node)
        {
            _isSummaryAccountNode = isSummarAccount;
            _myAction = _action;
            _children = new ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>();
            // The children sequence is enumerated here and again by Any below, so a lazily
            // evaluated sequence runs twice.
            var enumerator = children.GetEnumerator();

            while (enumerator.MoveNext())
            {
                _children.Add(enumerator.Current);
                // Each adopted child is linked back to this node as its parent.
                enumerator.Current.ParentNode = this;
            }
            if (!children.Any())
            {
                var child_ = new ChartDetailResponseCommonTreeNode(new ChartDetailResponseCommonViewModel { AccountCode = "#" });
                child_.ParentNode = this;
                _children.Add(child_);
            }

        }

        /// <summary>
        /// With this constructor _children stays null; only the four-argument constructor creates
        /// the collection.
        /// </summary>
        public ChartDetailResponseCommonTreeNode(ChartDetailResponseCommonViewModel node)
        {
            _node = node;
            RaisePropertyChanged(() => Node);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to Append a child node.
        /// </summary>
        /// <param name="child"></param>
        public void AppendChild(ITreeNode<ChartDetailResponseCommonViewModel> child)
        {
            bool bo_Flag = false;
            // Inserts before the first sibling whose code compares greater, using
            // culture-sensitive string.Compare. Example: with siblings "100" and "300", appending
            // "200" inserts it at index 1. A child whose code equals an existing one goes after
            // it.
            for (int i = 0; i < _children.Count; i++)
            {
                if (string.Compare(child.Node.AccountCode, _children[i].Node.AccountCode) < 0)
                {
                    _children.Insert(i, child);
                    bo_Flag = true;
                    break;
                }
            }
            // No greater code was found, so the child goes at the end.
            if (!bo_Flag)
            { _children.Add(child); }
            child.ParentNode = this;
        }

        /// <summary>
        /// Method to Remove a child node
        /// </summary>
        /// <param name="child"></param>
        public void RemoveChild(ITreeNode<ChartDetailResponseCommonViewModel> child)
        {
            _children.Remove(child);
            // The parent link is cleared even if the child was not in the collection.
            child.ParentNode = null;
        }

        #endregion

        /// <summary>
        /// To handle the load action for nodes on expansion.
        /// </summary>
        /// <param name="isExpanded"></param>
        public void OnTreeNodeExpansion(bool isExpanded)
        {
            // Runs only once per node. A first call with isExpanded false still sets the flag, so
            // the action is never invoked for this node afterwards.
            if (!_nodeAlreadyExpanded)
            {
                // Removes only the first "#" placeholder; if there is none, FirstOrDefault yields
                // null and Remove returns false without changing anything.
                Children.Remove(Children.Where(x => x.Node.AccountCode == "#").FirstOrDefault());
                if (isExpanded)
                { if (_myAction != null) _myAction(this); }

                _nodeAlreadyExpanded = true;
            }
            // Runs on every call, so the expanded flags follow each expand and collapse.
            IsNodeExpandedViewModel = isExpanded;
        }


        public override void Cleanup()
        {
            if (_children != null)
            {
                // Only each child's wrapped view model is cleaned up here, not the child tree node
                // itself.
                foreach (ITreeNode<ChartDetailResponseCommonViewModel> node in _children)
                {
                    if (node.Node != null)
                        node.Node.Cleanup();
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
