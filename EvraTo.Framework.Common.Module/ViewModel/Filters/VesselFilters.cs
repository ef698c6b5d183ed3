using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Filters
{
    /// <summary>
    /// The vessel filter tree of a side list: Initialise reads the top level of the user's
    /// navigation tree (fleets, offices, accounting companies ...) from the vessel service, less
    /// the node types the owner excludes; selecting a node anywhere in the tree makes it the
    /// SelectedItem and raises ValueChanged.
    /// </summary>
    public class VesselFilters : SpecialisedObservableCollection<FilterItemTree<UserMenuItem>>
    {
        #region Node types

        /// <summary>
        /// The node types the dashboards leave out of their vessel trees (passed as exclusions):
        /// the inspection companies, the office node and single vessels.
        /// </summary>
        public const UserMenuItemType InspectionCompany = UserMenuItemType.Inspection;

        public const UserMenuItemType OfficeCondition = UserMenuItemType.Office;

        public const UserMenuItemType Vessel = UserMenuItemType.Vessel;

        #endregion

        #region Fields

        private readonly bool _showVessels;
        private readonly List<UserMenuItemType> _exclusions;
        private bool _isInitialised;
        private int _isVesselWithoutCoyRequired;

        #endregion

        #region Events

        public event EventHandler<EventArgs<IFilterItem>> ValueChanged = delegate { };

        public event EventHandler Initialised = delegate { };

        #endregion

        #region Constructors

        /// <summary>
        /// showVessels: the tree goes down to the vessels; exclusions: node types the tree leaves
        /// out.
        /// </summary>
        public VesselFilters(INavigationContext context, bool showVessels, params UserMenuItemType[] exclusions)
            : base(context)
        {
            _showVessels = showVessels;
            _exclusions = exclusions != null ? exclusions.ToList() : new List<UserMenuItemType>();
        }

        /// <summary>
        /// onChildrenLoaded is handed to every node: it is called with a node once its children are
        /// added.
        /// </summary>
        public VesselFilters(INavigationContext context, bool showVessels, Action<FilterItemTree<UserMenuItem>> onChildrenLoaded, params UserMenuItemType[] exclusions)
            : this(context, showVessels, exclusions)
        {
            _onChildrenLoaded = onChildrenLoaded;
        }

        private readonly Action<FilterItemTree<UserMenuItem>> _onChildrenLoaded;

        #endregion

        #region Properties

        public bool IsInitialised => _isInitialised;

        /// <summary>
        /// 1 when the tree also lists vessels that have no accounting company.
        /// </summary>
        public int IsVesselWithoutCoyRequired
        {
            get { return _isVesselWithoutCoyRequired; }
            set
            {
                _isVesselWithoutCoyRequired = value;
                RaisePropertyChanged(() => IsVesselWithoutCoyRequired);
            }
        }

        #endregion

        #region Initialise

        /// <summary>
        /// Reads the top level of the tree; Initialised is raised when it has been read.
        /// </summary>
        public async void Initialise()
        {
            await InitialiseAsync();
        }

        public async Task InitialiseAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var topLevel = await GetTopLevel(token);

                if (token.IsCancellationRequested)
                {
                    return;
                }

                ResetItems();
                if (topLevel != null)
                {
                    foreach (var menuItem in topLevel.Where(x => x != null && !_exclusions.Contains(x.UserMenuItemType)))
                    {
                        Add(new VesselFilterItem(NavigationContext, null, menuItem, true, _onChildrenLoaded));
                    }
                }

                _isInitialised = true;
                Initialised(this, EventArgs.Empty);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The top level of the tree: the user's navigation tree from the vessel service.
        /// </summary>
        protected virtual Task<List<UserMenuItem>> GetTopLevel(CancellationToken token)
        {
            return VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeTopLevel(new GetNavigationTreeTopLevelRequest
            {
                PreloadUserFleet = true,
                ShowVessels = _showVessels,
                Exclusions = _exclusions
            }, token);
        }

        /// <summary>
        /// True when the owner leaves this node type out of the tree.
        /// </summary>
        public bool IsExcluded(UserMenuItemType type)
        {
            return _exclusions.Contains(type);
        }

        private void ResetItems()
        {
            foreach (var item in this.ToList())
            {
                item.Cleanup();
            }

            Clear();
        }

        #endregion

        #region Selection

        protected override void InsertItem(int index, FilterItemTree<UserMenuItem> item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.ValueChanged += OnItemValueChanged;
            }
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            if (item != null)
            {
                item.ValueChanged -= OnItemValueChanged;
            }

            base.RemoveItem(index);
        }

        private void OnItemValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            var selected = e.Data as FilterItemTree<UserMenuItem>;
            if (selected == null || !selected.IsSelected)
            {
                return;
            }

            if (SelectedItem != null && SelectedItem != selected)
            {
                SelectedItem.IsSelected = false;
            }

            SelectedItem = selected;
            ValueChanged(this, new EventArgs<IFilterItem>(selected));
            OnSelectionChanged(selected);
        }

        /// <summary>
        /// Called when a node has been selected.
        /// </summary>
        protected virtual void OnSelectionChanged(FilterItemTree<UserMenuItem> selected)
        {
        }

        /// <summary>
        /// Selects the node of the tree (as loaded) with this menu item's type and, when it has
        /// one, identifier.
        /// </summary>
        public void SelectFilterByMenuItem(UserMenuItem menuItem)
        {
            if (menuItem == null)
            {
                return;
            }

            foreach (var item in this.OfType<VesselFilterItem>())
            {
                var match = item.FindItem(x => x.Entity != null
                    && x.Entity.UserMenuItemType == menuItem.UserMenuItemType
                    && (string.IsNullOrWhiteSpace(menuItem.Identifier) || x.Entity.Identifier == menuItem.Identifier));

                if (match != null)
                {
                    match.IsSelected = true;
                    match.ExpandParents();
                    return;
                }
            }
        }

        /// <summary>
        /// Makes the item the selection without telling the owner (no ValueChanged).
        /// </summary>
        public void SetSelectedWithoutRaise(FilterItemTree<UserMenuItem> item)
        {
            if (SelectedItem != null && SelectedItem != item)
            {
                SelectedItem.SetSelectedWithoutRaise(false);
            }

            if (item != null)
            {
                item.SetSelectedWithoutRaise(true);
            }

            SelectedItem = item;
        }

        #endregion

        public override void Cleanup()
        {
            foreach (var item in this.ToList())
            {
                item.ValueChanged -= OnItemValueChanged;
                item.Cleanup();
            }

            ValueChanged = delegate { };
            Initialised = delegate { };
            base.Cleanup();
        }
    }
}
