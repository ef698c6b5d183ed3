using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Filters
{
    /// <summary>
    /// One node of the vessel filter tree (a fleet, office, accounting company, vessel ...): with
    /// lazy loading its children are read from the vessel service when it is first expanded;
    /// selecting it reports it up the tree.
    /// </summary>
    public class VesselFilterItem : FilterItemTree<UserMenuItem>
    {
        private AccountingCompanyPreviewWrapperViewModel _selectedAccountingCompanyPreviewWrapperViewModel;
        private Task _loadChildren;
        private readonly Action<FilterItemTree<UserMenuItem>> _onChildrenLoaded;

        /// <summary>
        /// lazyLoad: the node's children are read from the vessel service when it is expanded;
        /// otherwise it has the children the menu item carries.
        /// </summary>
        public VesselFilterItem(INavigationContext context, VesselFilterItem parentTree, UserMenuItem item, bool lazyLoad = true)
            : this(context, parentTree, item, lazyLoad, null)
        {
        }

        /// <summary>
        /// onChildrenLoaded is called with the node once its children are added (it may prune them);
        /// the node's children get it too.
        /// </summary>
        /// <summary>
        /// A top node whose children are read when it is expanded; notify: whether building it is
        /// announced (a new node raises nothing until it is selected).
        /// </summary>
        public VesselFilterItem(INavigationContext context, FilterItemTree<UserMenuItem> parentTree, UserMenuItem item, bool notify)
            : this(context, parentTree as VesselFilterItem, item, true, null)
        {
        }

        /// <summary>
        /// The form 031's vessel procurement maintainer calls; its last arguments change nothing here.
        /// </summary>
        public VesselFilterItem(INavigationContext context, VesselFilterItem parentTree, UserMenuItem item, bool lazyLoad, Action<FilterItemTree<UserMenuItem>> onChildrenLoaded, bool notify, params object[] unused)
            : this(context, parentTree, item, lazyLoad, onChildrenLoaded)
        {
        }

        public VesselFilterItem(INavigationContext context, VesselFilterItem parentTree, UserMenuItem item, bool lazyLoad, Action<FilterItemTree<UserMenuItem>> onChildrenLoaded)
            : base(context, parentTree, item != null ? item.DisplayText : null, null, null, item, lazyLoad && item != null && item.HasChildren)
        {
            _onChildrenLoaded = onChildrenLoaded;
            if (item != null && item.Children != null && item.Children.Any())
            {
                AddChildren(item);
            }
        }

        public override bool HasItems => base.HasItems || (Entity != null && Entity.HasChildren && !IsLoaded);

        /// <summary>
        /// The accounting company of the node, as the pages opened for it show it.
        /// </summary>
        public AccountingCompanyPreviewWrapperViewModel SelectedAccountingCompanyPreviewWrapperViewModel
        {
            get { return _selectedAccountingCompanyPreviewWrapperViewModel; }
            set { Set(() => SelectedAccountingCompanyPreviewWrapperViewModel, ref _selectedAccountingCompanyPreviewWrapperViewModel, value); }
        }

        #region Children

        protected override void Refresh(CancellationToken token)
        {
            _loadChildren = LoadChildren(token);
        }

        /// <summary>
        /// Reads the node's children from the vessel service, when it has none yet.
        /// </summary>
        private async Task LoadChildren(CancellationToken token)
        {
            if (Entity == null || !Entity.HasChildren || Items == null || Items.Any())
            {
                return;
            }

            AddIsBusy();
            try
            {
                var level = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(
                    new GetNavigationTreeLevelRequest { Item = Entity, ShowVessels = true }, token);

                if (!token.IsCancellationRequested && level != null && level.Children != null && Items != null && !Items.Any())
                {
                    Entity.Children = level.Children;
                    AddChildren(level);
                }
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
                Items.Add(new VesselFilterItem(NavigationContext, this, child, child.HasChildren && (child.Children == null || !child.Children.Any()), _onChildrenLoaded));
            }
            _onChildrenLoaded?.Invoke(this);
        }

        /// <summary>
        /// Loads the node's children and selects the one (at any depth already loaded) with this
        /// identifier.
        /// </summary>
        public async Task SetChildItemSelected(string identifier)
        {
            if (string.IsNullOrWhiteSpace(identifier))
            {
                return;
            }

            if (Items != null && !Items.Any())
            {
                await LoadChildren(GetCurrentCancellationToken());
            }
            else if (_loadChildren != null)
            {
                await _loadChildren;
            }

            var child = FindItem(x => x.Entity != null && x.Entity.Identifier == identifier);
            if (child != null && child != this)
            {
                child.IsSelected = true;
                child.ExpandParents();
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

            if (Items == null)
            {
                return null;
            }

            foreach (var child in Items.OfType<VesselFilterItem>())
            {
                var found = child.FindItem(match);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the node's children and selects the one (at any depth already loaded) of this
        /// accounting company.
        /// </summary>
        public async Task SetChildItemSelectedByCoyId(string coyId)
        {
            if (string.IsNullOrWhiteSpace(coyId))
            {
                return;
            }

            if (Items != null && !Items.Any())
            {
                await LoadChildren(GetCurrentCancellationToken());
            }
            else if (_loadChildren != null)
            {
                await _loadChildren;
            }

            var child = FindItem(x => x.Entity?.OtherIdentifiers != null && x.Entity.OtherIdentifiers.TryGetValue("CoyId", out object id) && Equals(id?.ToString(), coyId));
            if (child != null && child != this)
            {
                child.IsSelected = true;
                child.ExpandParents();
            }
        }

        #endregion

        public override void Cleanup()
        {
            SelectedAccountingCompanyPreviewWrapperViewModel = null;
            _loadChildren = null;
            base.Cleanup();
        }
    }
}
