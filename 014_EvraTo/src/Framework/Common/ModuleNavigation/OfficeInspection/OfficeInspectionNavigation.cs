/*
 * Opens office inspection views through the inherited navigation service, always in the
 * OfficeInspection module. The dashboard has two overloads, one with start parameters and one
 * without. The start view reuses an existing region, the analysis views open new ones with a
 * context, and the summary opens as a dialog. Both SIRE analysis methods pack quarter and year as
 * named integer pairs and send them, together with the versions list, inside one tuple.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeInspection
{
    public class OfficeInspectionNavigation : BaseModuleNavigationService, IOfficeInspectionNavigation
    {
        public OfficeInspectionNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
        public void NavigateInspectionDashboard()
        {
            NavigationService.Navigate("OfficeInspection", "OfficeInspectionDashboardView");
        }
        public void NavigateInspectionDashboard(OfficeInspectionsStartParameters parameters)
        {
            NavigationService.Navigate("OfficeInspection", "OfficeInspectionDashboardView", parameters);
        }
        public void InspectionNavigateStartExisting(OfficeInspectionsStartParameters parameters)
        {
            NavigationService.NavigateExisting("OfficeInspection", "OfficeInspectionStartView", parameters);
        }

        public void InspectionPSCRiskNavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("OfficeInspection", "OfficeInspectionPSCRiskAnalysisView", context);
        }
        
        public void InspectionSIRENatNavigateAnalysis(INavigationContext context, int quarter, int year, List<string> versions)
        {
            // Quarter and year are not range-checked. For example, quarter 3 becomes the pair
            // ("QuarterParameter", 3) and the year follows as a second pair, in that order.
            var parameters = new List<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("QuarterParameter", quarter),
                new KeyValuePair<string, int>("YearParameter", year)
            };

            // The tuple holds the same versions list instance, so later changes by the caller are
            // visible to the receiving view.
            NavigationService.NavigateNew("OfficeInspection", "OfficeInspectionSIREInspAnalysisNatView", new Tuple<List<KeyValuePair<string, int>>, List<string>>(parameters, versions), context);
        }

        public void InspectionSIREPerfNavigateAnalysis(INavigationContext context, int quarter, int year, List<string> versions)
        {
            var parameters = new List<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("QuarterParameter", quarter),
                new KeyValuePair<string, int>("YearParameter", year)
            };

            // Packs the values the same way as the national analysis; only the target view name
            // differs.
            NavigationService.NavigateNew("OfficeInspection", "OfficeInspectionSIREInspAnalysisPerfView", new Tuple<List<KeyValuePair<string, int>>, List<string>>(parameters, versions), context);
        }


        public void NavigateOfficeInspectionSummaryDialog(INavigationContext navigationContext, OfficeInspectionsStartParameters parameters)
        {
            NavigationService.NavigateDialog("OfficeInspection", "OfficeInspectionSummaryDialogView", navigationContext, parameters);
        }
    }
}
