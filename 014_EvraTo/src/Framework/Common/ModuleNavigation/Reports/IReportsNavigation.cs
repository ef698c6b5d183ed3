/*
 * Declares report navigation: a start call and calls keyed by reportId, moduleName or viewName.
 * Every member except NavigateStart also takes an INavigationContext.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Reports
{
    public interface IReportsNavigation
    {
        void NavigateStart();

        void NavigateReport(string reportId,INavigationContext context);

        void NavigateToModuleSummary(string reportId,Dictionary<string,object> parameterNames,INavigationContext context);

        void NavigateCustomView(string moduleName,string viewName,string param, INavigationContext context);
    }
}
