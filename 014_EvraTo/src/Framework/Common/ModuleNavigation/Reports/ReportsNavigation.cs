using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Reports;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Reports
{
  /// <summary>
  /// Navigation for the Reports module. Views open through the injected navigation service, while
  /// data and other navigation services come from the service locator.
  /// </summary>
  public class ReportsNavigation : BaseModuleNavigationService, IReportsNavigation
  {
    #region Constructor
    /// <summary>
    /// The navigation service is passed to the base class, which exposes it as NavigationService.
    /// </summary>
    public ReportsNavigation(INavigationService navigationService) : base(navigationService)
    {
    }
    #endregion

    #region Implmentation IReportNavigation
    /// <summary>
    /// Opens the ReportsStartView.
    /// </summary>
    public void NavigateStart()
    {
      // Opens the start view as a normal navigation rather than a dialog.
      NavigationService.Navigate(Constants.ModuleName, Constants.StartView);
    }

    /// <summary>
    /// Opens the ReportView based on report id.
    /// </summary>
    /// <param name="reportId">reportId</param>
    /// <param name="context">Navigation context.</param>
    public void NavigateReport(string reportId, INavigationContext context)
    {
      // The receiving view reads the report id under the key "Id"; renaming the key breaks that
      // lookup.
      var param = new Dictionary<string, object> { { "Id", reportId } };
      NavigationService.NavigateDialog(Constants.ModuleName, Constants.ReportView, context, param);
    }

    /// <summary>
    /// Navigate to custom rreport view
    /// </summary>
    /// <param name="moduleName">Module Name</param>
    /// <param name="viewName">View Name</param>
    /// <param name="param">Parameter to pass</param>
    /// <param name="context">Navigation Context</param>
    public void NavigateCustomView(string moduleName, string viewName, string param, INavigationContext context)
    {
      // Null, empty and whitespace-only values all take the overload without a parameter.
      if (!string.IsNullOrWhiteSpace(param))
      {
        NavigationService.NavigateDialog(moduleName, viewName, context, param);
      }
      else
      {
        NavigationService.NavigateDialog(moduleName, viewName, context);
      }
    }

    /// <summary>
    /// Open the block with the details of module navigated
    /// </summary>
    /// <param name="reportId">reportId</param>
    /// <param name="parameterNames">parameterNames which is to send to main module summary</param>
    /// <param name="context"> context</param>
    public async void NavigateToModuleSummary(string reportId, Dictionary<string, object> parameterNames, INavigationContext context)
    {
      // async void, so callers cannot await this call, and an exception thrown after the await is
      // not returned to the caller. A null report ends quietly with no navigation.
      var reportDetail = await ServiceLocator.Current.GetInstance<IDataService>().ReportMaintainerService.GetReportLightById(reportId);
      if (reportDetail != null)
      {
        // Only reports that declare parameters open the listing; for a report with none, nothing
        // happens.
        if (reportDetail.ReportParameters != null && reportDetail.ReportParameters.Any())
        {
          // Parameters keep the order in which the report declares them, not the order of the
          // dictionary supplied by the caller.
          DynamicReportParameter _reportParameter = new DynamicReportParameter();
          _reportParameter.ProcedureName = reportDetail.Spname;
          _reportParameter.ParameterList = new List<ProcedureParameter>();
          foreach (var item in reportDetail.ReportParameters)
          {
            // Every declared parameter is added; those the caller did not supply keep a null Value
            // and no type.
            ProcedureParameter parameterItem = new ProcedureParameter { Name = item.ParameterName };
            // Key matching is exact and case-sensitive under the default comparer. A null
            // parameterNames throws here.
            if (parameterNames.Keys.Contains(item.ParameterName))
              parameterItem.Value = new List<object> { parameterNames[item.ParameterName] };

            // The type comes from the supplied value, so a null value stored under a matching key
            // leaves the type unset.
            if (parameterItem.Value != null && parameterItem.Value.Any() && parameterItem.Value.FirstOrDefault() != null)
              parameterItem.ParameterType = parameterItem.Value.FirstOrDefault().GetType();
            _reportParameter.ParameterList.Add(parameterItem);
          }

          // The listing view reads these two key names.
          var finalParameter = new Dictionary<string, object> { { "DynamicReportParameter", _reportParameter }, { "ReportLight", reportDetail } };
          ServiceLocator.Current.GetInstance<IModuleNavigationService>().Common.NavigateToDynamicReportListingView(context, finalParameter);
        }
      }
    }


    #endregion
  }
}
