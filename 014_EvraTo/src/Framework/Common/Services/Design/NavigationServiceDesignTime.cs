/*
 * Stands in for the navigation service at design time. Only ActiveContext works, returning
 * NavigationContext.DesignContext(). Every other member, including reading OpenContexts, throws
 * NotImplementedException. The events start with empty handlers, so raising them needs no null
 * check and subscribing is harmless.
 */
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel.Data;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Services.Design
{
    public class NavigationServiceDesignTime : INavigationService
    {
        /// <summary>
        /// Reading this property throws, so anything that enumerates open contexts at design time
        /// gets an exception.
        /// </summary>
        public IEnumerable<INavigationContext> OpenContexts
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Each read calls DesignContext again; whether the same object comes back depends on that
        /// method.
        /// </summary>
        public INavigationContext ActiveContext
        {
            get { return NavigationContext.DesignContext(); }
        }

        public void InitialiseHome(string moduleName, string viewName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Every Navigate, NavigateNew, NavigateDialog and NavigateExisting overload throws,
        /// whatever the arguments.
        /// </summary>
        public void Navigate(string moduleName, string viewName)
        {
            throw new NotImplementedException();
        }

        public void Navigate(string moduleName, string viewName, object parameter)
        {
            throw new NotImplementedException();
        }

        public void NavigateNew(string moduleName, string viewName)
        {
            throw new NotImplementedException();
        }

        public void NavigateNew(string moduleName, string viewName, object parameter)
        {
            throw new NotImplementedException();
        }

        public void NavigateNew(string moduleName, string viewName, object parameter, INavigationContext parentContext)
        {
            throw new NotImplementedException();
        }

        public void NavigateDialog(string moduleName, string viewName, INavigationContext context)
        {
            throw new NotImplementedException();
        }

        public void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter)
        {
            throw new NotImplementedException();
        }

        public void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter, double top, double left)
        {
            throw new NotImplementedException();
        }

        public void NavigateExisting(string moduleName, string viewName)
        {
            throw new NotImplementedException();
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter)
        {
            throw new NotImplementedException();
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter, INavigationContext parentContext)
        {
            throw new NotImplementedException();
        }

        public void Close(string contextID)
        {
            throw new NotImplementedException();
        }

        public void NavigateExisting(string moduleName, string viewName, object parameter, string entityIdentifier)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Event-aggregator bookkeeping is unsupported: adding, removing and querying all throw.
        /// </summary>
        public void AddEventData(EventAggregatorData data)
        {
            throw new NotImplementedException();
        }

        public void RemoveEventData(EventAggregatorData data)
        {
            throw new NotImplementedException();
        }

        public List<EventAggregatorData> GetEventArrregatorDataByTypeAndVM(string type, string ViewModelName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Initialized with no-op lambdas so the delegates are never null. Nothing in this class
        /// raises them.
        /// </summary>
        public event EventHandler<EventArgs<INavigationContext>> ContextNavigated = (___, __) => { };
        public event EventHandler<EventArgs<INavigationContext>> ContextOpened = (___, __) => { };
        public event EventHandler<EventArgs<INavigationContext>> ContextClosed = (___, __) => { };
        public event EventHandler<EventArgs<INavigationContext>> ContextActivated = (___, __) => { };
        public event EventHandler<EventArgs<INavigationContext>> ContextUnactivated = (___, __) => { };
    }
}
