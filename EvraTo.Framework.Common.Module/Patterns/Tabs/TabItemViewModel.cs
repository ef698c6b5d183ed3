using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Tabs
{
    /// <summary>
    /// One tab of a tab collection. A tab loads lazily: the parameter it is navigated with is kept,
    /// and the tab refreshes with it at once when it is the selected tab, or else the first time it
    /// is selected.
    /// </summary>
    public abstract class TabItemViewModel : BaseViewModel, INavigationChild
    {
        #region Fields

        private string _header;
        private bool _isSelected;
        private bool _isVisible = true;
        private bool _isEnabled = true;
        private bool _isDirty;
        private bool _isInitialised;
        private bool _isRefreshPending;
        private bool _isActivationPending;
        private object _parameter;
        private bool _isTabValid = true;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the tab is shown or hidden (IsVisible changes).
        /// </summary>
        public event EventHandler VisiblityChanged = delegate { };

        /// <summary>
        /// Raised when the tab is selected or unselected (IsSelected changes).
        /// </summary>
        public event EventHandler SelectedChanged = delegate { };

        #endregion

        #region Constructors

        protected TabItemViewModel()
        {
        }

        /// <summary>
        /// canChangeTabOnDirty lets the user leave the tab while it holds unsaved changes;
        /// isSelected opens the tab as the selected one; isNavigable and isFocusable say whether
        /// the tab can be navigated to and take the keyboard focus.
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool canChangeTabOnDirty = false, bool isSelected = false, bool isNavigable = true, bool isFocusable = true)
            : base(navigationContext)
        {
            _header = header;
            _isSelected = isSelected;
            CanChangeTabOnDirty = canChangeTabOnDirty;
            IsNavigable = isNavigable;
            IsFocusable = isFocusable;

            if (navigationContext != null)
            {
                navigationContext.IsDirtyChanged += NavigationContextOnIsDirtyChanged;
            }
        }

        #endregion

        #region Properties

        public string Header
        {
            get { return _header; }
            set
            {
                if (Set(() => Header, ref _header, value))
                {
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        /// <summary>
        /// The tab's title: its header text.
        /// </summary>
        public string Title
        {
            get { return Header; }
            set { Header = value; }
        }

        public bool IsNavigable { get; set; }

        public bool IsFocusable { get; set; }

        /// <summary>
        /// The result of the tab's last validation; the owner reads it to tell whether the tab may
        /// be saved.
        /// </summary>
        public bool IsTabValid
        {
            get { return _isTabValid; }
            set { Set(() => IsTabValid, ref _isTabValid, value); }
        }

        /// <summary>
        /// Selecting the tab runs OnSelected (and with it any refresh that waited for the
        /// selection); leaving it runs OnUnSelected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    SelectedChanged(this, EventArgs.Empty);
                    if (value)
                    {
                        OnSelected();
                    }
                    else
                    {
                        OnUnSelected();
                    }
                }
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    VisiblityChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// True while this tab holds unsaved changes (from AddIsDirty until ClearIsDirty).
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set { Set(() => IsDirty, ref _isDirty, value); }
        }

        public bool CanChangeTabOnDirty { get; set; }

        public bool IsInitialised => _isInitialised;

        /// <summary>
        /// True when a refresh came while the tab was not selected and has not run yet.
        /// </summary>
        public bool IsRefreshPending => _isRefreshPending;

        /// <summary>
        /// The parameter the tab was last navigated or refreshed with. A host that hands a typed tab
        /// its parameter here while the tab is not selected, and then selects it (the budget
        /// screens' "activates every tab once"), has the tab initialised (once) and refreshed with
        /// it on that selection.
        /// </summary>
        public object Parameter
        {
            get { return GetParameter(); }
            set
            {
                SetParameter(value);
                _isActivationPending = IsActivatedOnSelection && !IsSelected;
            }
        }

        /// <summary>
        /// True for typed tabs, whose own code sets the typed Parameter, so only a host reaches
        /// the untyped one.
        /// </summary>
        protected virtual bool IsActivatedOnSelection => false;

        #endregion

        #region Parameter

        protected virtual object GetParameter()
        {
            return _parameter;
        }

        protected virtual void SetParameter(object parameter)
        {
            _parameter = parameter;
        }

        #endregion

        #region Dirty

        /// <summary>
        /// Marks the tab and its navigation context dirty.
        /// </summary>
        public new void AddIsDirty()
        {
            base.AddIsDirty();
            IsDirty = true;
        }

        public new void ClearIsDirty()
        {
            base.ClearIsDirty();
            IsDirty = false;
        }

        /// <summary>
        /// Runs when the page (the navigation context) gains or loses unsaved changes.
        /// </summary>
        protected virtual void NavigationContextOnIsDirtyChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Initialise and refresh

        public virtual void Initialise()
        {
            _isInitialised = true;
        }

        public virtual Task InitialiseAsync()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Loads the tab for the parameter.
        /// </summary>
        public virtual void Refresh(object parameter)
        {
            _isRefreshPending = false;
            SetParameter(parameter);
        }

        /// <summary>
        /// Keeps the parameter; the selected tab refreshes with it at once, any other tab when it
        /// is next selected.
        /// </summary>
        public virtual void NavigateRefresh(object parameter)
        {
            SetParameter(parameter);

            if (IsSelected)
            {
                Refresh(parameter);
            }
            else
            {
                _isRefreshPending = true;
            }
        }

        /// <summary>
        /// Runs the refresh that waited for this tab to be selected (after the first
        /// initialisation when a host handed the parameter over through Parameter).
        /// </summary>
        protected virtual void OnSelected()
        {
            if (_isActivationPending && !_isInitialised)
            {
                Initialise();
                _isInitialised = true;
            }

            if (_isRefreshPending || _isActivationPending)
            {
                _isActivationPending = false;
                Refresh(GetParameter());
            }
        }

        protected virtual void OnUnSelected()
        {
        }

        #endregion

        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContextOnIsDirtyChanged;
            }

            _parameter = null;
            _isRefreshPending = false;
            _isActivationPending = false;
            base.Cleanup();
        }

        /// <summary>
        /// The signed-in user is a vessel office user, as BaseNavigationViewModel.IsVesselOfficeUserView.
        /// </summary>
        public bool IsVesselOfficeUserView => VMService.ModuleService.VesselUserDetail != null
            && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.CrewId)
            && VMService.ModuleService.GetSecurityKey(null, "49610780-5685-4A09-88AF-C547A1413B96").Permission;

        /// <summary>
        /// Raises VisiblityChanged, for a tab that keeps its own visibility flag.
        /// </summary>
        protected void OnIsVisibleChanged()
        {
            VisiblityChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A tab whose parameter is of type T.
    /// </summary>
    public abstract class TabItemViewModel<T> : TabItemViewModel
    {
        private T _parameter;

        protected TabItemViewModel()
        {
        }

        protected TabItemViewModel(INavigationContext navigationContext, string header, bool canChangeTabOnDirty = false, bool isSelected = false)
            : base(navigationContext, header, canChangeTabOnDirty, isSelected)
        {
        }

        /// <summary>
        /// The form callers use with named arguments; the header's icon and status indicator are
        /// the tab view's to show.
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string TabName, bool showIcon, bool showTabStatusIndicator, bool isSelected = false)
            : base(navigationContext, TabName, false, isSelected)
        {
        }

        /// <summary>
        /// The form the receivables tabs use with named arguments: isNaCache (the tab's content is
        /// not cached) and collapseEmptyUI (an empty tab collapses) are the tab view's to use.
        /// </summary>
        protected TabItemViewModel(INavigationContext context, string header, bool? isNaCache, bool? collapseEmptyUI = null)
            : base(context, header)
        {
        }

        /// <summary>
        /// A tab that must be filled; the flag is kept in IsMandatory for the tab view. Only a named
        /// isMandatory reaches this form (the params tail keeps positional calls on the first one).
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool isMandatory, params object[] unused)
            : base(navigationContext, header)
        {
            IsMandatory = isMandatory;
        }

        /// <summary>
        /// A tab that may (or may not) be opened more than once; kept in AllowMultipleTabs.
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool allowMultipleTabs, bool isSelected = false, params object[] unused)
            : base(navigationContext, header, false, isSelected)
        {
            AllowMultipleTabs = allowMultipleTabs;
        }

        protected override bool IsActivatedOnSelection => true;

        public bool IsMandatory { get; }
        public bool AllowMultipleTabs { get; }

        /// <summary>
        /// The form the port call tabs use with named arguments: isSubscribeCloudRecords (the tab
        /// follows records synchronised from the cloud) and isCountVisible (the header shows the
        /// item count) are kept for the tab view.
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool isSubscribeCloudRecords, bool isCountVisible, params string[] unused)
            : base(navigationContext, header)
        {
            IsSubscribeCloudRecords = isSubscribeCloudRecords;
            IsCountVisible = isCountVisible;
        }

        public bool IsSubscribeCloudRecords { get; }
        public bool IsCountVisible { get; }

        public new T Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        protected override object GetParameter()
        {
            return _parameter;
        }

        /// <summary>
        /// A parameter of another type leaves the current one in place.
        /// </summary>
        protected override void SetParameter(object parameter)
        {
            if (parameter is T)
            {
                _parameter = (T)parameter;
            }
            else if (parameter == null)
            {
                _parameter = default(T);
            }
        }

        /// <summary>
        /// Loads the tab for the parameter; derived tabs override this typed form.
        /// </summary>
        public virtual void Refresh(T parameter)
        {
            base.Refresh(parameter);
        }

        public override void Refresh(object parameter)
        {
            if (parameter is T || parameter == null)
            {
                Refresh(parameter == null ? default(T) : (T)parameter);
            }
            else
            {
                base.Refresh(parameter);
            }
        }

        public override void Cleanup()
        {
            _parameter = default(T);
            base.Cleanup();
        }

        /// <summary>
        /// The form the return-of-goods tabs use with named arguments: needShowNotice and
        /// isClosable are the tab view's to show (a nullable flag keeps positional calls on the
        /// first form).
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool needShowNotice, bool? isClosable)
            : base(navigationContext, header)
        {
        }

        /// <summary>
        /// The form the sea passage tabs use with named arguments: parameterSupport and
        /// setAvailableTasks are the tab view's to use (the params tail keeps positional calls on
        /// the first form).
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool parameterSupport, bool setAvailableTasks, params int[] unused)
            : base(navigationContext, header)
        {
        }

        /// <summary>
        /// The form the crew list's pay scale tab uses with named arguments: isSingleLoad (the tab
        /// loads once rather than each time it opens) and cachePageData (its pages are cached) are
        /// kept for the tab view; the params tail keeps positional calls on the other forms.
        /// </summary>
        protected TabItemViewModel(INavigationContext navigationContext, string header, bool isSingleLoad, bool cachePageData = false, params long[] unused)
            : base(navigationContext, header)
        {
            IsSingleLoad = isSingleLoad;
            CachePageData = cachePageData;
        }

        public bool IsSingleLoad { get; }
        public bool CachePageData { get; }
    }
}
