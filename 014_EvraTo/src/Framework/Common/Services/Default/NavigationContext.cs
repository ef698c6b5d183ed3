/*
 * Manages one navigation surface, such as a home screen, module tab or dialog: which view it
 * currently shows, a back stack of earlier views, busy and dirty markers keyed by string ids, the
 * dialog contexts opened from it, and a keyed store of lookup values. Navigate pushes the current
 * entry onto the history and assigns CurrentView. That assignment first calls ReleaseView, which
 * can veto the switch while changes are unsaved. It then resolves the view's UserControl through
 * the module service, updates the title, and calls NavigateTo on the view model once the control
 * is loaded. ShowDialog creates child contexts that point back to this one; dirty ids added on a
 * child are also added on its parent, and clearing or showing, hiding and closing spread down
 * through the children. Close tears all of this down and unregisters the shutdown listener.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using ContextDetails = EvraTo.Framework.Common.ModuleNavigation.Common.ContextDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Each instance gets its own GUID id, and the dialog manager and navigation cache are keyed by
    /// that id.
    /// </summary>
    public class NavigationContext : ObservableObject, INavigationContext
    {
        /// <summary>
        /// Resolves views by module and view name; it is set to null in InternalClose, so
        /// view-resolving calls made after close have no service to use.
        /// </summary>
        private IModuleService _moduleService;
        private ILoggerService _loggerService;
        private readonly IDialogManager _dialogManager;
        private readonly bool _isHome;
        private readonly string _id;
        private readonly string _moduleName;
        private INavigationCache _navigationCache;
        /// <summary>
        /// Holds the entries left behind by forward navigation; GoBack pops the most recent one.
        /// </summary>
        private Stack<NavigationHistoryInfo> _history;
        private NavigationHistoryInfo _currentView;
        private UserControl _viewControl;
        private bool _isActive;
        private string _title;
        private string _description;
        private BaseIconViewModel _icon;
        /// <summary>
        /// Kept in step with _isDirtyInfo: the count goes up only when an id not yet in the list is
        /// added. For example, AddIsDirty("a"), AddIsDirty("a"), AddIsDirty("b") gives a count of
        /// 2; RemoveIsDirty("a") leaves 1, so IsDirty stays true.
        /// </summary>
        private int _isDirtyCount;
        private List<string> _isDirtyInfo;
        /// <summary>
        /// Counts busy ids the same way as the dirty counter, so a repeated AddIsBusy with the same
        /// id has no effect.
        /// </summary>
        private int _isBusyCount;
        private List<string> _isBusyInfo;
        private readonly ContextType _contextType;
        private INavigationContext _parentNavigationContext;
        /// <summary>
        /// Filled by ShowDialog with contexts of type Dialog whose parent is this context.
        /// </summary>
        private List<INavigationContext> _childDialogsNavigationContext;
        private IViewModelService _vmService;
        private string _entityIdentifier;

        #region Public Properties
        /// <summary>
        /// The running application, with the level its user works at.
        /// </summary>
        public AppContext AppContext { get; } = new AppContext();
        public bool IsHome
        {
            get { return _isHome; }
        }
        public string ID
        {
            get { return _id; }
        }
        public string ModuleName
        {
            get { return _moduleName; }
        }
        public INavigationCache NavigationCache
        {
            get { return _navigationCache; }
        }
        public IEnumerable<NavigationHistoryInfo> History
        {
            get { return _history; }
        }
        public bool CanGoBack
        {
            get { return History.Any(); }
        }

        /// <summary>
        /// Only this context and its direct children are checked for busy state; grandchildren and
        /// dirty state are not considered here. Dirty state is handled later by ReleaseView inside
        /// InternalClose.
        /// </summary>
        public bool CanClose
        {
            get { return !IsBusy && (ChildDialogsNavigationContexts == null || !ChildDialogsNavigationContexts.Any(x => x.IsBusy)); }
        }
        public NavigationHistoryInfo CurrentView
        {
            get
            {
                return _currentView;
            }
            // ReleaseView runs through OnCurrrentViewChanging before the field changes and can set
            // cancel. When it is cancelled the old value stays, but PropertyChanged is still
            // raised so bindings re-read it. Callers such as GoBack compare CurrentView afterwards
            // to see whether the switch happened.
            private set
            {
                bool cancel = false;
                OnCurrrentViewChanging(ref cancel);
                if (!cancel)
                {
                    _currentView = value;
                    OnCurrrentViewChanged();
                }

                RaisePropertyChanged(() => CurrentView);
            }
        }
        public UserControl ViewControl
        {
            get
            {
                return _viewControl;
            }
            set
            {
                Set(() => ViewControl, ref _viewControl, value);
            }
        }
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                // Set returns true only when the value actually changes, so setting IsActive to
                // true twice shows the dialogs once.
                if (Set(() => IsActive, ref _isActive, value))
                {
                    OnIsActiveChanged();
                }
            }
        }
        public string Title
        {
            get { return _title; }
            set
            {
                Set(() => Title, ref _title, value);
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }
        public BaseIconViewModel Icon
        {
            get { return _icon; }
            set
            {
                Set(() => Icon, ref _icon, value);
            }
        }
        /// <summary>
        /// Derived from the counter, not the list, so it relies on AddIsDirty, RemoveIsDirty and
        /// ClearIsDirty keeping both in step.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirtyCount > 0; }
        }
        public IEnumerable<string> IsDirtyInfo
        {
            get { return _isDirtyInfo; }
        }
        public bool IsBusy
        {
            get { return _isBusyCount > 0; }
        }
        public IEnumerable<string> IsBusyInfo
        {
            get { return _isBusyInfo; }
        }
        public ContextType ContextType
        {
            get { return _contextType; }
        }
        public INavigationContext ParentNavigationContext
        {
            get { return _parentNavigationContext; }
        }
        public List<INavigationContext> ChildDialogsNavigationContexts
        {
            get { return _childDialogsNavigationContext; }
        }

        protected IViewModelService VMService
        {
            // Resolved from the service locator on first use and then cached in the field.
            get { return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); }
        }

        public string EntityIdentifier
        {
            get { return _entityIdentifier; }
            set
            {
                Set(() => EntityIdentifier, ref _entityIdentifier, value);
            }
        }

        #endregion

        #region Public Events
        /// <summary>
        /// Each event starts with an empty handler, so the raise calls below work without a null
        /// check even when nobody has subscribed.
        /// </summary>
        public event EventHandler<EventArgs> Navigated = (a, b) => { };
        public event EventHandler<EventArgs> Activated = (a, b) => { };
        public event EventHandler<EventArgs> Unactivated = (a, b) => { };
        public event EventHandler<EventArgs> Closed = (a, b) => { };
        public event EventHandler<EventArgs> IsBusyChanged = (a, b) => { };
        public event EventHandler<EventArgs> IsDirtyChanged = (a, b) => { };
        #endregion

        #region Constructor
        ContextDetails _contextDetails = null;
        PageSourceParameters _pageSourceDetails = null;
        /// <summary>
        /// Keyed store used by the context-variable methods; it is cleared and set to null on close
        /// and recreated on the next add.
        /// </summary>
        Dictionary<string, List<Lookup>> _contextVariables = new Dictionary<string, List<Lookup>>();

        /// <summary>
        /// The getter creates an empty ContextDetails on first read, so assigning null only means
        /// the next read gets a new, empty instance.
        /// </summary>
        ContextDetails INavigationContext.ContextData
        {
            get
            {
                _contextDetails = _contextDetails ?? new ContextDetails();
                return _contextDetails;
            }

            set
            {
                _contextDetails = value;
            }
        }

        public PageSourceParameters PageSourceDetails
        {
            get
            {
                return _pageSourceDetails;
            }

            set
            {
                Set(() => PageSourceDetails, ref _pageSourceDetails, value);
            }
        }

        /// <summary>
        /// Creates a context with no parent. Its id comes from a new GUID and also keys the
        /// navigation cache. Registering with Messenger.Default lets every open context add reasons
        /// to a RequestShutdownMessage; InternalClose removes that registration.
        /// </summary>
        internal NavigationContext(IModuleService moduleService, string moduleName, ILoggerService loggerService, IDialogManager dialogManager, ContextType contextType)
        {
            _isHome = contextType == ContextType.Home;
            _moduleService = moduleService;
            _moduleName = moduleName;
            _loggerService = loggerService;
            _dialogManager = dialogManager;
            _contextType = contextType;
            _id = Guid.NewGuid().ToString();
            _navigationCache = new NavigationCache(_id);
            _history = new Stack<NavigationHistoryInfo>();
            _isDirtyInfo = new List<string>();
            _isBusyInfo = new List<string>();
            _childDialogsNavigationContext = new List<INavigationContext>();

            Messenger.Default.Register<RequestShutdownMessage>(this, RequestShutdown);
        }

        /// <summary>
        /// Same setup as the other constructor, plus the parent that AddIsDirty and RemoveIsDirty
        /// pass dirty ids on to; ShowDialog uses this overload for dialog contexts.
        /// </summary>
        internal NavigationContext(IModuleService moduleService, string moduleName, ILoggerService loggerService, IDialogManager dialogManager, ContextType contextType, INavigationContext parentNavigationContext)
        {
            _isHome = contextType == ContextType.Home;
            _moduleService = moduleService;
            _moduleName = moduleName;
            _loggerService = loggerService;
            _dialogManager = dialogManager;
            _contextType = contextType;
            _id = Guid.NewGuid().ToString();
            _navigationCache = new NavigationCache(_id);
            _history = new Stack<NavigationHistoryInfo>();
            _isDirtyInfo = new List<string>();
            _isBusyInfo = new List<string>();
            _parentNavigationContext = parentNavigationContext;
            _childDialogsNavigationContext = new List<INavigationContext>();

            Messenger.Default.Register<RequestShutdownMessage>(this, RequestShutdown);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Pops the latest history entry. If it differs from the current view, assigning
        /// CurrentView goes through the release, veto and view-loading path. If it equals the
        /// current view, no switch happens: the entry's one-shot Action runs and is cleared so it
        /// cannot run again, and Navigated is raised.
        /// </summary>
        public void GoBack()
        {
            if (CanGoBack)
            {
                var history = _history.Pop();

                if (!Equals(CurrentView, history))
                {
                    CurrentView = history;

                    // A cancelled switch keeps the current view, so the entry goes back on the stack.
                    if (!Equals(CurrentView, history))
                    {
                        _history.Push(history);
                    }
                }
                else
                {

                    if (history.Action != null)
                    {
                        history.Action();
                        history.Action = null;
                    }

                    Navigated(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// All three Navigate overloads end in OnNavigate; this one passes a null parameter.
        /// </summary>
        internal void Navigate(string moduleName, string viewName)
        {
            OnNavigate(moduleName, viewName, null);
        }

        internal void Navigate(string moduleName, string viewName, object parameter)
        {
            OnNavigate(moduleName, viewName, parameter);
        }

        internal void Navigate(string moduleName, string viewName, object parameter, string entityIdentifier)
        {
            // Set before OnNavigate so the identifier is already in place when the navigation
            // runs.
            EntityIdentifier = entityIdentifier;
            OnNavigate(moduleName, viewName, parameter);
        }

        /// <summary>
        /// When the target module and view are already current, no history entry is added and only
        /// the parameter is refreshed. Otherwise the current entry is pushed and a new one
        /// assigned.
        /// </summary>
        private void OnNavigate(string moduleName, string viewName, object parameter)
        {
            if (CurrentView != null && CurrentView.ModuleName == moduleName && CurrentView.ViewName == viewName)
            {
                // Unsaved changes need the user's approval first. On a confirmed answer the child
                // dialogs are closed, which also clears the dirty state, and NavigateTo is forced
                // even if the parameter is unchanged. A declined or empty answer leaves everything
                // as it was.
                if (IsDirty)
                {
                    VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            CloseChildNavigationContext();
                            UpdateParameter(parameter, true);
                            Navigated(this, EventArgs.Empty);
                        }
                    });
                    // The confirmation is answered through a callback, so this return stops the
                    // non-dirty path below from running while the question is still open.
                    return;
                }

                CloseChildNavigationContext();
                // forceRefresh is false here, so the view model is re-navigated only when the new
                // parameter is not equal to the stored one.
                UpdateParameter(parameter, false);
                Navigated(this, EventArgs.Empty);
            }
            else
            {
                if (CurrentView != null)
                {
                    // The current entry is pushed before the assignment so that GoBack can return
                    // to it.
                    _history.Push(CurrentView);
                }

                CurrentView = new NavigationHistoryInfo(moduleName, viewName, parameter, null);
            }
        }

        /// <summary>
        /// Clears dirty state on this context and, through ClearIsDirty, on all child contexts, so
        /// ReleaseView inside each child's close does not veto. Only Dialog-type children are
        /// closed. The list is emptied only when every child is a Dialog, so a mixed list is left
        /// untouched.
        /// </summary>
        private void CloseChildNavigationContext()
        {
            ClearIsDirty();

            if (ChildDialogsNavigationContexts != null && ChildDialogsNavigationContexts.Any(x => x.ContextType == ContextType.Dialog))
            {
                foreach (var navigationContext in ChildDialogsNavigationContexts.Where(x => x.ContextType == ContextType.Dialog))
                {
                    navigationContext.Close();
                }

                if (ChildDialogsNavigationContexts.All(x => x.ContextType == ContextType.Dialog))
                {
                    ChildDialogsNavigationContexts.Clear();
                }
            }
        }

        /// <summary>
        /// The work is queued to the UI dispatcher with BeginInvoke, so this method returns before
        /// the view is resolved. A null view from the module service leads to the role-rights alert
        /// and no dialog.
        /// </summary>
        public void ShowDialog(string moduleName, string viewName)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
            {
                var view = await _moduleService.GetView(moduleName, viewName);

                if (view != null)
                {
                    // A dialog registered under this context's own ID means this context is itself
                    // shown as a dialog, so the new dialog is opened over that window instead of
                    // over ViewControl.
                    var parentDialog = _dialogManager.GetDialog(ID);
                    var contextDialog = ServiceLocator.Current.GetInstance<IContextDialog>();
                    var dialog = (RadWindow)contextDialog;

                    dialog.Owner = Application.Current.MainWindow;

                    // The view's DataContext is copied only when the resolved dialog does not
                    // already have one.
                    if (dialog.DataContext == null && view != null)
                    {
                        dialog.DataContext = view.DataContext;
                    }

                    if (parentDialog != null)
                    {
                        contextDialog.Show(parentDialog, view);
                    }
                    else
                    {
                        contextDialog.Show(ViewControl, view);
                    }

                    // The child context gets its own id and this context as parent, so dirty ids
                    // set in the dialog also mark this context.
                    var dialogContext = new NavigationContext(_moduleService, moduleName, _loggerService, _dialogManager, ContextType.Dialog, this);
                    ChildDialogsNavigationContexts.Add(dialogContext);

                    if (view.DataContext is INavigationContextAware navAware)
                    {
                        // The window is registered under the child's id only when the view model
                        // takes part in navigation; that id is the key ShowDialogs, HideDialogs
                        // and RemoveDialogs use later. The view model then receives a null
                        // parameter.
                        _dialogManager.AddDialog(dialogContext.ID, dialog);
                        navAware.NavigateTo(new NavigationInfo(dialogContext, true), null);
                    }
                }
                else
                {
                    VMService.DialogService.Alert(string.Format("Role rights not assigned for {0} module!", moduleName));
                }
            }
            ));
        }

        /// <summary>
        /// Passing null for top and left leaves the dialog at its default start position.
        /// </summary>
        public void ShowDialog(string moduleName, string viewName, object parameter)
        {
            ShowDialogInternal(moduleName, viewName, parameter, null, null);
        }

        public void ShowDialog(string moduleName, string viewName, object parameter, double top, double left)
        {
            ShowDialogInternal(moduleName, viewName, parameter, top, left);
        }

        /// <summary>
        /// Shared by the parameter overloads. A ParameterOverrides parameter is handed to GetView
        /// for building the view and is still passed on to NavigateTo afterwards. A missing view
        /// ends in the role-rights alert before any window is created.
        /// </summary>
        private void ShowDialogInternal(string moduleName, string viewName, object parameter, double? top, double? left)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
            {
                var view = parameter is ParameterOverrides
                    ? await _moduleService.GetView(moduleName, viewName, parameter as ParameterOverrides)
                    : await _moduleService.GetView(moduleName, viewName);

                if (view == null)
                {
                    VMService.DialogService.Alert(string.Format("Role rights not assigned for {0} module!", moduleName));
                    return;
                }
               
                var parentDialog = _dialogManager.GetDialog(ID);
                var contextDialog = ServiceLocator.Current.GetInstance<IContextDialog>();
                var dialog = (RadWindow)contextDialog;

                dialog.Owner = Application.Current.MainWindow;

                // Manual placement needs both coordinates; if only one is given, the window keeps
                // its default start location.
                if (top.HasValue && left.HasValue)
                {
                    dialog.WindowStartupLocation = WindowStartupLocation.Manual;
                    dialog.Top = top.Value;
                    dialog.Left = left.Value;
                }

                if (dialog.DataContext == null)
                {
                    dialog.DataContext = view.DataContext;
                }
                
                if (parentDialog != null)
                {
                    contextDialog.Show(parentDialog, view);
                }
                else
                {
                    contextDialog.Show(ViewControl, view);
                }

                // Same child-context and registration steps as the two-argument ShowDialog, except
                // that the caller's parameter reaches NavigateTo.
                var dialogContext = new NavigationContext(_moduleService, moduleName, _loggerService, _dialogManager, ContextType.Dialog, this);
                ChildDialogsNavigationContexts.Add(dialogContext);

                if (view.DataContext is INavigationContextAware navAware)
                {
                    _dialogManager.AddDialog(dialogContext.ID, dialog);
                    navAware.NavigateTo(new NavigationInfo(dialogContext, true), parameter);
                }
            }));
        }

        [Obsolete("This method was being used for dialogs via BaseDialogViewModel which has been marked as obsolete.")]
        public void ShowDialog(string moduleName, string viewName, object parameter, bool isDataContext)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
            {
                var view = await _moduleService.GetView(moduleName, viewName);
                var parentDialog = _dialogManager.GetDialog(ID);
                var contextDialog = ServiceLocator.Current.GetInstance<IContextDialog>();
                var dialog = (RadWindow)contextDialog;

                dialog.Owner = Application.Current.MainWindow;

                if (isDataContext)
                {
                    dialog.DataContext = parameter;
                }

                if (parentDialog != null)
                {
                    contextDialog.Show(parentDialog, view);
                }
                else
                {
                    contextDialog.Show(ViewControl, view);
                }

                _dialogManager.AddDialog(ID, dialog);
            }));
        }

        /// <summary>
        /// Clearing the dirty state first means ReleaseView will not veto. Calling InternalClose
        /// directly skips the CanClose busy check.
        /// </summary>
        internal void ForceClose()
        {
            ClearIsDirty();
            InternalClose();
        }

        /// <summary>
        /// Returns without doing anything while this context or a direct child dialog context is
        /// busy.
        /// </summary>
        public void Close()
        {
            if (CanClose)
            {
                InternalClose();
            }
        }

        /// <summary>
        /// A veto from ReleaseView, caused by unsaved changes in the current view, stops the whole
        /// teardown and leaves the context usable.
        /// </summary>
        private void InternalClose()
        {
            // The shutdown message is unregistered only after the cancel check, so a context
            // whose close is vetoed keeps reporting shutdown reasons.
            bool cancel = false;
            ReleaseView(ref cancel);
            if (!cancel)
            {
                Messenger.Default.Unregister<RequestShutdownMessage>(this, RequestShutdown);
                // Dialog registrations are removed while the child list still exists, because
                // RemoveDialogs walks that list.
                RemoveDialogs(this);

                _moduleService = null;
                _loggerService = null;
                _currentView = null;

                if (_history != null)
                {
                    _history.Clear();
                    _history = null;
                }

                if (_isDirtyInfo != null)
                {
                    _isDirtyInfo.Clear();
                    _isDirtyInfo = null;
                }

                if (_isBusyInfo != null)
                {
                    _isBusyInfo.Clear();
                    _isBusyInfo = null;
                }

                if (_navigationCache != null)
                {
                    _navigationCache.Dispose();
                    _navigationCache = null;
                }

                _viewControl = null;
                _icon = null;

                if (_childDialogsNavigationContext != null)
                {
                    // Each child tree is cleaned up depth-first before the list is cleared and set
                    // to null.
                    _childDialogsNavigationContext.ForEach(CleanupChildDialogsNavigationContexts);
                    _childDialogsNavigationContext.Clear();
                    _childDialogsNavigationContext = null;
                }

                CleanupContextVariable();

                // Closed is raised before the parent link is cleared, so handlers can still reach
                // ParentNavigationContext.
                Closed(this, EventArgs.Empty);
                _parentNavigationContext = null;
            }
        }

        /// <summary>
        /// Walks the context tree recursively. A dirty context keeps its dialog registrations, but
        /// its children are still visited.
        /// </summary>
        private void RemoveDialogs(INavigationContext navigationContext)
        {
            if (!navigationContext.IsDirty)
            {
                _dialogManager.RemoveDialogs(navigationContext.ID);
            }

            if (navigationContext.ChildDialogsNavigationContexts != null && navigationContext.ChildDialogsNavigationContexts.Any())
            {
                navigationContext.ChildDialogsNavigationContexts.ForEach(RemoveDialogs);
            }
        }

        /// <summary>
        /// Grandchildren are handled before the child itself. Busy and dirty state are cleared
        /// before Close so the child passes CanClose and ReleaseView does not veto.
        /// </summary>
        private void CleanupChildDialogsNavigationContexts(INavigationContext navigationContext)
        {
            if (navigationContext.ChildDialogsNavigationContexts != null && navigationContext.ChildDialogsNavigationContexts.Any())
            {
                navigationContext.ChildDialogsNavigationContexts.ForEach(CleanupChildDialogsNavigationContexts);
            }

            navigationContext.ClearIsBusy();
            navigationContext.ClearIsDirty();
            navigationContext.Close();
        }

        /// <summary>
        /// Duplicate ids and calls after close, when the list is null, are ignored, and the change
        /// event fires only on a real change. Unlike dirty ids, busy ids are not passed to the
        /// parent; the parent's CanClose looks at its direct children instead.
        /// </summary>
        public void AddIsBusy(string id)
        {
            if (_isBusyInfo != null && !_isBusyInfo.Contains(id))
            {
                _isBusyCount++;
                _isBusyInfo.Add(id);
                RaiseIsBusyChanged();
            }
        }

        /// <summary>
        /// An id that was never added is ignored, so the counter cannot drop below the number of
        /// listed ids.
        /// </summary>
        public void RemoveIsBusy(string id)
        {
            if (_isBusyInfo != null && _isBusyInfo.Contains(id))
            {
                _isBusyCount--;
                _isBusyInfo.Remove(id);
                RaiseIsBusyChanged();
            }
        }

        /// <summary>
        /// The same id is also added to the parent, which adds it to its own parent in turn. For
        /// example, a dialog adding "edit1" gives the dialog and its parent a count of 1 each;
        /// RemoveIsDirty("edit1") on the dialog brings both back to 0.
        /// </summary>
        public void AddIsDirty(string id)
        {
            if (_isDirtyInfo != null && !_isDirtyInfo.Contains(id))
            {
                _isDirtyCount++;
                _isDirtyInfo.Add(id);
                RaiseIsDirtyChanged();

                if (ParentNavigationContext != null)
                {
                    ParentNavigationContext.AddIsDirty(id);
                }
            }
        }

        /// <summary>
        /// Removal is passed up to the parent in the same way, but only when this context held the
        /// id.
        /// </summary>
        public void RemoveIsDirty(string id)
        {
            if (_isDirtyInfo != null && _isDirtyInfo.Contains(id))
            {
                _isDirtyCount--;
                _isDirtyInfo.Remove(id);
                RaiseIsDirtyChanged();

                if (ParentNavigationContext != null)
                {
                    ParentNavigationContext.RemoveIsDirty(id);
                }
            }
        }

        /// <summary>
        /// Clears this context and then every child context recursively. Ids that were passed up to
        /// the parent through AddIsDirty are not removed from the parent here.
        /// </summary>
        public void ClearIsDirty()
        {
            if (_isDirtyInfo != null)
            {
                _isDirtyInfo.Clear();
                _isDirtyCount = 0;
                RaiseIsDirtyChanged();

                if (ChildDialogsNavigationContexts != null && ChildDialogsNavigationContexts.Any())
                {
                    ChildDialogsNavigationContexts.ForEach(x => x.ClearIsDirty());
                }
            }
        }

        /// <summary>
        /// The counter is reset and the event raised even when the list is already null, for
        /// example after close.
        /// </summary>
        public void ClearIsBusy()
        {
            if (_isBusyInfo != null)
            {
                _isBusyInfo.Clear();
            }

            _isBusyCount = 0;
            RaiseIsBusyChanged();
        }

        private void RaiseIsBusyChanged()
        {
            RaisePropertyChanged(() => IsBusy);
            IsBusyChanged(this, EventArgs.Empty);
        }

        private void RaiseIsDirtyChanged()
        {
            RaisePropertyChanged(() => IsDirty);
            IsDirtyChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs only on a real change of IsActive, because the setter tests the result of Set.
        /// </summary>
        private void OnIsActiveChanged()
        {
            if (IsActive)
            {
                ShowDialogs(this);
            }
            else
            {
                HideDialogs(this);
            }
        }

        /// <summary>
        /// Shows the dialogs registered under each context id, depth-first. Activated is raised
        /// with this context as sender once for every childless context reached: a root with two
        /// childless children raises it twice, and a root with no children raises it once. The
        /// current context id is set after the children are visited, so the root's id is the last
        /// one set.
        /// </summary>
        private void ShowDialogs(INavigationContext navigationContext)
        {
            _dialogManager.ShowDialogs(navigationContext.ID);

            if (navigationContext.ChildDialogsNavigationContexts != null && navigationContext.ChildDialogsNavigationContexts.Any())
            {
                navigationContext.ChildDialogsNavigationContexts.ForEach(ShowDialogs);
            }
            else
            {
                Activated(this, EventArgs.Empty);
            }

            ContextDataHelper.SetCurrentContextID(navigationContext.ID);
        }

        /// <summary>
        /// Mirrors ShowDialogs: hides the dialogs of each context in the tree and raises
        /// Unactivated once per childless context, without touching the current context id.
        /// </summary>
        private void HideDialogs(INavigationContext navigationContext)
        {
            _dialogManager.HideDialogs(navigationContext.ID);

            if (navigationContext.ChildDialogsNavigationContexts != null && navigationContext.ChildDialogsNavigationContexts.Any())
            {
                navigationContext.ChildDialogsNavigationContexts.ForEach(HideDialogs);
            }
            else
            {
                Unactivated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The veto for a view switch is the same check used when closing.
        /// </summary>
        private void OnCurrrentViewChanging(ref bool cancel)
        {
            ReleaseView(ref cancel);
        }

        /// <summary>
        /// UpdateView is async void and returns at its first await, so Navigated can be raised
        /// before the new ViewControl has been resolved.
        /// </summary>
        private void OnCurrrentViewChanged()
        {
            UpdateView();
            Navigated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Falls back to the view name as title, an empty description and no icon. For example, a
        /// view "CustomerSearch" whose DataContext is not INavigationTitle gets the title
        /// "CustomerSearch".
        /// </summary>
        private void UpdateTitles(UserControl viewControl)
        {
            string title = CurrentView != null ? CurrentView.ViewName : "";
            string description = "";
            BaseIconViewModel icon = null;

            if (viewControl != null)
            {
                var titleDescriptionAware = viewControl.DataContext as INavigationTitle;

                if (titleDescriptionAware != null)
                {
                    title = titleDescriptionAware.Title;
                    description = titleDescriptionAware.Description;
                    icon = titleDescriptionAware.Icon;
                }
            }

            Title = title;
            Description = description;
            Icon = icon;
        }

        private void UpdateNavigation(UserControl viewControl)
        {
            // Acts only when the control is still the current ViewControl, so a control that loads
            // after a later navigation is ignored.
            if (Equals(viewControl, ViewControl))
            {
                var vm = viewControl.DataContext as INavigationContextAware;

                if (vm != null)
                {
                    if (viewControl.IsLoaded)
                    {
                        // Posted at Render priority so NavigateTo runs after the current layout
                        // work; it reads CurrentView.Parameter when the call runs, not when it is
                        // posted.
                        DispatcherHelper.UIDispatcher.BeginInvoke(new Action(() =>
                        {
                            vm.NavigateTo(new NavigationInfo(this, false), CurrentView.Parameter);
                        }), DispatcherPriority.Render);
                    }
                    else
                    {
                        // An unloaded control is navigated on its Loaded event instead, through
                        // ViewControlOnLoaded.
                        viewControl.Loaded += ViewControlOnLoaded;
                    }
                }
            }
        }

        private void ViewControlOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            var viewControl = (UserControl)sender;
            // Unsubscribing first makes the handler run once per subscription. UpdateNavigation
            // then checks again that this control is still current.
            viewControl.Loaded -= ViewControlOnLoaded;
            UpdateNavigation(viewControl);
        }

        /// <summary>
        /// With no ViewControl nothing is vetoed. A dirty context cancels without calling
        /// NavigateFrom. Otherwise NavigateFrom runs on the view's thread, or is posted to the
        /// application dispatcher when called from another thread.
        /// </summary>
        private void ReleaseView(ref bool cancel)
        {
            var viewControl = ViewControl;

            if (viewControl != null)
            {
                cancel = IsDirty;

                if (!cancel)
                {
                    if (!viewControl.Dispatcher.CheckAccess())
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
                        {
                            var vm = viewControl.DataContext as INavigationContextAware;

                            if (vm != null)
                            {
                                vm.NavigateFrom();
                            }
                        }
                        ));
                    }
                    else
                    {
                        var vm = viewControl.DataContext as INavigationContextAware;

                        if (vm != null)
                        {
                            vm.NavigateFrom();
                        }
                    }

                    // Dirty state is read again after NavigateFrom. On the posted path
                    // NavigateFrom has not run yet, so this reads the state from before it.
                    cancel = IsDirty;
                }

                if (cancel)
                {
                    // The warning is shown only on a veto, whether it came from the first or the
                    // second dirty check.
                    ServiceLocator.Current.GetInstance<IDialogService>().AlertOnUI(MessageType.Warning, "The current record has changes! Save or Cancel to proceed.");
                }
            }
        }

        private async void UpdateView()
        {
            if (CurrentView != null)
            {
                try
                {
                    // The resolved view is cast to UserControl. A failed lookup or cast is logged
                    // and the context closed through Close, which still respects the busy check.
                    var viewControl = (UserControl)await _moduleService.GetView(CurrentView.ModuleName, CurrentView.ViewName);
                    ViewControl = viewControl;
                    UpdateTitles(viewControl);
                    UpdateNavigation(viewControl);
                }
                catch (Exception ex)
                {
                    _loggerService.Error(string.Format("{0} module cannot find the requested view!", ModuleName), ex.Message, ex, false, "");
                    Close();
                }
            }
            else
            {
                // A null CurrentView clears the displayed control.
                ViewControl = null;
            }
        }

        /// <summary>
        /// Expects CurrentView to be non-null; OnNavigate calls this only after confirming that the
        /// current view matches. The parameter is stored and Navigated raised right away, while
        /// NavigateTo on the view model is posted at Render priority and runs later.
        /// </summary>
        private void UpdateParameter(object parameter, bool forceRefresh)
        {
            if (forceRefresh || !Equals(CurrentView.Parameter, parameter))
            {
                if (ViewControl != null)
                {
                    var vm = ViewControl.DataContext as INavigationContextAware;

                    if (vm != null)
                    {
                        ViewControl.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            vm.NavigateTo(new NavigationInfo(this, false), parameter);
                        }), DispatcherPriority.Render);
                    }
                }

                CurrentView.Parameter = parameter;

                Navigated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Busy takes precedence: a context that is both busy and dirty adds only the busy reason.
        /// A context that is neither adds nothing, and Title appears in the message.
        /// </summary>
        protected virtual void RequestShutdown(RequestShutdownMessage message)
        {
            if (IsBusy)
            {
                message.AppendReason(string.Format("{0} module is currently busy", Title));
            }
            else if (IsDirty)
            {
                message.AppendReason(string.Format("{0} module has unsaved changes.", Title));
            }
        }

        public static INavigationContext DesignContext()
        {
            // _currentView is set directly in the initializer, not through CurrentView, so neither
            // ReleaseView nor UpdateView runs with the null services passed here.
            return new NavigationContext(null, "Design", null, null, ContextType.Design)
            {
                _currentView = new NavigationHistoryInfo("Design", "Design", null, null)
            };
        }

        #endregion

        #region Context Variables

        /// <summary>
        /// Adds custom context variables which can be used to retrieve values across multiple screens (including dialogues) 
        /// from within the same navigation context.
        /// 
        /// e.g. The initial search VM can store values such as Customer and Address information, thus removing the need 
        /// for multiple database lookups if the details are not updated by the user.
        /// </summary>
        /// <param name="key">Unique key for the stored context variable.</param>
        /// <param name="value">Values to be stored against the respective key.</param>
        public void AddContextVariable(string key, Lookup value)
        {
            // A blank key is ignored; a single value is wrapped in a one-item list and stored
            // through AddContextVariables.
            if (!string.IsNullOrWhiteSpace(key))
            {
                var values = new List<Lookup>() { value };
                AddContextVariables(key, values);
            }
        }

        /// <summary>
        /// Adds custom context variables which can be used to retrieve values across multiple screens (including dialogues) 
        /// from within the same navigation context.
        /// 
        /// e.g. The initial search VM can store values such as Customer and Address information, thus removing the need 
        /// for multiple database lookups if the details are not updated by the user.
        /// </summary>
        /// <param name="key">Unique key for the stored context variable.</param>
        /// <param name="values">Values to be stored against the respective key.</param>
        public void AddContextVariables(string key, List<Lookup> values)
        {
            // An existing key has its whole list replaced, not merged: adding "Customer" with a,
            // then "Customer" with b, leaves just [b]. The list instance is stored as given, so
            // later changes by the caller show up in reads.
            if (!string.IsNullOrWhiteSpace(key))
            {
                // After close the dictionary is null, so the next add starts a fresh, empty store.
                if (_contextVariables == null)
                {
                    _contextVariables = new Dictionary<string, List<Lookup>>();
                }

                if (_contextVariables.ContainsKey(key))
                {
                    lock (_contextVariables)
                    {
                        _contextVariables[key] = values;
                    }
                }
                else
                {
                    lock (_contextVariables)
                    {
                        _contextVariables.Add(key, values);
                    }
                }
            }
        }

        /// <summary>
        /// Removes custom context variables which match the unique key's name.
        /// </summary>
        /// <param name="key">The unique name of the custom context variable to remove.</param>
        public void RemoveContextVariable(string key)
        {
            // Blank or unknown keys, and calls after close, are ignored.
            if (!string.IsNullOrWhiteSpace(key) && _contextVariables != null && _contextVariables.ContainsKey(key))
            {
                lock (_contextVariables)
                {
                    _contextVariables.Remove(key);
                }
            }
        }

        /// <summary>
        /// Retrieves custom context variables.
        /// </summary>
        /// <param name="key">The unique name of the context variable to find.</param>
        public List<Lookup> GetContextVariable(string key)
        {
            // Returns null for a blank or unknown key, or after close; otherwise it returns the
            // stored list instance itself.
            List<Lookup> contextVariable = null;

            if (!string.IsNullOrWhiteSpace(key) && _contextVariables != null && _contextVariables.ContainsKey(key))
            {
                lock (_contextVariables)
                {
                    contextVariable = _contextVariables.FirstOrDefault(x => x.Key == key).Value;
                }
            }

            return contextVariable;
        }

        private void CleanupContextVariable()
        {
            // Called from InternalClose, so stored values are dropped when the context closes.
            if (_contextVariables != null)
            {
                _contextVariables.Clear();
                _contextVariables = null;
            }
        }

        #endregion

        public void RegisterViewResolved(string moduleName, Action<FrameworkElement> onViewResolved)
        {
            // A blank module name is ignored; otherwise the callback is passed to the module
            // service.
            if (string.IsNullOrWhiteSpace(moduleName))
                return;

            _moduleService.RegisterViewResolved(moduleName, onViewResolved);
        }
    }
}
