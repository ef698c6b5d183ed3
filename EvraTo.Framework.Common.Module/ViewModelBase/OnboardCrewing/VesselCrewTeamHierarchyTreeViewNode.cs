using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// A node of the vessel crew team tree: one team, with its sub-teams as child nodes. The child
    /// nodes are the team's <see cref="VesselCrewTeamHierarchyResponseViewModel.ChildDetails"/>;
    /// when the caller did not set those, they are built from the team's sub-teams and stored
    /// there, so walking the tree through the teams and through the nodes gives the same nodes.
    /// </summary>
    public class VesselCrewTeamHierarchyTreeViewNode : ObservableObject, ITreeNode<VesselCrewTeamHierarchyResponseViewModel>
    {
        #region Fields

        private ObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> _children;
        private ITreeNode<VesselCrewTeamHierarchyResponseViewModel> _parentNode;
        private bool _isNodeExpandedView;
        private bool? _isNodeExpandable;
        private bool _isSearched;

        #endregion

        #region Constructors

        public VesselCrewTeamHierarchyTreeViewNode(VesselCrewTeamHierarchyResponseViewModel node)
            : this(node, null)
        {
        }

        public VesselCrewTeamHierarchyTreeViewNode(VesselCrewTeamHierarchyResponseViewModel node, ITreeNode<VesselCrewTeamHierarchyResponseViewModel> parentNode)
        {
            Node = node;
            _parentNode = parentNode;
        }

        #endregion

        #region ITreeNode

        public VesselCrewTeamHierarchyResponseViewModel Node { get; }

        public ObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>> Children
        {
            get
            {
                if (_children == null && Node != null)
                {
                    if (Node.ChildDetails == null && Node.ChildDetail != null && Node.ChildDetail.Any())
                    {
                        Node.ChildDetails = new SpecialisedObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>>(
                            Node.NavigationContext,
                            Node.ChildDetail.Select(team => (ITreeNode<VesselCrewTeamHierarchyResponseViewModel>)new VesselCrewTeamHierarchyTreeViewNode(team, this)));
                    }
                    else if (Node.ChildDetails != null)
                    {
                        foreach (var child in Node.ChildDetails.Where(child => child.ParentNode == null))
                        {
                            child.ParentNode = this;
                        }
                    }

                    _children = Node.ChildDetails;
                }
                return _children ?? (_children = new ObservableCollection<ITreeNode<VesselCrewTeamHierarchyResponseViewModel>>());
            }
        }

        /// <summary>
        /// The team's name.
        /// </summary>
        public string NodeDisplay => Node?.TeamName;

        public ITreeNode<VesselCrewTeamHierarchyResponseViewModel> ParentNode
        {
            get { return _parentNode; }
            set { Set(() => ParentNode, ref _parentNode, value); }
        }

        #endregion

        #region ISearchTreeNode

        /// <summary>
        /// The team's own <see cref="VesselCrewTeamHierarchyResponseViewModel.IsExpanded"/>, which
        /// the page sets when it expands the tree or selects a team.
        /// </summary>
        public bool IsNodeExpandedViewModel
        {
            get { return Node != null && Node.IsExpanded; }
            set
            {
                if (Node != null && Node.IsExpanded != value)
                {
                    Node.IsExpanded = value;
                    RaisePropertyChanged(() => IsNodeExpandedViewModel);
                }
            }
        }

        public bool IsNodeExpandedView
        {
            get { return _isNodeExpandedView; }
            set { Set(() => IsNodeExpandedView, ref _isNodeExpandedView, value); }
        }

        /// <summary>
        /// Whether the team has sub-teams, unless set otherwise.
        /// </summary>
        public bool IsNodeExpandable
        {
            get { return _isNodeExpandable ?? Children.Any(); }
            set
            {
                _isNodeExpandable = value;
                RaisePropertyChanged(() => IsNodeExpandable);
            }
        }

        public bool IsSearched
        {
            get { return _isSearched; }
            set { Set(() => IsSearched, ref _isSearched, value); }
        }

        public void OnTreeNodeExpansion(bool isExpanded)
        {
            IsNodeExpandedView = isExpanded;
            IsNodeExpandedViewModel = isExpanded;
        }

        #endregion
    }
}
