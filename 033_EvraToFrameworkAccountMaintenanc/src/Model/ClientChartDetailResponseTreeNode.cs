/*
 * Wraps one ClientChartDetailResponseViewModel as a node of an editable, searchable tree, ordered
 * and labelled by AccountNumber. The two-argument constructor adopts existing child nodes and sets
 * their parent link, and AppendChild and RemoveChild later keep children and parent links
 * consistent. Code sets expansion through IsNodeExpandedViewModel, which forwards to the notifying
 * IsNodeExpandedView. Cleanup cleans the wrapped view models and nulls the child list, node and
 * parent.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace  EvraTo.Framework.AccountMaintenance.Model
{
    internal class ClientChartDetailResponseTreeNode : BaseViewModel, IEditableTreeNode<ClientChartDetailResponseViewModel>, ISearchTreeNode
    {

        #region field
        private bool _isNodeExpandedView;
        private bool _isNodeExpandedViewModel;
        private ClientChartDetailResponseViewModel _node;
        private ITreeNode<ClientChartDetailResponseViewModel> _parentNode;
        private ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> _children;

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
        /// Writes both fields on every set, so the view side is updated even when this value did
        /// not change.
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
        /// True when any child exists. The child collection exists only for nodes made with the
        /// two-argument constructor. The setter does nothing.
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

        public ClientChartDetailResponseViewModel Node
        {
            get
            {
                return _node;
            }
        }

        public ITreeNode<ClientChartDetailResponseViewModel> ParentNode
        {
            set { _parentNode = value; }
            get { return _parentNode; }
        }

        public ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>> Children
        {
            get { return _children; }
        }

        public string NodeDisplay
        {
            get
            {

                // Gives "number - description", for example 4100 and Sales give "4100 - Sales"; an
                // empty string when the node is missing or the number is blank.
                return _node != null && !string.IsNullOrWhiteSpace(_node.AccountNumber) ? _node.AccountNumber + " - " + _node.Description : string.Empty;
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
        /// Keeps the children in the given order; AppendChild relies on that order already being
        /// sorted to keep it so.
        /// </summary>
        public ClientChartDetailResponseTreeNode(ClientChartDetailResponseViewModel node, IEnumerable<ClientChartDetailResponseTreeNode> children)
            : this(node)
        {
            _children = new ObservableCollection<ITreeNode<ClientChartDetailResponseViewModel>>();
            foreach (var child in children)
            {
                _children.Add(child);
                child.ParentNode = this;
            }

        }

        public ClientChartDetailResponseTreeNode(ClientChartDetailResponseViewModel node)
        {

            _node = node;
            RaisePropertyChanged(() => Node);

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts before the first child whose AccountNumber compares greater: with children 100
        /// and 300, appending 200 goes to index 1, appending 500 goes last, and an equal number
        /// goes after the existing equals.
        /// </summary>
        public void AppendChild(ITreeNode<ClientChartDetailResponseViewModel> child)
        {
            bool isAdded = false;
            for (int i = 0; i < _children.Count; i++)
            {
                if (string.Compare(child.Node.AccountNumber, _children[i].Node.AccountNumber) < 0)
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

        public void RemoveChild(ITreeNode<ClientChartDetailResponseViewModel> child)
        {
            _children.Remove(child);
            // Cleared regardless of whether the child was found and removed.
            child.ParentNode = null;
        }

        public void OnTreeNodeExpansion(bool isExpanded)
        {

        }

        public override void Cleanup()
        {
            if (_children != null)
            {
                // Only the direct children's view models are cleaned; child nodes and deeper
                // levels are not visited.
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
