using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Filters
{
    /// <summary>
    /// One node of the vessel filter tree (a fleet, office, accounting company, vessel ...): its
    /// children are read from the vessel service when it is first expanded, and selecting it
    /// reports it up the tree.
    /// </summary>
    public class VesselFilterItem : BaseFilterItem<UserMenuItem>
    {
        #region Fields

        private readonly VesselFilterItem _parentTree;
        private readonly SpecialisedObservableCollection<VesselFilterItem> _childItems;
        private bool _isSelected;
        private bool _isExpanded;
        private bool _isChildrenLoaded;
        private AccountingCompanyPreviewWrapperViewModel _selectedAccountingCompanyPreviewWrapperViewModel;

        #endregion

        #region Constructors

        public VesselFilterItem(INavigationContext context, VesselFilterItem parentTree, UserMenuItem item)
            : base(context, item != null ? item.DisplayText : null, null, null, FilterTypes.TreeItem, item)
        {
            _parentTree = parentTree;
            _childItems = new SpecialisedObservableCollection<VesselFilterItem>(context);

            if (item != null && item.Children != null && item.Children.Any())
            {
                AddChildren(item);
            }
        }

        #endregion

        #region Properties

        public VesselFilterItem ParentTree => _parentTree;

        public SpecialisedObservableCollection<VesselFilterItem> ChildItems => _childItems;

        public bool HasChildren => Entity != null && (Entity.HasChildren || _childItems.Any());

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value) && value)
                {
                    RaiseValueChanged(this);
                }
            }
        }

        /// <summary>
        /// Expanding a node loads its children the first time.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value) && value)
                {
                    var task = LoadChildren();
                }
            }
        }

        /// <summary>
        /// The accounting company of the node, as the pages opened for it show it.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel SelectedAccountingCompanyPreviewWrapperViewModel
        {
            get { return _selectedAccountingCompanyPreviewWrapperViewModel; }
            set { Set(() => SelectedAccountingCompanyPreviewWrapperViewModel, ref _selectedAccountingCompanyPreviewWrapperViewModel, value); }
        }

        #endregion

        #region Children

        /// <summary>
        /// Reads the node's children from the vessel service, once.
        /// </summary>
        public async Task LoadChildren()
        {
            if (_isChildrenLoaded || Entity == null || !Entity.HasChildren || _childItems.Any())
            {
                return;
            }

            AddIsBusy();
            try
            {
                var level = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(
                    new GetNavigationTreeLevelRequest { Item = Entity, ShowVessels = true }, GetCurrentCancellationToken());

                if (level != null && level.Children != null)
                {
                    Entity.Children = level.Children;
                    AddChildren(level);
                }

                _isChildrenLoaded = true;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AddChildren(UserMenuItem item)
        {
            foreach (var child in item.Children)
            {
                var childItem = new VesselFilterItem(NavigationContext, this, child);
                childItem.ValueChanged += OnChildValueChanged;
                _childItems.Add(childItem);
            }

            RaisePropertyChanged(() => HasChildren);
        }

        private void OnChildValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            RaiseValueChanged(e.Data);
        }

        /// <summary>
        /// Expands the node and selects its child (at any depth already loaded) with this
        /// identifier.
        /// </summary>
        public async Task SetChildItemSelected(string identifier)
        {
            if (string.IsNullOrWhiteSpace(identifier))
            {
                return;
            }

            await LoadChildren();
            IsExpanded = true;

            var child = FindItem(x => x.Entity != null && x.Entity.Identifier == identifier);
            if (child != null && child != this)
            {
                child.IsSelected = true;
            }
        }

        /// <summary>
        /// This node or the first loaded node under it that matches.
        /// </summary>
        public VesselFilterItem FindItem(Func<VesselFilterItem, bool> match)
        {
            if (match(this))
            {
                return this;
            }

            foreach (var child in _childItems)
            {
                var found = child.FindItem(match);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        #endregion

        public override void Cleanup()
        {
            foreach (var child in _childItems)
            {
                child.ValueChanged -= OnChildValueChanged;
                child.Cleanup();
            }

            _childItems.Clear();
            _childItems.Cleanup();
            SelectedAccountingCompanyPreviewWrapperViewModel = null;
            base.Cleanup();
        }
    }
}
