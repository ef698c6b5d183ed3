/*
 * Wraps one ChartMasterDetailResponseViewModel as a node of an editable, searchable, draggable
 * tree with a parent link and an observable child list. The two-argument constructor adopts
 * ready-made child nodes and sets their parent, while AppendChild and RemoveChild edit the tree
 * afterwards. Expansion set from code flows through IsNodeExpandedViewModel into the notifying
 * IsNodeExpandedView. Unlike the one-argument constructor in the other tree node classes, this one
 * raises no notification, and Cleanup leaves ParentNode as it is.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ChartMasterDetailResponseTreeNode : BaseViewModel, IEditableTreeNode<ChartMasterDetailResponseViewModel>, ISearchTreeNode, IDragData
    {
        #region Fields

        private bool _isNodeExpandedView;
        private bool _isNodeExpandedViewModel;
        private ChartMasterDetailResponseViewModel _node;
        private ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> _children;
        #endregion

        #region Property

        public bool IsNodeExpandedView
        {
            get { return _isNodeExpandedView; }
            set
            {
                Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value);
            }
        }

        /// <summary>
        /// Pushes into IsNodeExpandedView when the value or the view's state differs.
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get { return _isNodeExpandedViewModel; }
            set
            {
                // For example, if the view was collapsed while this stayed true, setting true
                // again still pushes true into the view.
                if (_isNodeExpandedViewModel != value || _isNodeExpandedView != value)
                {
                    _isNodeExpandedViewModel = value;
                    IsNodeExpandedView = value;
                }

            }
        }

        /// <summary>
        /// True when at least one child exists; the child collection is only created by the
        /// two-argument constructor. Assignments are ignored.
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

        public ChartMasterDetailResponseViewModel Node
        {
            get
            {
                return _node;
            }
        }

        public ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> Children
        {
            get { return _children; }
        }

        public string NodeDisplay
        {
            get
            {

                // Shows "code - description", such as "2000 - Payables"; an empty string when
                // there is no node or the code is blank.
                return _node != null && !string.IsNullOrWhiteSpace(_node.AccountCode) ? _node.AccountCode + " - " + _node.Description : string.Empty;
            }
        }

        public ITreeNode<ChartMasterDetailResponseViewModel> ParentNode { get; set; }

        public bool IsSearched { get; set; }

        public string DragTitle
        {
            get { return NodeDisplay; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Children are added in the given order; nothing sorts them here.
        /// </summary>
        public ChartMasterDetailResponseTreeNode(ChartMasterDetailResponseViewModel node, IEnumerable<ChartMasterDetailResponseTreeNode> children)
            : this(node)
        {
            _children = new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>();
            foreach (var child in children)
            {
                _children.Add(child);
                child.ParentNode = this;
            }
        }

        public ChartMasterDetailResponseTreeNode(ChartMasterDetailResponseViewModel node)
        {
            _node = node;
        }

        #endregion

        #region Public Methods

        public void OnTreeNodeExpansion(bool isExpanded)
        {

        }

        /// <summary>
        /// Finds the first child whose AccountCode compares greater and inserts there, keeping an
        /// ordered list ordered. With codes 10 and 30, appending 20 goes to index 1; appending 40
        /// finds no greater code and is added last; an equal code lands after its equals.
        /// </summary>
        public void AppendChild(ITreeNode<ChartMasterDetailResponseViewModel> child)
        {
            var isAdded = false;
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
        public void RemoveChild(ITreeNode<ChartMasterDetailResponseViewModel> child)
        {
            _children.Remove(child);
            // The parent is cleared whether or not Remove found the child.
            child.ParentNode = null;
        }
        public override void Cleanup()
        {
            if (_children != null)
            {
                foreach (var child in _children)
                {
                    // Cleans only the view models of direct children; the child nodes and anything
                    // below them are not cleaned from here.
                    child.Node.Cleanup();
                }
                _children = null;
            }

            if (_node != null)
            {
                _node.Cleanup();
                _node = null;
            }

            base.Cleanup();
        }

        #endregion

    }

}
