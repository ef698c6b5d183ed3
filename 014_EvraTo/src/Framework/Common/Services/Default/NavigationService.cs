/*
 * Keeps the ordered list of open navigation contexts, decides for each request whether to reuse an
 * existing context or create a new one, and relays each context's own events outward as
 * service-level events. The Navigate, InitialiseHome, NavigateNew and NavigateExisting methods go
 * through private helpers that pick or create a NavigationContext, then call Navigate on it.
 * OnNavigateNew hooks the new context's events, inserts it into _openContexts and activates it.
 * ActiveContext changes only through the Activated event, and the Closed handler chooses a
 * replacement to activate before it removes the context. A login change is vetoed while any
 * context is dirty, and a completed login change force-closes every context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Common.Services.Default
{
    public class NavigationService : INavigationService
    {
        private readonly IModuleService _moduleService;
        private readonly ILoggerService _loggerService;
        private readonly IDialogManager _dialogManager;
        /// <summary>
        /// Order matters here: Home contexts are inserted at index 0, new contexts go right after
        /// the active one, and closing a root context activates its left neighbour.
        /// </summary>
        private readonly List<INavigationContext> _openContexts;
        /// <summary>
        /// Kept apart from the contexts; entries stay until RemoveEventData is called with the same
        /// instance.
        /// </summary>
        private readonly List<EventAggregatorData> eventAggregatorDataList;
        /// <summary>
        /// Set only in ContextOnActivated; ContextOnUnactivated and ContextOnClosed leave it
        /// unchanged.
        /// </summary>
        private INavigationContext _activeContext;

        public IEnumerable<INavigationContext> OpenContexts
        {
            get { return _openContexts; }
        }

        public INavigationContext ActiveContext
        {
            get { return _activeContext; }
        }

        /// <summary>
        /// Each event starts with an empty delegate, so the handlers below can raise it without a
        /// null check.
        /// </summary>
        public event EventHandler<EventArgs<INavigationContext>> ContextNavigated = delegate { };
        public event EventHandler<EventArgs<INavigationContext>> ContextOpened = delegate { };
        public event EventHandler<EventArgs<INavigationContext>> ContextClosed = delegate { };
        public event EventHandler<EventArgs<INavigationContext>> ContextActivated = delegate { };
        public event EventHandler<EventArgs<INavigationContext>> ContextUnactivated = delegate { };

        /// <summary>
        /// Subscribes to the security service so that login changes can be vetoed or can close all
        /// contexts; the security service itself is not stored.
        /// </summary>
        public NavigationService(IModuleService moduleService, ILoggerService loggerService,
                                 ISecurityService securityService, IDialogManager dialogManager)
        {
            securityService.LoginChanged += SecurityServiceOnLoginChanged;
            securityService.CanLoginChange += SecurityServiceCanLoginChange;

            _moduleService = moduleService;
            _loggerService = loggerService;
            _dialogManager = dialogManager;

            _openContexts = new List<INavigationContext>();
            eventAggregatorDataList = new List<EventAggregatorData>();
        }

        public void AddEventData(EventAggregatorData data)
        {
            eventAggregatorDataList.Add(data);
        }

        public void RemoveEventData(EventAggregatorData data)
        {
            eventAggregatorDataList.Remove(data);
        }

        /// <summary>
        /// Both EventName and VMName must match, and the result is a new list, empty when nothing
        /// matches.
        /// </summary>
        public List<EventAggregatorData> GetEventArrregatorDataByTypeAndVM(string type, string viewModelName)
        {
            return eventAggregatorDataList.Where(x => x.EventName == type && x.VMName == viewModelName).ToList();
        }

        /// <summary>
        /// Finds an open context of the given type for the module. A Home context is always
        /// rebuilt: an existing one is closed and a fresh one is created. For the Module type an
        /// existing match is only reactivated, so two Navigate calls for the same module share one
        /// context; a new context is created only when no match exists.
        /// </summary>
        private NavigationContext OnNavigate(string moduleName, ContextType contextType)
        {
            // OfType skips any INavigationContext that is not a NavigationContext, and
            // object.Equals tolerates a null ModuleName.
            NavigationContext context = OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => Equals(x.ModuleName, moduleName) && x.ContextType == contextType);

            if (context != null && contextType == ContextType.Home)
                context.Close();

            if (context == null || contextType == ContextType.Home)
            {
                context = OnNavigateNew(moduleName, false, null, contextType);
            }
            else
            {
                context.IsActive = true;
            }

            return context;
        }

        /// <summary>
        /// Uses ContextType.Home so the context is rebuilt and placed at the front of the list.
        /// </summary>
        public void InitialiseHome(string moduleName, string viewName)
        {
            NavigationContext context = OnNavigate(moduleName, ContextType.Home);
            context.Navigate(moduleName, viewName);
        }

        /// <summary>
        /// Reuses the module's Module-type context when one is open; otherwise it creates one
        /// placed after the active context.
        /// </summary>
        public void Navigate(string moduleName, string viewName)
        {
            NavigationContext context = OnNavigate(moduleName, ContextType.Module);
            context.Navigate(moduleName, viewName);
        }

        public void Navigate(string moduleName, string viewName, object parameter)
        {
            NavigationContext context = OnNavigate(moduleName, ContextType.Module);
            context.Navigate(moduleName, viewName, parameter);
        }

        /// <summary>
        /// Creates, hooks, places and activates a new context. Hooking comes before IsActive is
        /// set, so any Activated event raised by that assignment reaches ContextOnActivated and
        /// updates ActiveContext.
        /// </summary>
        private NavigationContext OnNavigateNew(string moduleName, bool isSetParentNavigation, INavigationContext parentContext, ContextType contextType)
        {
            NavigationContext context = isSetParentNavigation ?
                                        new NavigationContext(_moduleService, moduleName, _loggerService, _dialogManager, contextType, parentContext) :
                                        new NavigationContext(_moduleService, moduleName, _loggerService, _dialogManager, contextType);
            HookContext(context);

            // The active context is looked up before the new one is added, so the new context
            // lands right after it: with [Home, A(active), B], a new context C gives [Home, A, C,
            // B].
            INavigationContext currentActiveContext = _openContexts.Where(x => x.IsActive).FirstOrDefault();
            var index = currentActiveContext != null && _openContexts != null && _openContexts.Any() ? _openContexts.IndexOf(currentActiveContext) : 0;

            if (contextType == ContextType.Home)
            {
                // Home goes first regardless of which context is active.
                _openContexts.Insert(0, context);
            }
            else if (currentActiveContext != null && index != null)
            {
                var insertIndex = index + 1;
                _openContexts.Insert(insertIndex, context);
            }
            else
            {
                // When no context is active, the new one is appended at the end.
                _openContexts.Add(context);
            }

            // ContextOpened is raised before activation, so listeners see the new context in
            // OpenContexts before it becomes ActiveContext.
            ContextOpened(this, new EventArgs<INavigationContext>(context));

            context.IsActive = true;

            return context;
        }

        public void NavigateNew(string moduleName, string viewName)
        {
            NavigationContext context = OnNavigateNew(moduleName, false, null, ContextType.New);
            context.Navigate(moduleName, viewName);
        }

        public void NavigateNew(string moduleName, string viewName, object parameter)
        {
            NavigationContext context = OnNavigateNew(moduleName, false, null, ContextType.New);
            context.Navigate(moduleName, viewName, parameter);
        }

        /// <summary>
        /// Passes parentContext to the new context; when the context closes, ContextOnClosed walks
        /// ParentNavigationContext to choose what to activate.
        /// </summary>
        public void NavigateNew(string moduleName, string viewName, object parameter, INavigationContext parentContext)
        {
            NavigationContext context = OnNavigateNew(moduleName, true, parentContext, ContextType.New);
            context.Navigate(moduleName, viewName, parameter);
        }

        /// <summary>
        /// A dialog opens inside the given context, and OpenContexts is not changed here.
        /// </summary>
        public void NavigateDialog(string moduleName, string viewName, INavigationContext context)
        {
            context.ShowDialog(moduleName, viewName);
        }

        public void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter)
        {
            context.ShowDialog(moduleName, viewName, parameter);
        }

        public void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter,
                                   double top, double left)
        {
            context.ShowDialog(moduleName, viewName, parameter, top, left);
        }

        /// <summary>
        /// Matches on the current view name alone, across every module. The first open context
        /// showing that view is reactivated; otherwise a New context is created for moduleName.
        /// </summary>
        private NavigationContext OnNavigateExisting(string moduleName, string viewName, bool isSetParentNavigation, INavigationContext parentContext)
        {
            NavigationContext context = OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => Equals(x.CurrentView.ViewName, viewName));

            if (context == null)
            {
                context = OnNavigateNew(moduleName, isSetParentNavigation, parentContext, ContextType.New);
            }
            else
            {
                context.IsActive = true;
            }

            return context;
        }

        /// <summary>
        /// Like OnNavigateExisting, but the match also needs a non-blank EntityIdentifier equal to
        /// the requested one, so a view can be open once per entity: opening view X for entity 7
        /// twice reuses one context, while entity 8 gets its own. A blank entityIdentifier never
        /// matches, so it always creates a new context.
        /// </summary>
        private NavigationContext OnNavigateExistingContent(string moduleName, string viewName, bool isSetParentNavigation, INavigationContext parentContext, string entityIdentifier)
        {
            NavigationContext context = OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => Equals(x.CurrentView.ViewName, viewName) && !string.IsNullOrWhiteSpace(x.EntityIdentifier)
                                                                                                   && Equals(x.EntityIdentifier, entityIdentifier));

            if (context == null)
            {
                context = OnNavigateNew(moduleName, isSetParentNavigation, parentContext, ContextType.New);
            }
            else
            {
                context.IsActive = true;
            }

            return context;
        }

        public void NavigateExisting(string moduleName, string viewName)
        {
            NavigationContext context = OnNavigateExisting(moduleName, viewName, false, null);
            context.Navigate(moduleName, viewName);
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter)
        {
            NavigationContext context = OnNavigateExisting(moduleName, viewName, false, null);
            context.Navigate(moduleName, viewName, parameter);
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter, INavigationContext parentContext)
        {
            NavigationContext context = OnNavigateExisting(moduleName, viewName, true, parentContext);
            context.Navigate(moduleName, viewName, parameter);
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter, string entityIdentifier)
        {
            NavigationContext context = OnNavigateExistingContent(moduleName, viewName, false, null, entityIdentifier);
            context.Navigate(moduleName, viewName, parameter, entityIdentifier);
        }

        /// <summary>
        /// Delegates to the context's Close; removal from the list happens in ContextOnClosed,
        /// which runs when the context raises Closed.
        /// </summary>
        public void Close(string contextId)
        {
            var context = OpenContexts.FirstOrDefault(x => x.ID == contextId);
            context.Close();
        }

        /// <summary>
        /// Vetoes a login change while any NavigationContext reports IsDirty; with no open contexts
        /// the change is allowed.
        /// </summary>
        private bool SecurityServiceCanLoginChange(object sender, EventArgs e)
        {
            bool hasDirtyContexts = OpenContexts.OfType<NavigationContext>().ToList().Where(x => x.IsDirty).Any();

            return !hasDirtyContexts;
        }

        private void SecurityServiceOnLoginChanged(object sender, EventArgs e)
        {
            // Close all open navigation contexts when the login changes
            foreach (NavigationContext context in OpenContexts.OfType<NavigationContext>().ToList())
            {
                context.ForceClose();
            }
        }

        /// <summary>
        /// Pairs with UnHookContext; each context is hooked once, when OnNavigateNew creates it.
        /// </summary>
        private void HookContext(NavigationContext context)
        {
            context.Navigated += ContextOnNavigated;
            context.Closed += ContextOnClosed;
            context.Activated += ContextOnActivated;
            context.Unactivated += ContextOnUnactivated;
        }

        private void UnHookContext(NavigationContext context)
        {
            context.Navigated -= ContextOnNavigated;
            context.Closed -= ContextOnClosed;
            context.Activated -= ContextOnActivated;
            context.Unactivated -= ContextOnUnactivated;
        }

        /// <summary>
        /// Unhooks first so that later events from this context are ignored. The handler then picks
        /// the context to activate before it removes this one, because the left neighbour is found
        /// from this context's own index.
        /// </summary>
        private void ContextOnClosed(object sender, EventArgs e)
        {
            var context = (NavigationContext)sender;
            UnHookContext(context);

            // A child context hands focus back to its nearest ancestor that is still open; if no
            // ancestor is open, nothing is activated here.
            if (context.ParentNavigationContext != null)
            {
                INavigationContext tempParentNavigationContext = context.ParentNavigationContext;
                while (tempParentNavigationContext != null)
                {
                    // Ancestors are matched by ID in the open list, because a parent may already
                    // have been closed and removed.
                    if (_openContexts.Where(x => x.ID == tempParentNavigationContext.ID).Any())
                    {
                        tempParentNavigationContext.IsActive = true;
                        break;
                    }
                    tempParentNavigationContext = tempParentNavigationContext.ParentNavigationContext;
                }
            }
            else
            {
                // A root context activates its left neighbour: closing index 2 activates index 1,
                // while closing index 0, or a context not in the list (index -1), activates
                // nothing.
                int contextIndex = _openContexts.IndexOf(context);
                var newIndex = contextIndex - 1;
                if (newIndex >= 0)
                {
                    var prevContext = _openContexts[newIndex];
                    prevContext.IsActive = true;
                }
            }

            // The module name is read before removal, so the cleanup check below runs against a
            // list that no longer holds this context.
            var moduleName = context.ModuleName;
            _openContexts.Remove(context);
            ContextClosed(this, new EventArgs<INavigationContext>(context));

            CleanupStoredModuleData(moduleName);
        }

        /// <summary>
        /// Calls CleanupStoredData only when this was the module's last open context; a null result
        /// from GetModule is skipped.
        /// </summary>
        private void CleanupStoredModuleData(string moduleName)
        {
            // If no other open contexts reference the module then clear its stored data
            var otherContextsForModule = _openContexts.Any(x => x.ModuleName == moduleName);
            if (!otherContextsForModule)
            {
                var module = _moduleService.GetModule(moduleName);
                module?.CleanupStoredData();
            }
        }

        private void ContextOnNavigated(object sender, EventArgs e)
        {
            var context = (NavigationContext)sender;
            ContextNavigated(this, new EventArgs<INavigationContext>(context));
        }

        /// <summary>
        /// The only place where _activeContext changes.
        /// </summary>
        private void ContextOnActivated(object sender, EventArgs e)
        {
            var context = (NavigationContext)sender;
            _activeContext = context;

            ContextActivated(this, new EventArgs<INavigationContext>(context));
        }

        /// <summary>
        /// Only forwards the event; ActiveContext keeps its value until another context activates.
        /// </summary>
        private void ContextOnUnactivated(object sender, EventArgs e)
        {
            var context = (NavigationContext)sender;

            ContextUnactivated(this, new EventArgs<INavigationContext>(context));
        }
    }
}
