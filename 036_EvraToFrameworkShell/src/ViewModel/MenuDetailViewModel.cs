/*
 * Wraps one menu entry for binding. The read-only properties pass the entity's fields through and
 * return null, false or 0 when no entity is set. Clickability, last-item marking and the nested
 * Items and QuickLinks lists belong to the wrapper and raise change notice through Set.
 * NavigateCommand runs Navigate, which opens the view through the injected navigation service or,
 * when none was given, the one the service locator returns.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// One entry of the user's database-driven menu, with its submenu items and quick links;
    /// a clickable entry opens its view.
    /// </summary>
    public class MenuDetailViewModel : BaseWrapper<MenuDetail>
    {
        /// <summary>
        /// Set only by the constructor that takes a service; the other two leave it null, so
        /// Navigate looks the service up at click time.
        /// </summary>
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Also set only by that constructor. Navigate passes this value, not the entity's
        /// WPFNavigationParametersJson, so an entry built by the other constructors navigates
        /// without parameters.
        /// </summary>
        private readonly string _navigationParametersJson;
        /// <summary>
        /// Starts false, so a new entry's command does nothing until the owner sets IsItemClickable
        /// to true.
        /// </summary>
        private bool _isItemClickable;
        private bool _isLastItem;
        private List<MenuDetailViewModel> _items;
        private List<MenuDetailViewModel> _quickLinks;
        private RelayCommand _navigateCommand;

        #region Constructors

        public MenuDetailViewModel(MenuDetail entity)
            : this(entity, (INavigationContext)null)
        {
        }

        public MenuDetailViewModel(MenuDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public MenuDetailViewModel(MenuDetail entity, INavigationService navigationService, string navigationParametersJson)
            : base(entity)
        {
            _navigationService = navigationService;
            _navigationParametersJson = navigationParametersJson;
        }

        #endregion

        #region Properties

        public string SMNId => Entity != null ? Entity.SMNId : null;
        public string MenuName => Entity != null ? Entity.MenuName : null;
        public string ToolTip => Entity != null ? Entity.ToolTip : null;
        public string ParentSMNId => Entity != null ? Entity.ParentSMNId : null;
        public bool IsQuickLink => Entity != null ? Entity.IsQuickLink : false;
        public string NavigationType => Entity != null ? Entity.NavigationType : null;
        public string WPFModuleName => Entity != null ? Entity.WPFModuleName : null;
        public string WPFViewName => Entity != null ? Entity.WPFViewName : null;
        public string WPFNavigationParametersJson => Entity != null ? Entity.WPFNavigationParametersJson : null;
        public int? MenuSequence => Entity != null ? Entity.MenuSequence : null;
        public decimal? MenuSequenceDec => Entity != null ? Entity.MenuSequenceDec : null;
        public string ModuleIdentifier => Entity != null ? Entity.ModuleIdentifier : null;
        public string ParentQuickLink => Entity != null ? Entity.ParentQuickLink : null;
        public string SearchKeywords => Entity != null ? Entity.SearchKeywords : null;
        public string HierarchyText => Entity != null ? Entity.HierarchyText : null;

        /// <summary>
        /// Whether the entry is shown in both views (0), the office (1) or the vessel (2).
        /// </summary>
        public new int IsVesselView => Entity != null ? Entity.IsVesselView : 0;

        public string WPFIconGeometryResourceName
        {
            get { return Entity != null ? Entity.WPFIconGeometryResourceName : null; }
            // With no entity the value is dropped; otherwise it is written through and the change
            // is raised even when it equals the old value.
            set
            {
                if (Entity != null)
                {
                    Entity.WPFIconGeometryResourceName = value;
                    RaisePropertyChanged(() => WPFIconGeometryResourceName);
                }
            }
        }

        public bool IsItemClickable
        {
            get { return _isItemClickable; }
            set { Set(() => IsItemClickable, ref _isItemClickable, value); }
        }

        /// <summary>
        /// Marks the last item of a group in a submenu.
        /// </summary>
        public bool IsLastItem
        {
            get { return _isLastItem; }
            set { Set(() => IsLastItem, ref _isLastItem, value); }
        }

        /// <summary>
        /// Set raises a change only when a different list is assigned; adding to or removing from
        /// the list in place raises nothing.
        /// </summary>
        public List<MenuDetailViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public List<MenuDetailViewModel> QuickLinks
        {
            get { return _quickLinks; }
            set { Set(() => QuickLinks, ref _quickLinks, value); }
        }

        /// <summary>
        /// Created on first read and then kept. It has no can-execute check, so the command always
        /// reports itself enabled and the guards live in Navigate.
        /// </summary>
        public RelayCommand NavigateCommand => _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate));

        #endregion

        /// <summary>
        /// Opens the entry's view in its module, with its navigation parameters when it has any.
        /// Labels and headers (not clickable, or without a view) do nothing.
        /// </summary>
        private void Navigate()
        {
            // Example: a group header with IsItemClickable true but an empty WPFViewName returns
            // here without navigating.
            if (!IsItemClickable || string.IsNullOrWhiteSpace(WPFModuleName) || string.IsNullOrWhiteSpace(WPFViewName))
            {
                return;
            }

            // Without an injected service this needs ServiceLocator.Current to be set, as
            // Bootstrapper.Bootstrap does.
            var navigationService = _navigationService ?? ServiceLocator.Current.GetInstance<INavigationService>();
            // Whitespace-only parameters count as none, so the two-argument Navigate is used.
            if (string.IsNullOrWhiteSpace(_navigationParametersJson))
            {
                navigationService.Navigate(WPFModuleName, WPFViewName);
            }
            else
            {
                navigationService.Navigate(WPFModuleName, WPFViewName, _navigationParametersJson);
            }
        }
    }
}
