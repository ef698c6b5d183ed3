using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One entry of a navigation context's history: the module and view shown, the parameter it
    /// was shown with, and an action to run once when the user comes back to it.
    /// </summary>
    public class NavigationHistoryInfo
    {
        public NavigationHistoryInfo(string moduleName, string viewName, object parameter, Action action)
        {
            ModuleName = moduleName;
            ViewName = viewName;
            Parameter = parameter;
            Action = action;
        }

        public string ModuleName { get; private set; }

        public string ViewName { get; private set; }

        public object Parameter { get; set; }

        public Action Action { get; set; }

        /// <summary>
        /// Keeps the view's current parameter (a filter ...) so that going back to the view shows
        /// it with that parameter.
        /// </summary>
        public void SetParameter(object parameter)
        {
            Parameter = parameter;
        }
    }
}
