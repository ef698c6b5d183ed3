/*
 * Builds the shell's navigation menu each time the security service reports a login, in one of two
 * modes chosen by IsDbMenu. In config mode, navigator groups from the security data service become
 * GroupMenuItem entries in MenuItems, with the first one checked. In database mode, the user's
 * menu rows from the shared API are filtered for vessel or shore use and turned into
 * MenuDetailViewModel nodes with quick links and flattened child lists. Their roots go into
 * DBMenuItems, while leaf entries fill SearchMenuList and OnSearchMenuListAdded is raised.
 * IsDbMenu must be set before the first login event, because its setter creates the collection
 * that the rebuild clears and fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Shell.Model;
using EvraTo.Contracts.Custom.Common;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Data;
using EvraTo.Framework.Common.Model.SharedAPI;
using MenuDetail = EvraTo.Framework.Common.Model.SharedAPI.MenuDetail;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class NavigatorViewModel : BaseViewModel
    {
        
        private readonly ISecurityService _securityService;
        private readonly INavigationService _moduleNavigationService;
        /// <summary>
        /// Filled only in database mode. After it is first created it is cleared and refilled in
        /// place, so no property change fires for later rebuilds.
        /// </summary>
        private List<GlobalSearchResponseViewModel> _searchmenuList;
        /// <summary>
        /// A public delegate field rather than an event. It is invoked once after the search
        /// entries of a database rebuild are added.
        /// </summary>
        public Action OnSearchMenuListAdded;
        /// <summary>
        /// Chooses which menu source and which collection InitialiseModules uses.
        /// </summary>
        private bool _isDbMenu;
        private ObservableCollection<MenuItem> _menuItems;
        private ObservableCollection<MenuDetailViewModel> _dbMenuItems;
        
        

        public List<GlobalSearchResponseViewModel> SearchMenuList
        {
            get
            {
                return _searchmenuList;
            }
            set
            {
                Set(() => SearchMenuList, ref _searchmenuList, value);
            }
        }

        public bool IsDbMenu
        {
            get
            {
                return _isDbMenu;
            }
            set
            {
                // Every assignment creates a fresh collection for the chosen mode, replacing the
                // earlier instance. The other mode's collection is left as it was.
                Set(() => IsDbMenu, ref _isDbMenu, value);
                if (value)
                {
                    _dbMenuItems = new ObservableCollection<MenuDetailViewModel>();
                    // Registers the shared lock so WPF bindings can observe the collection while
                    // it is filled after an await, possibly off the UI thread.
                    BindingOperations.EnableCollectionSynchronization(_dbMenuItems, _lock);
                }
                else
                {
                    _menuItems = new ObservableCollection<MenuItem>();
                    BindingOperations.EnableCollectionSynchronization(_menuItems, _lock);
                }
            }
        }

        public ObservableCollection<MenuItem> MenuItems
        {
            get
            {
                return _menuItems;
            }
        }

        public ObservableCollection<MenuDetailViewModel> DBMenuItems
        {
            get
            {
                return _dbMenuItems;
            }
        }
       
        #region CTor

        /// <summary>
        /// sec is dereferenced immediately to subscribe, so it must not be null. Every later
        /// LoginChanged that finds the user logged in rebuilds the menu from scratch.
        /// </summary>
        public NavigatorViewModel(ISecurityService sec, INavigationService moduleNavigationService)
        {
            _securityService = sec;
            _moduleNavigationService = moduleNavigationService;
            _securityService.LoginChanged += SecurityDataServiceOnLoginChanged;
        }

        #endregion


        private void SecurityDataServiceOnLoginChanged(object sender, EventArgs e)
        {
            // A logout raises the event too, but it only reaches this branch when IsLoggedIn is
            // true, so the existing menu is left as it is.
            if (_securityService != null && _securityService.IsLoggedIn)
            {
                InitialiseModules(_moduleNavigationService);
            }
        }
        /// <summary>
        /// Static, so every NavigatorViewModel instance and every collection registered in the
        /// IsDbMenu setter shares this one lock object.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// async void, so no caller sees its exceptions: a failed navigator configuration load is
        /// logged here. The previous search entries and menu items are cleared before each rebuild.
        /// </summary>
        private async void InitialiseModules(INavigationService moduleNavigationService)
        {
            if (SearchMenuList != null)
            {
                // Cleared in place instead of being replaced, so listeners holding the same list
                // see it emptied.
                SearchMenuList.Clear();
            }

            if (!IsDbMenu)
            {
                // Every AddIsBusy has a matching RemoveIsBusy in a finally block, so the busy
                // indicator is released even when loading fails.
                AddIsBusy();
                try
                {
                _menuItems.Clear();
                var cts = new CancellationTokenSource();
                var menus = await VMService.DataService.SecurityDataService.GetNavigatorConfig(cts.Token);

                // Select is lazy, so each GroupMenuItem is created only as the loop below
                // enumerates it.
                var menu = menus.Select(x => new GroupMenuItem(x, moduleNavigationService));
                bool isFirst = true;
                foreach (var y in menu)
                {

                    // Only the first group in the returned order is marked checked. An empty
                    // result adds nothing and checks nothing.
                    if (isFirst)
                    {
                        y.IsChecked = true;
                        isFirst = false;
                    }
                    _menuItems.Add(y);
                }
                }
                catch (Exception ex)
                {
                    VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                _dbMenuItems.Clear();
                AddIsBusy();
                List<MenuDetail> nodes = null;
                List<string> userMenuParents = null;
                // Only cancellation is caught below. Any other exception from the two API calls
                // leaves this async void method after RemoveIsBusy has run.
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    nodes = await VMService.DataService.SSSharedAPI.GetUserMenu(token);
                    var temp = await VMService.DataService.SSSharedAPI.GetUserMenuParentsId(token);
                    userMenuParents = temp;
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // After a cancellation nodes stays null, so nothing is rebuilt and DBMenuItems
                // stays empty from the Clear above.
                if (nodes != null && nodes.Any())
                {

                    // A vessel application drops rows with IsVesselView 1, and any other setting
                    // drops rows with IsVesselView 2. Rows with any other value are kept in both
                    // cases.
                    if (Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")))
                    {
                        nodes.RemoveAll(x => x.IsVesselView == 1);
                    }
                    else
                    {
                        nodes.RemoveAll(x => x.IsVesselView == 2);
                    }

                    List<MenuDetailViewModel> menus = new List<MenuDetailViewModel>();
                    menus.AddRange(nodes.Select(x => new MenuDetailViewModel(x, moduleNavigationService, x.WPFNavigationParametersJson)).ToList());
                    // The distinct parent ids that are still referenced by at least one remaining
                    // row.
                    var tempParentList = menus.Where(x => x.ParentSMNId != null).Select(x => x.ParentSMNId).Distinct().ToList();
                    //Remove unmapped sub parents menus
                    if (userMenuParents != null && userMenuParents.Any() && tempParentList != null && tempParentList.Any())
                    {
                        // Drops parent rows that lost all their children. For example, if
                        // userMenuParents is {A, B} but only A is still referenced as a parent,
                        // row B is removed. The step runs only when both lists are non-empty.
                        menus.RemoveAll(x => userMenuParents.Contains(x.SMNId) && !tempParentList.Contains(x.SMNId));
                    }

                    if (SearchMenuList == null)
                    {
                        SearchMenuList = new List<GlobalSearchResponseViewModel>();
                    }
                    foreach (var menu in menus)
                    {
                        // Only leaves go into search, meaning rows that have a parent but are not
                        // the parent of any other row.
                        if (!string.IsNullOrWhiteSpace(menu.ParentSMNId) && !menus.Any(x => x.ParentSMNId == menu.SMNId))
                        {
                            SearchMenuList.Add(new GlobalSearchResponseViewModel(new GlobalSearchResponse()
                            {
                                IsQuickLink = menu.IsQuickLink,
                                IsVesselView = menu.IsVesselView,
                                MenuName = menu.MenuName,
                                MenuPath = menu.HierarchyText,
                                MenuSequence = menu.MenuSequence,
                                MenuSequenceDec = menu.MenuSequenceDec,
                                ModuleIdentifier = menu.ModuleIdentifier,
                                NavigationType = menu.NavigationType,
                                ParentSMNId = menu.ParentSMNId,
                                SMNId = menu.SMNId,
                                ToolTip = menu.ToolTip,
                                WPFIconGeometryResourceName = menu.WPFIconGeometryResourceName,
                                WPFModuleName = menu.WPFModuleName,
                                WPFNavigationParametersJson = menu.WPFNavigationParametersJson,
                                WPFViewName = menu.WPFViewName,
                              

                            }, base.NavigationContext, false) { SearchKeywords = menu.SearchKeywords });
                        }
                        menu.QuickLinks = new List<MenuDetailViewModel>();
                        // Quick-link header rows are direct quick-link children with no
                        // NavigationType. The next line selects stand-alone links, which do have a
                        // NavigationType and no ParentQuickLink.
                        var userMenuQuickLink = menus.Where(x => x.ParentSMNId == menu.SMNId && x.IsQuickLink && string.IsNullOrWhiteSpace(x.NavigationType)).OrderBy(x => x.MenuSequenceDec).ToList();
                        var onlyChildQuickLink = menus.Where(x => x.ParentSMNId == menu.SMNId && x.IsQuickLink && !string.IsNullOrWhiteSpace(x.NavigationType) && string.IsNullOrWhiteSpace(x.ParentQuickLink)).OrderBy(x => x.MenuSequenceDec).ToList();

                        foreach (var parentQuickLink in userMenuQuickLink)
                        {
                            // A header's entries are the quick links whose ParentQuickLink is the
                            // header's SMNId. Headers with no entries are left out entirely.
                            var userMenuQuickLinkChild = menus.Where(x => x.ParentQuickLink == parentQuickLink.SMNId && x.IsQuickLink).OrderBy(x => x.MenuSequenceDec).ToList();
                            if (userMenuQuickLinkChild != null && userMenuQuickLinkChild.Any())
                            {
                                menu.QuickLinks.Add(parentQuickLink);
                                foreach (var quickLink in userMenuQuickLinkChild)
                                {
                                    quickLink.IsItemClickable = true;
                                    menu.QuickLinks.Add(quickLink);
                                }
                                // Marks the end of each header group, so each group is followed by
                                // a boundary.
                                menu.QuickLinks.LastOrDefault().IsLastItem = true;
                            }
                        }
                        if (userMenuQuickLink != null && userMenuQuickLink.Any() && onlyChildQuickLink != null && onlyChildQuickLink.Any())
                        {
                            // Adds an unclickable "Others" label only when a header group was
                            // actually added and stand-alone links follow it.
                            if (menu.QuickLinks.Any(x => !x.IsItemClickable))
                                menu.QuickLinks.Add(new MenuDetailViewModel(new MenuDetail() { MenuName = "Others" }) { IsItemClickable = false });
                        }

                        if (onlyChildQuickLink != null && onlyChildQuickLink.Any())
                        {
                            foreach (var quickLink in onlyChildQuickLink)
                            {
                                quickLink.IsItemClickable = true;
                                menu.QuickLinks.Add(quickLink);
                            }

                        }
                        if (menu.QuickLinks != null && menu.QuickLinks.Any())
                        {
                            // The final entry is unmarked, so IsLastItem flags boundaries between
                            // groups and never the end of the list.
                            menu.QuickLinks.LastOrDefault().IsLastItem = false;
                        }
                    }

                    RaiseOnSearchMenuListAdded();

                    foreach (var menu in menus)
                    {
                        // Every row gets a new Items list, but only roots with at least one
                        // non-quick-link child get entries below.
                        menu.Items = new List<MenuDetailViewModel>();
                        if (string.IsNullOrWhiteSpace(menu.ParentSMNId) && menus.Any(x => x.ParentSMNId == menu.SMNId && !x.IsQuickLink))
                        {
                            //Adding first children "MenuName" label
                            menu.Items.Add(new MenuDetailViewModel(new MenuDetail() { MenuName = menu.MenuName, WPFIconGeometryResourceName = menu.WPFIconGeometryResourceName }, NavigationContext) { IsLastItem = true });
                            foreach (var subItems in menus.Where(x => x.ParentSMNId == menu.SMNId && !x.IsQuickLink).OrderBy(x => x.MenuSequenceDec))
                            {
                                // The first pass adds the root's directly navigable children,
                                // those with a NavigationType, ordered by MenuSequenceDec.
                                if (!string.IsNullOrWhiteSpace(menu.SMNId) && subItems.ParentSMNId == menu.SMNId && !string.IsNullOrWhiteSpace(subItems.NavigationType))
                                {
                                    subItems.IsItemClickable = true;
                                    menu.Items.Add(subItems);
                                }
                            }
                            if (menu.Items != null && menu.Items.Any())
                            {
                                menu.Items.LastOrDefault().IsLastItem = true;
                            }

                            // The second pass adds each remaining direct child, typically a
                            // sub-header, followed by that child's own non-quick-link children.
                            // Grandchildren's children are not included.
                            foreach (var subItems in menus.Where(x => x.ParentSMNId == menu.SMNId && !x.IsQuickLink).OrderBy(x => x.MenuSequenceDec))
                            {
                                subItems.WPFIconGeometryResourceName = null;
                                // Children already added in the first pass are not added a second
                                // time.
                                if (!menu.Items.Contains(subItems))
                                {
                                    menu.Items.Add(subItems);
                                }
                                menus.Where(x => x.ParentSMNId == subItems.SMNId && !x.IsQuickLink).ToList().ForEach(x =>
                               {
                                   x.IsItemClickable = true;
                                   x.WPFIconGeometryResourceName = null;
                               });
                                menu.Items.AddRange(menus.Where(x => x.ParentSMNId == subItems.SMNId && !x.IsQuickLink).OrderBy(x => x.MenuSequenceDec));
                                if (menu.Items != null && menu.Items.Any())
                                {
                                    // Closes each sub-header group. If a child has no children of
                                    // its own, the marker lands on the child itself.
                                    menu.Items.LastOrDefault().IsLastItem = true;
                                }
                            }
                            if (menu.Items != null && menu.Items.Any())
                            {
                                // As with quick links, the marker is removed from the last entry
                                // of the whole list.
                                menu.Items.LastOrDefault().IsLastItem = false;
                            }
                        }
                    }
               
                    // Here only a null ParentSMNId counts as a root, while the Items pass above
                    // also treats empty or blank ids as roots. Roots are added in MenuSequenceDec
                    // order.
                    menus.Where(x => x.ParentSMNId == null).OrderBy(x => x.MenuSequenceDec).ToList().ForEach(y => _dbMenuItems.Add(y));
                }
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Only config-mode items are cleaned up. The list is copied with ToList before the
            // loop, and a null MenuItems is treated as empty.
            foreach (var cleanup in (MenuItems ?? Enumerable.Empty<MenuItem>()).OfType<ICleanup>().ToList())
                cleanup?.Cleanup();

            // _lock is static, so this assignment is seen by every instance and by any collection
            // registered later.
            _lock = null;
            // Releases any subscriber so this view model no longer holds it.
            OnSearchMenuListAdded = null;
        }
        private void InitialiseHistory()
        {
            // Needs the config-mode collection, which exists only after IsDbMenu has been set to
            // false.
            _menuItems.Add(new GroupHistoryMenuItem());
        }

        private void RaiseOnSearchMenuListAdded()
        {
            // Runs on whatever thread resumed after the awaits in InitialiseModules.
            if (OnSearchMenuListAdded != null)
            {
                OnSearchMenuListAdded();
            }
        }
    }
}
