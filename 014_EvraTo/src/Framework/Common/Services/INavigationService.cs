using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Model;




namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Opens, switches and closes navigation contexts and raises events for each change.
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Each event carries the context it is about.
        /// </summary>
        event EventHandler<EventArgs<INavigationContext>> ContextNavigated;

        event EventHandler<EventArgs<INavigationContext>> ContextOpened;

        event EventHandler<EventArgs<INavigationContext>> ContextClosed;

        event EventHandler<EventArgs<INavigationContext>> ContextActivated;

        event EventHandler<EventArgs<INavigationContext>> ContextUnactivated;

        /// <summary>
        /// All open contexts; only one of them at a time is ActiveContext.
        /// </summary>
        IEnumerable<INavigationContext> OpenContexts { get; }
        INavigationContext ActiveContext { get; }


        /// <summary>
        /// Load modules home page and other modules which set as preloaded
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void InitialiseHome(string moduleName, string viewName);

        /// <summary>
        /// Open the page in smart navigation if module is not opened prior else navigate of already opened module
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void Navigate(string moduleName, string viewName);

        /// <summary>
        /// Open the page in smart navigation if module is not opened prior else navigate of already opened module
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="parameter"></param>
        void Navigate(string moduleName, string viewName, object parameter);


        /// <summary>
        /// Always opens a new module page
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void NavigateNew(string moduleName, string viewName);

        /// <summary>
        /// Always opens a new module page
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="parameter"></param>
        void NavigateNew(string moduleName, string viewName, object parameter);
        /// <summary>
        /// The parent context is given so the new page can pass events back to the view that opened
        /// it.
        /// </summary>
        void NavigateNew(string moduleName, string viewName, object parameter, INavigationContext parentContext);
        /// <summary>
        /// Opens the view as a dialog inside the given context rather than in a new tab.
        /// </summary>
        void NavigateDialog(string moduleName, string viewName, INavigationContext context);
        void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter);

        /// <summary>
        /// Opens the dialog but puts it into the current navigation so it functions in the same way as a normal page
        /// can be accessed using the navigation stack, will be undockable and will navigate back if there is any page history
        /// Useful when you want a user to fill in a form before moving to the rest of the system without creating a new tab
        /// The overloaded methods allow a position to be defined for the screen
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="context"></param>
        /// <param name="top"></param>
        /// <param name="left"></param>
        void NavigateDialog(string moduleName, string viewName, INavigationContext context, object parameter,double top, double left);


        /// <summary>
        /// Navigates to an existing view using the default notion of the entity
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void NavigateExisting(string moduleName, string viewName);

        /// <summary>
        /// Navigates to an existing view using the default notion of the entity
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="parameter"></param>
        void NavigateExisting(string moduleName, string viewName, object parameter);

        /// <summary>
        /// Navigates to an existing view using the passed entity identifier to determine which order/built to open
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="parameter"></param>
        /// <param name="entityIdentifier"></param>
        void NavigateExisting(string moduleName, string viewName, object parameter, string entityIdentifier);

        /// <summary>
        /// he overloaded methods allow a parent context to be defined for the screen being opened.
        /// This is especially useful when opening a dialog for another view and need to handle events from
        /// the parent view.
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        /// <param name="parameter"></param>
        /// <param name="parentContext"></param>
        void NavigateExisting(string moduleName, string viewName, object parameter, INavigationContext parentContext);


        /// <summary>
        /// Close a module page
        /// </summary>
        /// <param name="contextID"></param>
        void Close(string contextID);
        /// <summary>
        /// Keeps event aggregator data so it can later be found by type and view model name.
        /// </summary>
        void AddEventData(EventAggregatorData data);
        void RemoveEventData(EventAggregatorData data);
        /// <summary>
        /// Looks the data up by event type and view model name.
        /// </summary>
        List<EventAggregatorData> GetEventArrregatorDataByTypeAndVM(string type, string ViewModelName);

    }
}
