using System;
using System.Collections.Generic;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model.Icons;


namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// One tab or dialog, with its history, busy and dirty state, cache and shared variables.
    /// </summary>
    public interface INavigationContext
    {
        /// <summary>
        /// These events report navigation, activation, closing and changes to the busy and dirty
        /// flags.
        /// </summary>
        event EventHandler<System.EventArgs> Navigated;
        event EventHandler<System.EventArgs> Activated;
        event EventHandler<System.EventArgs> Closed;
        event EventHandler<System.EventArgs> IsBusyChanged;
        event EventHandler<System.EventArgs> IsDirtyChanged;

        string ModuleName { get; }
        bool IsHome { get; }
        string ID { get; }

        ContextDetails ContextData { get; set; }
        PageSourceParameters PageSourceDetails { get; set; }
        IEnumerable<NavigationHistoryInfo> History { get; }
        INavigationCache NavigationCache { get; }
        bool CanGoBack { get; }
        bool CanClose { get; }
        NavigationHistoryInfo CurrentView { get; }
        /// <summary>
        /// IsBusy and IsDirty are driven by the ids added and removed below.
        /// </summary>
        bool IsBusy { get; }
        IEnumerable<string> IsBusyInfo { get; }
        bool IsDirty { get; }
        IEnumerable<string> IsDirtyInfo { get; }
        bool IsActive { get; set; }
        string Title { get; set; }
        string Description { get; set; }
        BaseIconViewModel Icon { get; set; }
        ContextType ContextType { get; }
        INavigationContext ParentNavigationContext { get; }
        /// <summary>
        /// Dialogs opened from this context, so closing the parent can reach them.
        /// </summary>
        List<INavigationContext> ChildDialogsNavigationContexts { get; }
        
        /// <summary>
        /// Shows a dialog and send the context as data context
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void ShowDialog(string moduleName, string viewName);

        /// <summary>
        /// Shows a dialog and send the context as object to constructor parameter
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void ShowDialog(string moduleName, string viewName, object parameter);

        /// <summary>
        /// Shows a dialog and send the context as object to constructor parameter and also define it's position
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="viewName"></param>
        void ShowDialog(string moduleName, string viewName, object parameter, double top, double left);

        /// <summary>
        /// When isDataContext is true the parameter becomes the dialog's data context rather than a
        /// constructor argument.
        /// </summary>
        void ShowDialog(string moduleName, string viewName, object parameter, bool isDataContext);



        void GoBack();
        void Close();
        /// <summary>
        /// Busy and dirty use ids so that several callers can each hold the flag; each caller
        /// removes only its own id.
        /// </summary>
        void AddIsBusy(string id);
        void RemoveIsBusy(string id);
        void AddIsDirty(string id);
        void RemoveIsDirty(string id);
        /// <summary>
        /// Clears every id at once, whoever added it.
        /// </summary>
        void ClearIsDirty();
        void ClearIsBusy();

        /// <summary>
        /// Adds a variable to the context which can then be used by children or sibling viewmodels
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void AddContextVariable(string key,Lookup value);
        /// <summary>
        /// Stores a list of values under one key; GetContextVariable always returns a list.
        /// </summary>
        void AddContextVariables(string key, List<Lookup> values);

        void RemoveContextVariable(string key);
        List<Lookup> GetContextVariable(string key);
        void RegisterViewResolved(string moduleName, Action<FrameworkElement> onViewResolved);
    }
}
