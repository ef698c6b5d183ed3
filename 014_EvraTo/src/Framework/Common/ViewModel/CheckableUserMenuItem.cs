/*
 * Wraps a UserMenuItem as a tri-state checkable tree node whose children load lazily from the
 * vessel tree data service the first time the node is expanded. A node that has children but has
 * not loaded them shows a shared placeholder item instead, which the load later clears and
 * replaces. When a node's check state changes, it is pushed down silently to loaded descendants
 * and then reported upward through IsCheckedChanged. Each parent listens to its child collection
 * and resets its own state to "all children checked" before forwarding the event with the original
 * source. After loading, children can also be pre-checked from ParentChildIdPairs, and
 * ActualChildItemsAdded bubbles up when real children arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ViewModel
{
    public class CheckableUserMenuItem : BaseViewModel
    {


        private UserMenuItem _menuItem;
        private VesselGroupItemsViewModel _childItems;
        private bool? _isChecked;
        private bool _isExpanded;
        /// <summary>
        /// Static, so every node in the process shares one placeholder instance.
        /// </summary>
        private static CheckableUserMenuItem _dummyItem;
        private bool _isDummyItem;
        private bool _isCheckable;
        private CheckableUserMenuItem _parentRef;
        private string _topParentIdentifier;
        /// <summary>
        /// Item1 is matched against this node's identifier or the top parent id, and Item2 against
        /// a loaded child's identifier; a match checks that child after loading.
        /// </summary>
        private List<Tuple<string, string>> _parentChildIdPairs;

        public event EventHandler<CheckableUserMenuItem> IsCheckedChanged;
        public event EventHandler<CheckableUserMenuItem> ActualChildItemsAdded;

        public bool IsLoading { get; set; }
        public List<string> PersistedTreeNodeIds { get; set; }
        public bool IsChildItemsLoaded { get; private set; }

        public bool IsAllChildItemsChecked
        {
            get
            {
                // The condition reduces to "not loaded and checked", so a checked node with
                // unloaded children counts as fully checked; otherwise a non-empty child list is
                // required, with a null IsChecked counting as false.
                if (!(IsChildItemsLoaded || !Convert.ToBoolean(IsChecked)))
                {
                    return true;
                }

                return ChildItems != null && ChildItems.Any() && ChildItems.All(menuItem => Convert.ToBoolean(menuItem.IsChecked));
            }
        }

        public UserMenuItem MenuItem
        {
            get
            {
                return _menuItem;
            }
            set
            {
                Set(() => MenuItem, ref _menuItem, value);
            }
        }

        public VesselGroupItemsViewModel ChildItems
        {
            get
            {
                return _childItems;
            }
            set
            {
                Set(() => ChildItems, ref _childItems, value);
            }
        }

        public bool? IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Non-checkable nodes ignore every assignment, including ones from bindings.
                if (!IsCheckable)
                    return;

                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    // While IsLoading is set, the new value is stored and announced but neither
                    // pushed to children nor reported upward.
                    if (IsLoading)
                        return;

                    if (IsChildItemsLoaded)
                    {
                        UpdateIsCheckedOfChildWithoutRaise();
                    }

                    OnIsCheckedChanged(this);
                }
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Only the transition to true starts a load; collapsing keeps the children already
                // loaded.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (value)
                    {
                        LoadChildItems();
                    }
                }
            }
        }

        public static CheckableUserMenuItem DummyItem
        {
            get
            {
                // Created once on first use with isDummyItem true, so it gets no child collection
                // of its own and is not checkable.
                return _dummyItem ?? (_dummyItem = new CheckableUserMenuItem(new UserMenuItem() {DisplayText = "DummyItem!!!"}, new List<string>(), false, NavigationContext.DesignContext(), true));
            }
        }

        public bool IsDummyItem
        {
            get
            {
                return _isDummyItem;
            }
        }

        public bool IsCheckable
        {
            get
            {
                return _isCheckable;
            }
            set
            {
                Set(() => IsCheckable, ref _isCheckable, value);
            }
        }

        public CheckableUserMenuItem ParentRef
        {
            get
            {
                return _parentRef;
            }
            set
            {
                Set(() => ParentRef, ref _parentRef, value);
            }
        }

        public string TopParentIdentifier
        {
            get
            {
                return _topParentIdentifier;
            }
            set
            {
                Set(() => TopParentIdentifier, ref _topParentIdentifier, value);
            }
        }

        public List<Tuple<string, string>> ParentChildIdPairs
        {
            get
            {
                return _parentChildIdPairs;
            }
            set
            {
                Set(() => ParentChildIdPairs, ref _parentChildIdPairs, value);
            }
        }

        public CheckableUserMenuItem(UserMenuItem userMenu, bool isCheckable, INavigationContext context, bool isDummyItem = false, string topParentId = null)
            : this(userMenu, null, isCheckable, context, isDummyItem, topParentId)
        {

        }
        /// <summary>
        /// userMenu is dereferenced for non-dummy items and so must not be null;
        /// PersistedTreeNodeIds stays null when the shorter constructor is used.
        /// </summary>
        public CheckableUserMenuItem(UserMenuItem userMenu, List<string> persistedTreeNodeIds, bool isCheckable, INavigationContext context, bool isDummyItem = false, string topParentId = null) : base(context)
        {
            PersistedTreeNodeIds = persistedTreeNodeIds;
            _isDummyItem = isDummyItem;
            MenuItem = userMenu;
            IsCheckable = isCheckable;
            // The field is assigned directly, so no change notification is raised during
            // construction.
            _topParentIdentifier = topParentId;

            if (!IsDummyItem)
            {
                ChildItems = new VesselGroupItemsViewModel(NavigationContext);
                ChildItems.IsCheckedChanged += OnIsCheckedChanged;
                ChildItems.ActualChildItemsAdded += OnActualChildItemsAdded;

                if (userMenu.HasChildren)
                {
                    // The placeholder makes the node appear expandable before any children have
                    // been fetched.
                    ChildItems.Add(DummyItem);
                }
            }
        }

        /// <summary>
        /// The returned task is only held in a local and not awaited, so setting IsExpanded returns
        /// before the request finishes.
        /// </summary>
        private void LoadChildItems()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var loadChildTask = LoadChildItemsIfNotLoadedAsync(MenuItem, token);
        }

        private async Task LoadChildItemsIfNotLoadedAsync(UserMenuItem userMenu, CancellationToken token)
        {
            // An empty, cancelled or failed response leaves IsChildItemsLoaded false, so the next
            // expansion fetches again.
            if (!IsChildItemsLoaded)
            {
                ChildItems.CleanupItems();
                ChildItems.Clear();
                string topParentId = null;
                List<UserMenuItem> response = null;
                if (userMenu.OtherIdentifiers != null && userMenu.OtherIdentifiers.Any())
                {
                    // The first OtherIdentifiers entry's Value becomes the top parent id that
                    // every loaded child receives.
                    topParentId = userMenu.OtherIdentifiers.FirstOrDefault().Value.ToString();
                }

                AddIsBusy();
                try
                {
                    // Cancellation is swallowed here and leaves response null; AddIsBusy is always
                    // paired with RemoveIsBusy in the finally block.
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetVesselTreeNodeSubLevel(userMenu, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!token.IsCancellationRequested)
                {
                    IsChildItemsLoaded = ((response != null) && response.Any());
                }

                // ChildItems is checked for null because Cleanup can set it to null while the
                // request is awaited.
                if ((response != null) && (ChildItems != null))
                {
                    // Every child shares this node's PersistedTreeNodeIds list, checkability and
                    // ParentChildIdPairs list by reference.
                    ChildItems.AddRange(response.Select(menuItem => new CheckableUserMenuItem(menuItem, PersistedTreeNodeIds, IsCheckable, NavigationContext, false, topParentId) { ParentChildIdPairs = ParentChildIdPairs }));
                    ChildItems.ToList().ForEach(menuItem => { menuItem.ParentRef = this; });

                    // Children first take this node's state, with null treated as false; the pair
                    // matching below can then override individual children.
                    UpdateIsCheckedOfChildWithoutRaise();

                    if (ParentChildIdPairs != null && ParentChildIdPairs.Any() && ChildItems != null && ChildItems.Any())
                    {
                        foreach (var item in ParentChildIdPairs)
                        {
                            // For example, with the pair ("A","B") and this node's identifier (or
                            // topParentId) equal to "A", the child whose identifier is "B" is
                            // checked without raising any event.
                            var child = ChildItems.FirstOrDefault(x => (item.Item1 == MenuItem.Identifier || item.Item1 == topParentId) && x.MenuItem.Identifier == item.Item2);
                            if (child != null)
                            {
                                child.UpdateIsCheckedInternally(true);
                            }
                        }
                    }
                }

                // The field is set directly so the IsExpanded setter does not run and start
                // another load; only the notification is raised.
                _isExpanded = true;
                RaisePropertyChanged(() => IsExpanded);

                if (IsChildItemsLoaded)
                {
                    OnActualChildItemsAdded();
                }
            }
        }


        /// <summary>
        /// With three children of which two are checked, this node becomes false;
        /// UpdateIsCheckedInternally skips the setter, so the new value is not pushed back down to
        /// the children.
        /// </summary>
        private void OnIsCheckedChanged(object sender, CheckableUserMenuItem source)
        {

            if (ChildItems != null)
            {
                UpdateIsCheckedInternally(ChildItems.All(menuItem => Convert.ToBoolean(menuItem.IsChecked)));
            }

            OnIsCheckedChanged(source);
        }

        private void OnActualChildItemsAdded(object sender, CheckableUserMenuItem source)
        {
            OnActualChildItemsAdded(source);
        }

        private void OnActualChildItemsAdded(CheckableUserMenuItem source)
        {

            ActualChildItemsAdded?.Invoke(this, source);

        }

        /// <summary>
        /// Recurses only into children whose own children are loaded; the placeholder's check state
        /// is never touched.
        /// </summary>
        private void UpdateIsCheckedOfChildWithoutRaise()
        {
            if (ChildItems != null)
            {
                ChildItems.ToList().ForEach(menuItem => { menuItem.UpdateIsCheckedInternally(Convert.ToBoolean(IsChecked)); if (menuItem.IsChildItemsLoaded) menuItem.UpdateIsCheckedOfChildWithoutRaise(); });
            }
        }

        private void OnIsCheckedChanged(CheckableUserMenuItem source)
        {
            IsCheckedChanged?.Invoke(this, source);
        }

        private void OnActualChildItemsAdded()
        {
            ActualChildItemsAdded?.Invoke(this, this);
        }

        /// <summary>
        /// Bypasses IsCheckable, IsLoading and IsCheckedChanged, and raises only PropertyChanged.
        /// </summary>
        public void UpdateIsCheckedInternally(bool? value)
        {
            _isChecked = value;
            RaisePropertyChanged(() => IsChecked);
        }

        /// <summary>
        /// Every IsCheckedChanged subscriber is detached, and the child collection is cleaned up
        /// and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (IsCheckedChanged != null)
            {
                foreach (EventHandler<CheckableUserMenuItem> del in IsCheckedChanged.GetInvocationList())
                {
                    IsCheckedChanged -= del;
                }

                IsCheckedChanged = null;
            }

            if (ChildItems != null)
            {
                ChildItems.Cleanup();
                ChildItems = null;
            }

            base.Cleanup();
        }
    }
}
